/*
 * Handles an incoming E_CAN_NOT message about cancellation requests for a DDovozZNH import record.
 * The record is found by LRN and/or MRN, and the decrypted message XML is merged into it and
 * saved. A success notification is then stored that summarises dates, tax and, when present, fees.
 * NačtiDovoz must run before the other overrides, because they read the ddovozznh field it sets.
 * Unlike the acceptance handler, UpravDovoz here leaves the state fields to whatever the merged
 * XML sets and makes no further call after the document list notification.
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
    public class ZprávaE_CAN_NOT_CZ477C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Filled by NačtiDovoz and reassigned in UpravDovoz to the entity returned from the XML
        /// mapping.
        /// </summary>
        private DDovozZNH ddovozznh;
        public ZprávaE_CAN_NOT_CZ477C() : base()
        {
            NázevTypuZprávy = "E_CAN_NOT";
        }

        protected override void NačtiDovoz()
        {

            ddovozznh = NačtiDDovozZNH(lrn, mrn, true);

            if (ddovozznh == null)
            {
                // Thrown before vlastníkId or the inherited DDovozZNH property is set. With both
                // keys null, the identifier part of the text is empty.
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozZNH {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null && mrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            }

            // Stored for use as the notification addressee.
            vlastníkId = ddovozznh.Metadata_VlastnikId.Value;

            DDovozZNH = ddovozznh;
        }

        //není potřeba - může mít jakýkoliv stav
        protected override void OtestujStav()
        {
        }
        

        protected override void UpravDovoz()
        {

            // Round trip: the entity becomes XML, the incoming message is merged in, and the XML
            // is mapped back onto the same entity.
            XDocument xml_nk_puvodni = XDocument.Parse(ddovozznh.ToXml());
            XDocument xml_nk_nove = XDocument.Parse(rozšifrovanáZpráva);

            UpdateOriginalXml(xml_nk_puvodni.Document.Root, xml_nk_nove.Document.Root);

            // DisableFormatting keeps indentation out of the serialized XML before it is mapped
            // back.
            ddovozznh = DDovozZNH_ToXmlExtension.DDovozZNHFromXml(xml_nk_puvodni.ToString(SaveOptions.DisableFormatting), ddovozznh);

            ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;

            _dc.SaveChanges();
            // Sent only once SaveChanges has returned without throwing.
            páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.editovat, TypDokladu.DovozZNH, -1, string.Empty, string.Empty, false);

        }
                
        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zpráva = new Zpráva();

            string typDokladuText = "Dovoz ZNH";
            Guid documentUUID = ddovozznh.UUID;
            string documentName = ddovozznh.Metadata_Nazev;
            string mrnText = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
            string lrnText = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
            // Success severity drives both the CSS colour variable in the short message and the
            // stored message type.
            Severity severity = Severity.success;

            StringBuilder detailsText = new StringBuilder();

            detailsText.AppendLine("<table>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Datum přijetí: </td>");
            // Each nullable date becomes an empty cell when it is null.
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.ImportOperation_declarationAcceptanceDate?.ToString("dd.MM.yyyy")}</td>");
            detailsText.AppendLine("  </tr>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Datum propuštění: </td>");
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

            // The fee section is emitted only when a total amount exists. If Payment_totalAmount
            // is null, the reference, due date and day limit are skipped even when they are set.
            if (ddovozznh.Payment_totalAmount != null)
            {
                detailsText.AppendLine("<h3>Poplatky:</h3>");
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
            }

            detailsText.AppendLine("<h3>Suma DPH za zúčtovací období:</h3>");

            // The title embeds typDokladuText, giving "Rozhodnutí o žádostech o zrušení Dovoz
            // ZNH", and the short message reuses the same phrase inside the coloured span.
            var zprávaJson = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",

                // texty a metadata, které se pak vykreslí dynamicky
                Title = $"Rozhodnutí o žádostech o zrušení {typDokladuText}",
                Severity = severity,
                MessageType = "CZ477C",
                MessageTypeName = "E_CAN_NOT",
                DocumentType = typDokladuText,
                ShortMessage =
                    $"Celní úřad informuje deklaranta o <span style=\"color: var(--{severity.ToString()}-color);\">rozhodnutí o žádostech o zrušení {typDokladuText} </span> s MRN <b>{mrnText}</b> a LRN <b>{lrnText}</b>.",
                LongMessageHtml = detailsText.ToString(),
                MRN = mrnText,
                LRN = lrnText,
                DocumentUUID = documentUUID.ToString().ToUpper(),
                DocumentName = documentName,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };

            // With MRN "M1" and LRN "L1" the log text is "Dovoz ZNH - CZ477C - E_CAN_NOT -
            // Rozhodnutí o žádostech o zrušení Dovoz ZNH s MRN <b>M1</b> a LRN L1."
            páťa.db.ZapišDoLogu(-1, $"{typDokladuText} - {zprávaJson.MessageType} - {zprávaJson.MessageTypeName} - {zprávaJson.Title} s MRN <b>{mrnText}</b> a LRN {zprávaJson.LRN}.");


            zpráva.Titulek = $"{zprávaJson.MessageType} - {zprávaJson.MessageTypeName} - {zprávaJson.Title}";
            // The whole payload, including the HTML in LongMessageHtml, is stored as JSON in
            // Obsah.
            zpráva.Obsah = SerializationHelper.SerializeJson(zprávaJson);

            zpráva.DDovozZNHId = ddovozznh.ID;
            zpráva.AdresátId = vlastníkId;
            // Falls back to the LRN text only when mrn is null.
            zpráva.Mrn = this.mrn != null ? zprávaJson.MRN : zprávaJson.LRN;
            // The numeric value of Severity must match the intended TypZprávy member.
            zpráva.Typ = (TypZprávy)severity;
            zpráva.TypZpravy = zprávaJson.MessageType;

            //uložení zprávy do databáze
            páťa.VložZprávu(zpráva);

        }
    }
}
