/*
 * Handles an incoming E_INV_NOT (CZ476C) message for an import declaration stored as DDovozZNH.
 * The record is found by LRN and/or MRN, marked as invalidated, and updated with the invalidation
 * details from the decrypted message; an HTML-formatted notice then goes to the record's owner.
 * NačtiDovoz fills the ddovozznh field and the owner id, which UpravDovoz and ZalogujAVytvořZprávu
 * both read, so it must run before them. OtestujStav is empty, so the message is accepted whatever
 * state the record is in.
 */
namespace ZallaDor.Ncts.Klient
{
    using System;
    using System.Net;
    using System.Text;
    using ZallaDor.Common;
    using ZallaDor.Ncts.Common;
    using ZallaDor.PostLine.DataEF;
    using ZallaDor.PostLine.DataEF.Extensions;
    using ZallaDor.PostLine.DataEF.HTMLTemplates;
    using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
    using ZallaDor.Ncts.Klient.DDovoz_ZNH;

    public class ZprávaE_INV_NOT_CZ476C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// The record found in NačtiDovoz; every later override reads and changes this same
        /// instance, and the changes are persisted through Queries.SaveChanges on _dc.
        /// </summary>
        private DDovozZNH ddovozznh;

        public ZprávaE_INV_NOT_CZ476C() : base()
        {
            this.NázevTypuZprávy = "E_INV_NOT";
        }

        protected override void NačtiDovoz()
        {
            this.ddovozznh = this.NačtiDDovozZNH(this.lrn, this.mrn, false);

            if (this.ddovozznh == null)
            {
                // The text names whichever of LRN and MRN are set; for example, both set gives "s
                // LRN X a s MRN Y". It is thrown before any field is read or written.
                throw new ApplicationException($"Nepodařilo se v databázi nalézt DDovozZNH {(this.lrn != null ? $"s LRN {this.lrn}" : "")}{((this.lrn != null) ? " a " : "")}{(this.mrn != null ? $"s MRN {this.mrn}" : "")}.");
            }

            // The owner id is read from the record; ZalogujAVytvořZprávu casts it to int as the
            // notice's recipient.
            vlastníkId = (CeleCislo)this.ddovozznh.Metadata_VlastnikId.Value;
            this.DDovozZNH = this.ddovozznh;
        }

        protected override void OtestujStav()
        {
        }

        protected override void UpravDovoz()
        {
            // The decrypted message XML is parsed into a separate DDovozZNH that serves only as
            // the source of the four invalidation fields; nothing else from it is stored.
            DDovozZNH ddovozznhz = DDovozZNH_ToXmlExtension.DDovozZNHFromXml(this.rozšifrovanáZpráva);
            // The old state is copied aside before it is overwritten, so the record holds both the
            // previous and the new state.
            this.ddovozznh.Metadata_PredchoziStav = this.ddovozznh.Metadata_Stav;
            this.ddovozznh.Metadata_Stav = (int)DDovozZNHStav.StavPodanoMinulyRegistraceZruseni;
            this.ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;
            // These four values are copied unconditionally, so a null in the parsed message
            // replaces the stored value.
            this.ddovozznh.ImportOperation_invalidationDecisionDateAndTime = ddovozznhz.ImportOperation_invalidationDecisionDateAndTime;
            this.ddovozznh.ImportOperation_invalidationRequestDateAndTime = ddovozznhz.ImportOperation_invalidationRequestDateAndTime;
            this.ddovozznh.ImportOperation_invalidationInitiatedByCustoms = ddovozznhz.ImportOperation_invalidationInitiatedByCustoms;
            this.ddovozznh.ImportOperation_invalidationJustification = ddovozznhz.ImportOperation_invalidationJustification;
            Queries.SaveChanges(this._dc);

            // This runs only after SaveChanges returns, so a failed save sends no list-change
            // notification.
            this.páťa.RaiseDocListInvalid(this.ddovozznh.ID, TypOperace.Změna, TypDokladu.DovozZNH, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zprava = new Zpráva();
            string docType = "Dovoz ZNH";

            Guid docUUID = this.ddovozznh.UUID;
            string docName = this.ddovozznh.Metadata_Nazev;
            // A null or empty identifier renders as "---"; any other value is upper-cased, so
            // "ab12" becomes "AB12".
            var mrn = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
            var lrn = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
            // The nullable flag is compared with == true: only true gives warning, while false and
            // null both give success.
            var severity = this.ddovozznh.ImportOperation_invalidationInitiatedByCustoms == true ? Severity.warning : Severity.success;
            var sb = new StringBuilder();
            var invalidationInitiatedByCustoms = this.ddovozznh.ImportOperation_invalidationInitiatedByCustoms == true ? "Ano" : "Ne";
            sb.AppendLine("<table>");
            sb.AppendLine("  <tr>");
            sb.AppendLine("    <td>Datum a čas zneplatnění rozhodnutí:</td>");
            // With ?. a null date makes the whole expression null, which interpolates as an empty
            // cell.
            sb.AppendLine($"    <td style=\"font-weight: bold\">{this.ddovozznh.ImportOperation_invalidationDecisionDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss")}</td>");
            sb.AppendLine("  </tr>");
            sb.AppendLine("  <tr>");
            sb.AppendLine("    <td>Datum a čas žádosti o zrušení:</td>");
            sb.AppendLine($"    <td style=\"font-weight: bold\">{this.ddovozznh.ImportOperation_invalidationRequestDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss")}</td>");
            sb.AppendLine("  </tr>");
            sb.AppendLine("  <tr>");
            sb.AppendLine("    <td>Zneplatnění celní správou:</td>");
            sb.AppendLine($"    <td style=\"font-weight: bold\">{invalidationInitiatedByCustoms}</td>");
            sb.AppendLine("  </tr>");
            sb.AppendLine("  <tr>");
            sb.AppendLine("    <td>Odůvodnění zneplatnění:</td>");
            // The justification is the only cell passed through HtmlEncode, so markup characters
            // in it show as text instead of altering the table.
            sb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(this.ddovozznh.ImportOperation_invalidationJustification)}</td>");
            sb.AppendLine("  </tr>");
            sb.AppendLine("</table>");

            // This payload becomes the JSON body of the stored message. ShortMessage takes its CSS
            // color variable from the severity name, so warning gives var(--warning-color).
            var userMessage = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = $"Rozhodnutí o zrušení {docType}",
                Severity = severity,
                MessageType = "CZ476C",
                MessageTypeName = "E_INV_NOT",
                DocumentType = docType,
                ShortMessage = $"Celní úřad informuje deklaranta o <span style=\"color: var(--{severity.ToString()}-color);\">zrušení {docType}</span> s MRN <b>{mrn}</b> a LRN <b>{lrn}</b>.",
                LongMessageHtml = sb.ToString(),
                MRN = mrn,
                LRN = lrn,
                DocumentUUID = docUUID.ToString().ToUpper(),
                DocumentName = docName,
                TimestampIso = System.DateTimeOffset.UtcNow.ToString("o"),
            };

            páťa.db.ZapišDoLogu(-1, $"{docType} - {userMessage.MessageType} - {userMessage.MessageTypeName} - {userMessage.Title} s MRN <b>{mrn}</b> a LRN {userMessage.LRN}.", 0);

            zprava.Titulek = $"{userMessage.MessageType} - {userMessage.MessageTypeName} - {userMessage.Title}";
            zprava.Obsah = SerializationHelper.SerializeJson(userMessage);
            zprava.DDovozZNHId = this.ddovozznh.ID;
            zprava.AdresátId = (int)this.vlastníkId;
            // The test is for null, not empty. An empty mrn takes the first branch and stores
            // "---"; a null mrn stores the LRN text, which is itself "---" when LRN is missing.
            zprava.Mrn = this.mrn != null ? userMessage.MRN : userMessage.LRN;
            // The cast maps Severity to TypZprávy by underlying numeric value, so the two enums
            // must keep matching numbers.
            zprava.Typ = (ZallaDor.Ncts.Common.TypZprávy)severity;
            zprava.TypZpravy = userMessage.MessageType;

            páťa.VložZprávu(zprava);
        }
    }
}
