/*
 * Handles E_SPE_WELNORO (CZ490C) for a DDovozCP record found by LRN and/or MRN, and accepts it
 * only while the record is in StavUvolnenoPodminecneVRezimuPristroj. After that check, the record
 * moves to StavUkoncenoZvlastniRezimPristroj, receives three dates from the decrypted message, is
 * saved, and gets a clearance-status message stored; then the owner is sent a notice. Every step
 * works on the ddovozcp field set by NačtiDovoz. The notice reads the dates back from that record
 * after UpravDovoz has written them.
 */
namespace ZallaDor.Ncts.Klient
{
    using System;
    using System.Text;
    using ZallaDor.Common;
    using ZallaDor.Ncts.Common;
    using ZallaDor.PostLine.DataEF;
    using ZallaDor.PostLine.DataEF.Extensions;
    using ZallaDor.PostLine.DataEF.HTMLTemplates;
    using ZallaDor.PostLine.DataEF.Models.DDovozCP;
    using ZallaDor.Ncts.Klient.DDovoz_CP;

    /// <summary>
    /// Handles the E_SPE_WELNORO (CZ490C) message: closes the special procedure on a DDovozCP
    /// declaration and notifies its owner.
    /// </summary>
    public class ZprávaE_SPE_WELNORO_CZ490C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Set once in NačtiDovoz; OtestujStav, UpravDovoz and ZalogujAVytvořZprávu all read or
        /// change this same instance.
        /// </summary>
        private DDovozCP ddovozcp;

        public ZprávaE_SPE_WELNORO_CZ490C() : base()
        {
            this.NázevTypuZprávy = "E_SPE_WELNORO";
        }

        protected override void NačtiDovoz()
        {
            // Passes true as the third argument, where the E_INV_NOT and E_REG_ACK handlers pass
            // false.
            this.ddovozcp = this.NačtiDDovozCP(this.lrn, this.mrn, true);

            if (this.ddovozcp == null)
            {
                // This is thrown before the owner id is read, so vlastníkId stays unset when no
                // record matches.
                throw new ApplicationException($"Nepodařilo se v databázi nalézt DDovozCP {(this.lrn != null ? $"s LRN {this.lrn}" : "")}{((this.lrn != null) ? " a " : "")}{(this.mrn != null ? $"s MRN {this.mrn}" : "")}.");
            }

            this.vlastníkId = (CeleCislo)this.ddovozcp.Metadata_VlastnikId.Value;
            this.DDovozCP = this.ddovozcp;
        }

        protected override void OtestujStav()
        {
            // Only this exact state passes. Any other state aborts processing with an exception
            // that names the current state, before anything is written.
            if (this.ddovozcp.Metadata_Stav != (int)DDovozCPStav.StavUvolnenoPodminecneVRezimuPristroj)
            {
                throw new ApplicationException($"Zpráva E_SPE_WELNORO  (CZ490C) přišla ve chvíli, kdy je doklad ve stavu {((DDovozCPStav)this.ddovozcp.Metadata_Stav.Value).ToString()}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravDovoz()
        {
            //teď update ddovozcp - stav
            DDovozCP ddovozcpz = DDovozCP_ToXmlExtension.DDovozCPFromXml(this.rozšifrovanáZpráva);
            // The old state is copied aside before it is overwritten, so the record keeps both the
            // previous and the new state.
            this.ddovozcp.Metadata_PredchoziStav = this.ddovozcp.Metadata_Stav;
            this.ddovozcp.Metadata_Stav = (int)DDovozCPStav.StavUkoncenoZvlastniRezimPristroj;
            this.ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
            // The three dates are copied unconditionally, so a null in the parsed message replaces
            // the stored value.
            this.ddovozcp.ImportOperation_declarationAcceptanceDate = ddovozcpz.ImportOperation_declarationAcceptanceDate;
            this.ddovozcp.ImportOperation_releaseDate = ddovozcpz.ImportOperation_releaseDate;
            this.ddovozcp.ImportOperation_dischargeDate = ddovozcpz.ImportOperation_dischargeDate;
            Queries.SaveChanges(this._dc);

            // This runs only after SaveChanges returns, so a failed save sends neither this
            // notification nor the clearance-status message.
            this.páťa.RaiseDocListInvalid(this.ddovozcp.ID, TypOperace.Změna, TypDokladu.DovozCP, -1);

            SaveGeniusClearanceStatusMessage(this.ddovozcp);

        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zprava = new Zpráva();
            string docType = "Dovoz CP";

            Guid docUUID = this.ddovozcp.UUID;
            string docName = this.ddovozcp.Metadata_Nazev; ;
            var mrn = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
            var lrn = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
            var severity = Severity.success;
            var sb = new StringBuilder();
            sb.AppendLine("<table>");
            sb.AppendLine("  <tr>");
            sb.AppendLine("    <td>Datum přijetí: </td>");
            // Unlike E_REG_ACK, all three rows are always written, and a null date gives an empty
            // bold cell. The values come from ddovozcp, which UpravDovoz has just filled from the
            // message, so they match the message's dates.
            sb.AppendLine($"    <td style=\"font-weight: bold\">{this.ddovozcp.ImportOperation_declarationAcceptanceDate?.ToString("dd.MM.yyyy")}</td>");
            sb.AppendLine("  </tr>");
            sb.AppendLine("  <tr>");
            sb.AppendLine("    <td>Datum propuštění: </td>");
            sb.AppendLine($"    <td style=\"font-weight: bold\">{this.ddovozcp.ImportOperation_releaseDate?.ToString("dd.MM.yyyy")}</td>");
            sb.AppendLine("  </tr>");
            sb.AppendLine("  <tr>");
            sb.AppendLine("    <td>Datum vyřízení (odepsání): </td>");
            sb.AppendLine($"    <td style=\"font-weight: bold\">{this.ddovozcp.ImportOperation_dischargeDate?.ToString("dd.MM.yyyy")}</td>");
            sb.AppendLine("  </tr>");
            sb.AppendLine("</table>");

            // Severity is always success here, so ShortMessage colors the word "vyřízení" with
            // var(--success-color).
            var userMessage = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = $"Oznamení o vyřízení zvláštního režimu",
                Severity = severity,
                MessageType = "CZ490C",
                MessageTypeName = "E_SPE_WELNORO",
                DocumentType = docType,
                ShortMessage = $"Celní úřad oznamuje deklarantovi <span style=\"color: var(--{severity.ToString()}-color);\">vyřízení</span> ve zvláštním režimu pro doklad {docType} s MRN <b>{mrn}</b> a LRN <b>{lrn}</b>.",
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
            zprava.DDovozCPId = this.ddovozcp.ID;
            zprava.AdresátId = (int)this.vlastníkId;
            // An empty this.mrn still takes the MRN branch and stores "---"; only a null one falls
            // back to the LRN text.
            zprava.Mrn = this.mrn != null ? userMessage.MRN : userMessage.LRN;
            // The cast converts Severity to TypZprávy by underlying numeric value, so the two
            // enums must keep matching numbers.
            zprava.Typ = (ZallaDor.Ncts.Common.TypZprávy)severity;
            zprava.TypZpravy = userMessage.MessageType;

            páťa.VložZprávu(zprava);
        }
    }
}
