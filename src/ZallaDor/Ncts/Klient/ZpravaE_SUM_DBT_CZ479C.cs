/*
 * Handles an incoming E_SUM_DBT message for a stored DDovozZNH import record. It finds the record
 * by LRN and/or MRN, merges the decrypted message XML into it and saves it. It then stores a user
 * notification that summarises tax, fees and bank details. NačtiDovoz must run before UpravDovoz
 * and ZalogujAVytvořZprávu, because both read the ddovozznh field it sets. OtestujStav is empty,
 * so no state check blocks the update. The notification is built as a template payload, serialized
 * to JSON and inserted along with a log entry.
 */
using System;
using System.Text;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Common.Zpravy;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.HTMLTemplates;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_SUM_DBT_CZ479C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Holds the loaded record for all the overrides. UpravDovoz replaces it with the entity
        /// returned from the XML round trip, so ZalogujAVytvořZprávu reads the updated values.
        /// </summary>
        private DDovozZNH ddovozznh;
        public ZprávaE_SUM_DBT_CZ479C() : base()
        {
            NázevTypuZprávy = "E_SUM_DBT";
        }

        protected override void NačtiDovoz()
        {

            ddovozznh = NačtiDDovozZNH(lrn, mrn, true);

            // A missing record stops processing before any update or notification. The message
            // lists only the keys that are set: LRN "A1" with a null MRN gives "…DDovozZNH s LRN
            // A1.", both keys set gives "…s LRN A1 a s MRN M1.", and with neither key the
            // identifier part is empty.
            if (ddovozznh == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozZNH {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null && mrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            }

            // The owner id is captured here because ZalogujAVytvořZprávu uses it as the
            // notification's addressee.
            vlastníkId = ddovozznh.Metadata_VlastnikId.Value;

            DDovozZNH = ddovozznh;
        }

        //není potřeba - může mít jakýkoliv stav
        protected override void OtestujStav()
        {
        }
        

        protected override void UpravDovoz()
        {

            // The stored record is turned into XML so that the decrypted incoming message can be
            // merged into it as XML.
            XDocument xml_nk_puvodni = XDocument.Parse(ddovozznh.ToXml());
            XDocument xml_nk_nove = XDocument.Parse(rozšifrovanáZpráva);

            // Only xml_nk_puvodni is read back afterwards, so the merge reaches the entity only
            // through changes made to the original root.
            UpdateOriginalXml(xml_nk_puvodni.Document.Root, xml_nk_nove.Document.Root);

            // The merged XML is serialized without indentation and mapped onto the existing entity
            // passed as the second argument; the returned object replaces the field.
            ddovozznh = DDovozZNH_ToXmlExtension.DDovozZNHFromXml(xml_nk_puvodni.ToString(SaveOptions.DisableFormatting), ddovozznh);

            ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;

            _dc.SaveChanges();
            // Runs only after SaveChanges returns; if saving throws, no document list notification
            // is sent.
            páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.editovat, TypDokladu.DovozZNH, -1, string.Empty, string.Empty, false);
        }
        
         protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zpráva = new Zpráva();

            string typDokladuText = "Dovoz ZNH";
            Guid documentUUID = ddovozznh.UUID;
            string documentName = ddovozznh.Metadata_Nazev;
            // Missing or empty keys show as "---"; others are upper-cased, so "ab12" becomes
            // "AB12".
            string mrnText = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
            string lrnText = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
            // Error severity colours the short message through the CSS variable --error-color and,
            // cast below, sets the stored message type.
            Severity severity = Severity.error;

            StringBuilder detailsText = new StringBuilder();

            detailsText.AppendLine("<table>");

            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Datum přijetí deklarace: </td>");
            // A null date makes ?. yield null, which interpolates as an empty cell instead of
            // throwing.
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.ImportOperation_releaseDate?.ToString("dd.MM.yyyy")}</td>");
            detailsText.AppendLine("  </tr>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Zdaňovací období: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.ImportOperation_taxPeriod}</td>");
            detailsText.AppendLine("  </tr>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Celková daň: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.ImportOperation_totalTaxAmount}</td>");
            detailsText.AppendLine("  </tr>");
            
            detailsText.AppendLine("</table>");
            detailsText.AppendLine("<h3><b>Poplatky:</h3>");

            // The fee table is always emitted here; when the payment fields are null, its cells
            // are simply empty.
            detailsText.AppendLine("<table>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Celková částka poplatků: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.Payment_totalAmount}</td>");
            detailsText.AppendLine("  </tr>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Variabilní symbol: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.Payment_paymentReference}</td>");
            detailsText.AppendLine("  </tr>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Datum splatnosti: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.Payment_dueDate?.ToString("dd.MM.yyyy")}</td>");
            detailsText.AppendLine("  </tr>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Počet dní splatnosti: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.Payment_dueDateLimit}</td>");
            detailsText.AppendLine("  </tr>");

            detailsText.AppendLine("</table>");
            detailsText.AppendLine("<h3><b>Platební detaily:</h3>");

            detailsText.AppendLine("<table>");
                detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Číslo účtu: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.BankContact_accountIdentification}</td>");
            detailsText.AppendLine("  </tr>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Kód banky: </td>");
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.BankContact_accountIdentificationCode}</td>");
            detailsText.AppendLine("  </tr>");

            detailsText.AppendLine("</table>");

            detailsText.AppendLine("<h3>Suma DPH za zúčtovací období:</h3>");


            // TemplateId, TemplateVersion and Language are fixed, and the remaining fields come
            // from the record and the keys. TimestampIso is UTC in round-trip format, so it ends
            // in +00:00.
            var zprávaJson = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",

                // texty a metadata, které se pak vykreslí dynamicky
                Title = $"Sdělení o výši celního dluhu ZDCP",
                Severity = severity,
                MessageType = "CZ479CC",
                MessageTypeName = "E_SUM_DBT",
                DocumentType = typDokladuText,
                ShortMessage =
                    $"Celní úřad informuje deklaranta o <span style=\"color: var(--{severity.ToString()}-color);\">výši celního dluhu ZDCP</span> pro doklad s MRN <b>{mrnText}</b> a LRN <b>{lrnText}</b>.",
                LongMessageHtml = detailsText.ToString(),
                MRN = mrnText,
                LRN = lrnText,
                DocumentUUID = documentUUID.ToString().ToUpper(),
                DocumentName = documentName,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };

            // With MRN "M1" and LRN "L1" the log text is "Dovoz ZNH - CZ479CC - E_SUM_DBT -
            // Sdělení o výši celního dluhu ZDCP s MRN <b>M1</b> a LRN L1."
            páťa.db.ZapišDoLogu(-1, $"{typDokladuText} - {zprávaJson.MessageType} - {zprávaJson.MessageTypeName} - {zprávaJson.Title} s MRN <b>{mrnText}</b> a LRN {zprávaJson.LRN}.");


            zpráva.Titulek = $"{zprávaJson.MessageType} - {zprávaJson.MessageTypeName} - {zprávaJson.Title}";
            zpráva.Obsah = SerializationHelper.SerializeJson(zprávaJson);

            zpráva.DDovozZNHId = ddovozznh.ID;
            zpráva.AdresátId = vlastníkId;
            // Falls back to the LRN text only when mrn is null. An empty mrn is not null, so "---"
            // is stored.
            zpráva.Mrn = this.mrn != null ? zprávaJson.MRN : zprávaJson.LRN;
            // The numeric Severity value is reused as TypZprávy, so the two enums must keep
            // matching values.
            zpráva.Typ = (TypZprávy)severity;
            zpráva.TypZpravy = zprávaJson.MessageType;

            //uložení zprávy do databáze
            páťa.VložZprávu(zpráva);

        }
    }
}
