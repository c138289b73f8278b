/*
 * Handles an E_REG_ACK (CZ496C) acknowledgement that can belong to either a DDovozCP or a
 * DDovozZNH record. NačtiDovoz tries CP first and falls back to ZNH, so at most one of the two
 * fields ends up set, or it throws. UpravDovoz parses the decrypted message, moves the found
 * record to its accepted state, copies the MRN and three dates into it, and keeps the parsed
 * message in zprávaDoc. ZalogujAVytvořZprávu builds the owner's notice from zprávaDoc, so it must
 * run after UpravDovoz. OtestujStav performs no state check.
 */
namespace ZallaDor.Ncts.Klient
{
    using System;
    using System.Text;
    using System.Xml.Serialization;
    using ZallaDor;
    using ZallaDor.Common;
    using ZallaDor.Ncts.Common;
    using ZallaDor.PostLine.DataEF;
    using ZallaDor.PostLine.DataEF.Extensions;
    using ZallaDor.PostLine.DataEF.HTMLTemplates;
    using ZallaDor.PostLine.DataEF.Models.DDovozCP;
    using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
    using ZallaDor.Ncts.Klient.DDovoz_CP;
    using ZallaDor.Ncts.Klient.DDovoz_ZNH;

    public class ZprávaE_REG_ACK_CZ496C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// After NačtiDovoz succeeds, exactly one of ddovozcp and ddovozznh is non-null; every
        /// later method branches on which one.
        /// </summary>
        private DDovozCP ddovozcp;
        private DDovozZNH ddovozznh;
        /// <summary>
        /// The parsed copy of the incoming message, written in UpravDovoz and read when the
        /// notice's date rows are built.
        /// </summary>
        private DDovozCP zprávaDoc;

        public ZprávaE_REG_ACK_CZ496C() : base()
        {
            this.NázevTypuZprávy = "E_REG_ACK";
        }

        protected override void NačtiDovoz()
        {
            // CP is tried first. When it matches, ZNH is never looked up, so a CP match wins even
            // if a ZNH record with the same identifiers also exists.
            this.ddovozcp = this.NačtiDDovozCP(this.lrn, this.mrn, false);

            if (this.ddovozcp != null)
            {
                this.vlastníkId = (CeleCislo)this.ddovozcp.Metadata_VlastnikId.Value;
                this.DDovozCP = this.ddovozcp;
            }
            else
            {
                ddovozznh = this.NačtiDDovozZNH(this.lrn, this.mrn, false);
                if (this.ddovozznh != null)
                {
                    this.vlastníkId = (CeleCislo)this.ddovozznh.Metadata_VlastnikId.Value;
                    this.DDovozZNH = this.ddovozznh;
                }
                else
                {
                    // This is reached only when neither record type matches, leaving both fields
                    // null.
                    throw new ApplicationException($"Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {(this.lrn != null ? $"s LRN {this.lrn}" : "")}{((this.lrn != null) ? " a " : "")}{(this.mrn != null ? $"s MRN {this.mrn}" : "")}.");
                }
            }
        }

        protected override void OtestujStav()
        {
        }

        protected override void UpravDovoz()
        {
            // The message is parsed with the CP parser for both record types; only its MRN and its
            // three dates are used afterwards.
            zprávaDoc = DDovozCP_ToXmlExtension.DDovozCPFromXml(this.rozšifrovanáZpráva);

            // The MRN from the message wins when it is present. Otherwise the field value is used:
            // an empty message MRN with this.mrn "X" gives "X".
            string mrn = (!string.IsNullOrEmpty(zprávaDoc.ImportOperation_MRN)) ? zprávaDoc.ImportOperation_MRN : this.mrn;
            if (this.DDovozCP != null)
            {
                this.ddovozcp.Metadata_PredchoziStav = this.ddovozcp.Metadata_Stav;
                // CP records move to StavPodaniPrijato, while ZNH records move to StavPodani.
                this.ddovozcp.Metadata_Stav = (int)DDovozCPStav.StavPodaniPrijato;
                this.ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
                // A null or empty MRN leaves the stored one untouched, whereas the dates below are
                // copied even when null.
                if (!string.IsNullOrEmpty(mrn)) this.ddovozcp.ImportOperation_MRN = mrn;
                this.ddovozcp.ImportOperation_declarationAcceptanceDate = zprávaDoc.ImportOperation_declarationAcceptanceDate;
                this.ddovozcp.ImportOperation_releaseDate = zprávaDoc.ImportOperation_releaseDate;
                this.ddovozcp.ImportOperation_dischargeDate = zprávaDoc.ImportOperation_dischargeDate;
                Queries.SaveChanges(this._dc);
                this.páťa.RaiseDocListInvalid(this.ddovozcp.ID, TypOperace.Změna, TypDokladu.DovozCP, -1);
            }
            else if (this.DDovozZNH != null)
            {
                this.ddovozznh.Metadata_PredchoziStav = this.ddovozznh.Metadata_Stav;
                this.ddovozznh.Metadata_Stav = (int)DDovozZNHStav.StavPodani;
                this.ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;
                if (!string.IsNullOrEmpty(mrn)) this.ddovozznh.ImportOperation_MRN = mrn;
                this.ddovozznh.ImportOperation_declarationAcceptanceDate = zprávaDoc.ImportOperation_declarationAcceptanceDate;
                this.ddovozznh.ImportOperation_releaseDate = zprávaDoc.ImportOperation_releaseDate;
                this.ddovozznh.ImportOperation_dischargeDate = zprávaDoc.ImportOperation_dischargeDate;
                Queries.SaveChanges(this._dc);
                this.páťa.RaiseDocListInvalid(this.ddovozznh.ID, TypOperace.Změna, TypDokladu.DovozZNH, -1);
                // Only the ZNH branch stores a clearance-status message; the CP branch ends after
                // the list notification.
                SaveGeniusClearanceStatusMessage(ddovozznh);
            }
            
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zprava = new Zpráva();
            // The choice depends on ddovozcp alone. When it is null, ddovozznh is non-null,
            // because NačtiDovoz would otherwise have thrown.
            string docType = this.ddovozcp != null ? "Dovoz CP" : "Dovoz ZNH";

            Guid docUUID = this.ddovozcp != null ? this.ddovozcp.UUID : this.ddovozznh.UUID;
            string docName = this.ddovozcp != null ? this.ddovozcp.Metadata_Nazev : this.ddovozznh.Metadata_Nazev;
            // This is built from this.mrn, not from the MRN read out of the message in UpravDovoz,
            // so an MRN received only in the message does not appear in this notice.
            var mrn = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
            var lrn = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
            // Severity is fixed at success for every acknowledgement, so ShortMessage uses
            // var(--success-color).
            var severity = Severity.success;
            var sb = new StringBuilder();
            sb.AppendLine("<table>");
            // Each date row is added only when its date is present, so a message with no dates
            // yields an empty <table></table>.
            if (this.zprávaDoc.ImportOperation_declarationAcceptanceDate != null)
            {
                sb.AppendLine("  <tr>");
                sb.AppendLine("    <td>Datum přijetí: </td>");
                sb.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.ImportOperation_declarationAcceptanceDate?.ToString("dd.MM.yyyy")}</td>");
                sb.AppendLine("  </tr>");
            }
            if (this.zprávaDoc.ImportOperation_releaseDate != null)
            {
                sb.AppendLine("  <tr>");
                sb.AppendLine("    <td>Datum propuštění: </td>");
                sb.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.ImportOperation_releaseDate?.ToString("dd.MM.yyyy")}</td>");
                sb.AppendLine("  </tr>");
            }
            if (this.zprávaDoc.ImportOperation_dischargeDate != null)
            {
                sb.AppendLine("  <tr>");
                sb.AppendLine("    <td>Datum vyřízení (odepsání): </td>");
                sb.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.ImportOperation_dischargeDate?.ToString("dd.MM.yyyy")}</td>");
                sb.AppendLine("  </tr>");
            }
            sb.AppendLine("</table>");

            var userMessage = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = $"Potvrzení o přijetí zprávy {docType}",
                Severity = severity,
                MessageType = "CZ496C",
                MessageTypeName = "E_REG_ACK",
                DocumentType = docType,
                ShortMessage = $"Celní úřad zasílá potvrzení o <span style=\"color: var(--{severity.ToString()}-color);\">přijetí zprávy {docType}</span> s MRN <b>{mrn}</b> a LRN <b>{lrn}</b>.",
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
            // The message is linked to whichever record was found, using the same null test as
            // docType.
            if (this.ddovozcp != null) zprava.DDovozCPId = this.ddovozcp.ID;
            else zprava.DDovozZNHId = this.ddovozznh.ID;
            zprava.AdresátId = (int)this.vlastníkId;
            // An empty this.mrn still takes the MRN branch and stores "---"; only a null one falls
            // back to the LRN text.
            zprava.Mrn = this.mrn != null ? userMessage.MRN : userMessage.LRN;
            // The cast converts Severity to TypZprávy by numeric value, so the two enums must keep
            // matching numbers.
            zprava.Typ = (ZallaDor.Ncts.Common.TypZprávy)severity;
            zprava.TypZpravy = userMessage.MessageType;

            páťa.VložZprávu(zprava);
        }
    }
}
