/*
 * Handles an incoming E_ACC_NOT message for a DDovozZNH import record. The record is located by
 * LRN and/or MRN, the decrypted message XML is merged into it, and its state is set to
 * WELNORODeclRelease. A success notification with acceptance time, tax period and total tax is
 * then stored. NačtiDovoz has to run first, because the later overrides read the ddovozznh field
 * it fills. After the record is saved, the document list is invalidated and
 * SaveGeniusClearanceStatusMessage receives the updated record.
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
    public class ZprávaE_ACC_NOT_CZ478C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Set by NačtiDovoz and replaced in UpravDovoz by the entity rebuilt from the merged XML.
        /// </summary>
        private DDovozZNH ddovozznh;
        public ZprávaE_ACC_NOT_CZ478C() : base()
        {
            NázevTypuZprávy = "E_ACC_NOT";
        }

        protected override void NačtiDovoz()
        {

            ddovozznh = NačtiDDovozZNH(lrn, mrn, true);

            if (ddovozznh == null)
            {
                // Only the supplied keys appear in the text; for example, mrn "M1" with a null lrn
                // gives "…DDovozZNH s MRN M1.".
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DDovozZNH {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null && mrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            }

            // Kept for the notification's AdresátId.
            vlastníkId = ddovozznh.Metadata_VlastnikId.Value;

            DDovozZNH = ddovozznh;
        }

        //není potřeba - může mít jakýkoliv stav
        protected override void OtestujStav()
        {
        }
        

        protected override void UpravDovoz()
        {

            XDocument xml_nk_puvodni = XDocument.Parse(ddovozznh.ToXml());
            XDocument xml_nk_nove = XDocument.Parse(rozšifrovanáZpráva);

            // Changes reach the entity only through the original tree, because that is the
            // document serialized next.
            UpdateOriginalXml(xml_nk_puvodni.Document.Root, xml_nk_nove.Document.Root);

            ddovozznh = DDovozZNH_ToXmlExtension.DDovozZNHFromXml(xml_nk_puvodni.ToString(SaveOptions.DisableFormatting), ddovozznh);
            // The previous state must be copied before the new one is assigned, otherwise both
            // fields would hold WELNORODeclRelease.
            ddovozznh.Metadata_PredchoziStav = ddovozznh.Metadata_Stav;
            // This assignment overrides whatever state the merged XML held, so the saved state
            // after this message is always WELNORODeclRelease.
            ddovozznh.Metadata_Stav = (int)Status.WELNORODeclRelease;

            ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;

            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.editovat, TypDokladu.DovozZNH, -1, string.Empty, string.Empty, false);

            // Called only after SaveChanges, so it is skipped if saving throws. It receives the
            // entity that already carries the new state.
            SaveGeniusClearanceStatusMessage(ddovozznh);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zpráva = new Zpráva();

            string typDokladuText = "Dovoz ZNH";
            Guid documentUUID = ddovozznh.UUID;
            string documentName = ddovozznh.Metadata_Nazev;
            string mrnText = string.IsNullOrEmpty(this.mrn) ? "---" : this.mrn.ToUpper();
            string lrnText = string.IsNullOrEmpty(this.lrn) ? "---" : this.lrn.ToUpper();
            // The name of the success severity feeds the CSS variable --success-color in the short
            // message, and its value becomes TypZprávy.
            Severity severity = Severity.success;

            StringBuilder detailsText = new StringBuilder();

            detailsText.AppendLine("<table>");
            detailsText.AppendLine("  <tr>");
            detailsText.AppendLine("    <td>Datum a čas přijetí deklarace: </td>");
            // Unlike the date-only fields, this value also shows the time. A null value gives an
            // empty cell.
            detailsText.AppendLine($"    <td style=\"font-weight: bold\">{ddovozznh.ImportOperation_acceptanceDateTime?.ToString("dd.MM.yyyy HH:mm:ss")}</td>");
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
            detailsText.AppendLine("<h3>Suma DPH za zúčtovací období:</h3>");



            var zprávaJson = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",

                // texty a metadata, které se pak vykreslí dynamicky
                Title = "Rozhodnutí o přijetí ZDCP",
                Severity = severity,
                MessageType = "CZ478C",
                MessageTypeName = "E_ACC_NOT",
                DocumentType = typDokladuText,
                ShortMessage =
                    $"Celní úřad informuje deklaranta o <span style=\"color: var(--{severity.ToString()}-color);\">Rozhodnutí o přijetí ZDCP</span> pro doklad s MRN <b>{mrnText}</b> a LRN <b>{lrnText}</b>.",
                LongMessageHtml = detailsText.ToString(),
                MRN = mrnText,
                LRN = lrnText,
                DocumentUUID = documentUUID.ToString().ToUpper(),
                DocumentName = documentName,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };

            páťa.db.ZapišDoLogu(-1, $"{typDokladuText} - {zprávaJson.MessageType} - {zprávaJson.MessageTypeName} - {zprávaJson.Title} s MRN <b>{mrnText}</b> a LRN {zprávaJson.LRN}.");


            // Produces the title "CZ478C - E_ACC_NOT - Rozhodnutí o přijetí ZDCP".
            zpráva.Titulek = $"{zprávaJson.MessageType} - {zprávaJson.MessageTypeName} - {zprávaJson.Title}";
            zpráva.Obsah = SerializationHelper.SerializeJson(zprávaJson);

            zpráva.DDovozZNHId = ddovozznh.ID;
            zpráva.AdresátId = vlastníkId;
            // An empty but non-null mrn still selects the MRN text, which is then "---".
            zpráva.Mrn = this.mrn != null ? zprávaJson.MRN : zprávaJson.LRN;
            // Relies on Severity and TypZprávy sharing numeric values.
            zpráva.Typ = (TypZprávy)severity;
            zpráva.TypZpravy = zprávaJson.MessageType;

            //uložení zprávy do databáze
            páťa.VložZprávu(zpráva);

        }
    }
}
