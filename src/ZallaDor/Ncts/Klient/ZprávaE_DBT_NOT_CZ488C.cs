/*
 * Handles an incoming E_DBT_NOT (CZ488C) import message through overrides of the shared
 * import-message base class. NačtiDovoz finds either a CP or a ZNH import record by LRN/MRN and
 * stores it in one of two fields. The state check, the update and the user message all branch on
 * which field is non-null, so NačtiDovoz has to run before the others. UpravDovoz merges the
 * message XML into the record, sets a new state and saves. ZalogujAVytvořZprávu builds an HTML
 * summary of the customs debt and payment details and queues it for the record's owner.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using Zprava = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Třída implementuje zprávu Dovozu E_DBT_NOT od GŘC, ver. 2.
    /// </summary>
    public class ZprávaE_DBT_NOT_CZ488C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Set by NačtiDovoz only when a CP record is found, so at most one of this field and
        /// ddovozznh is non-null afterwards. Every later method takes the CP path whenever this
        /// field is set.
        /// </summary>
        private DDovozCP ddovozcp = null;
        /// <summary>
        /// Looked up only when no CP record matches, so a ZNH record is used only as the fallback.
        /// </summary>
        private PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovozznh = null;

        public ZprávaE_DBT_NOT_CZ488C() : base()
        {
            NázevTypuZprávy = "E_DBT_NOT";
        }

        protected override void NačtiDovoz()
        {
            // The CP table is searched first and the ZNH lookup below runs only if this returns
            // null, so when both tables hold a match the CP record wins.
            this.ddovozcp = NačtiDDovozCP(this.lrn, this.mrn, true);
            if (ddovozcp != null)
            {
                // Metadata_VlastnikId is nullable and read with .Value, so a record without an
                // owner id throws InvalidOperationException here. The owner becomes the recipient
                // of the user message.
                this.vlastníkId = (long)ddovozcp.Metadata_VlastnikId.Value;
                this.DDovozCP = ddovozcp;
            }
            else
            {
                this.ddovozznh = NačtiDDovozZNH(this.lrn, this.mrn, true);
                if (ddovozznh != null)
                {
                    this.vlastníkId = (long)ddovozznh.Metadata_VlastnikId.Value;
                    this.DDovozZNH = ddovozznh;
                }
                else
                {
                    // The text names only the identifiers that are present: with LRN X and no MRN
                    // it ends in "s LRN X.", and with both it reads "s LRN X a s MRN Y.".
                    throw new ApplicationException($"Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {(lrn!= null?$"s LRN {lrn}":"")}{(lrn != null && mrn != null ? " a " : "")}{(mrn != null ?$"s MRN {mrn}":"")}.");
                }
            }
        }


        protected override void OtestujStav()
        {
            if (ddovozcp != null)
            {
                const string zprava_REACTIVATE_NOT = "E_DBT_NOT (CZ488C)";

                // A CP record is accepted only in DOKONCENO, VYZADANA_INFORMACE, CLOSE_REQUEST or
                // EPIR_RESOLVED; any other state stops processing with an exception.
                if (ddovozcp.Metadata_Stav != (int)DDovozCPStav.DOKONCENO
                    &&
                    ddovozcp.Metadata_Stav != (int)DDovozCPStav.VYZADANA_INFORMACE
                    &&
                    ddovozcp.Metadata_Stav != (int)DDovozCPStav.CLOSE_REQUEST
                    &&
                    ddovozcp.Metadata_Stav != (int)DDovozCPStav.EPIR_RESOLVED
                    )
                {
                    throw new ApplicationException($"Zpráva {zprava_REACTIVATE_NOT} přišla ve chvíli, kdy je doklad CP ve stavu {(DDovozCPStav)ddovozcp.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
                }
            }
            else if (ddovozznh != null)
            {
                const string zprava_REACTIVATE_NOT = "E_DBT_NOT (CZ488C)";

                // A ZNH record is checked against the ZNH enum instead, accepting NEAKCEPTOVANO,
                // VYZADANA_INFORMACE, EPIR_RESOLVED and CLOSE_REQUEST.
                if (ddovozznh.Metadata_Stav != (int)DDovoz_ZNH.DDovozZNHStav.NEAKCEPTOVANO
                    &&
                    ddovozznh.Metadata_Stav != (int)DDovoz_ZNH.DDovozZNHStav.VYZADANA_INFORMACE
                    &&
                    ddovozznh.Metadata_Stav != (int)DDovoz_ZNH.DDovozZNHStav.EPIR_RESOLVED
                    &&
                    ddovozznh.Metadata_Stav != (int)DDovoz_ZNH.DDovozZNHStav.CLOSE_REQUEST
                    )
                {
                    throw new ApplicationException($"Zpráva {zprava_REACTIVATE_NOT} přišla ve chvíli, kdy je doklad ZNH ve stavu {(DDovoz_ZNH.DDovozZNHStav)ddovozznh.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
                }
            }
        }

        protected override void UpravDovoz()
        {
            // The decrypted message is parsed once, and its root is merged into whichever record
            // type was loaded.
            XDocument original_xdoc = XDocument.Parse(this.rozšifrovanáZpráva);

            if (this.DDovozCP != null)
            {

                // The record is serialised to XML so that the message can be merged at XML level.
                // The record's tree is passed first and is the one read back below, so whatever
                // UpdateOriginalXml writes into it from the message root becomes the record's new
                // content.
                XDocument ddovozcp_xdoc = XDocument.Parse(ZallaDor.PostLine.DataEF.Extensions.DDovozCP_ToXmlExtension.ToXml(ddovozcp));
                UpdateOriginalXml(ddovozcp_xdoc.Document.Root, original_xdoc.Document.Root);

                // DDovozCPFromXml receives the existing entity along with the merged XML, and its
                // result replaces the field, so later steps work on what it returns.
                ddovozcp = ZallaDor.PostLine.DataEF.Extensions.DDovozCP_ToXmlExtension.DDovozCPFromXml(ddovozcp_xdoc.ToString(SaveOptions.DisableFormatting), ddovozcp);

                // Only the CP path regroups additions and deductions; the ZNH path below has no
                // counterpart.
                MoveAdditionsAndDeductionsFromShipmentToSingleItem(ddovozcp);

                // The previous state is copied before the overwrite, so it is kept alongside the
                // new NCTSDBT state.
                ddovozcp.Metadata_PredchoziStav = ddovozcp.Metadata_Stav;
                ddovozcp.Metadata_Stav = (int)DDovozCPStav.NCTSDBT;
                //dokument aktualizován serverem -> potřeba zaznamenat změnu, aby došlo k jeho znovuotevření.
                ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;

                // The list-invalid event is raised only after SaveChanges returns, so a failing
                // save throws before any notification goes out.
                Queries.SaveChanges(_dc);

                páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Zmena, TypDokladu.DovozCP);
            }
            else if (this.DDovozZNH != null)
            {
                // Same XML merge as for CP, but the ZNH record ends in state AKCEPTOVANO rather
                // than NCTSDBT.
                var ddovozznh_xml = ZallaDor.PostLine.DataEF.Extensions.DDovozZNH_ToXmlExtension.ToXml(ddovozznh);

                XDocument ddovozznh_xdoc = XDocument.Parse(ddovozznh_xml);
                UpdateOriginalXml(ddovozznh_xdoc.Document.Root, original_xdoc.Document.Root);
                ddovozznh = ZallaDor.PostLine.DataEF.Extensions.DDovozZNH_ToXmlExtension.DDovozZNHFromXml(ddovozznh_xdoc.ToString(SaveOptions.DisableFormatting), ddovozznh);

                ddovozznh.Metadata_PredchoziStav = ddovozznh.Metadata_Stav;
                ddovozznh.Metadata_Stav = (int)DDovoz_ZNH.DDovozZNHStav.AKCEPTOVANO;
                //dokument aktualizován serverem -> potřeba zaznamenat změnu, aby došlo k jeho znovuotevření.
                ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;

                Queries.SaveChanges(_dc);

                páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.Zmena, TypDokladu.DovozZNH);
            }
        }


        protected override void ZalogujAVytvořZprávu()
        {
            const string zpravaID = "CZ488C";
            Zprava zpr = new Zprava();

            // The message is always read through the CP model, even for a ZNH record. The debt and
            // payment values shown below come from this parse, not from the stored record.
            DDovozCP ddovozcp_msg = DDovozCP_ToXmlExtension.DDovozCPFromXml(this.rozšifrovanáZpráva, null);

            string dokument = (ddovozcp != null) ? "Dovoz CP" : "Dovoz ZNH";
            Guid dokument_uuid = (ddovozcp != null) ? this.ddovozcp.UUID : ddovozznh.UUID;
            string dokument_nazev = (ddovozcp != null) ? this.ddovozcp.Metadata_Nazev : this.ddovozznh.Metadata_Nazev;
            // Missing identifiers show as "---" and present ones are upper-cased, so an MRN "ab1"
            // appears as "AB1".
            string mrn911 = String.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            string lrn19 = String.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
            // Error severity drives the colour variable in the short message, the template
            // Severity and, by numeric cast, zpr.Typ.
            Severity zpravaLevel = Severity.error;

            // Exactly one foreign key is set on the message, matching the loaded record.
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
            tableSb.AppendLine("    <td>Doplňkový druh prohlášení: </td>");
            // Text values are HTML-encoded before they go into the table. Nullable dates use ?.,
            // so a missing date leaves an empty cell.
            tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(Convert.ToString(ddovozcp_msg.ImportOperation_additionalDeclarationType))}</td>");
            tableSb.AppendLine("  </tr>");
            tableSb.AppendLine("  <tr>");
            tableSb.AppendLine("    <td>Datum přijetí: </td>");
            tableSb.AppendLine($"    <td style=\"font-weight: bold\">{ddovozcp_msg.ImportOperation_declarationAcceptanceDate?.ToString("dd.MM.yyyy")}</td>");
            tableSb.AppendLine("  </tr>");
            tableSb.AppendLine("</table>");

            tableSb.AppendLine("<h3>Poplatky:</h3>");
            tableSb.AppendLine("<table>");
            tableSb.AppendLine("  <tr>");
            tableSb.AppendLine("    <td>Celková částka poplatků: </td>");
            tableSb.AppendLine($"    <td style=\"font-weight: bold\">{ddovozcp_msg.Payment_totalAmount}</td>");
            tableSb.AppendLine("  </tr>");
            // The payment reference, due date and due-date limit rows are added only when present;
            // the total amount row is always written.
            if (!String.IsNullOrEmpty(ddovozcp_msg.Payment_paymentReference))
            {
                tableSb.AppendLine("  <tr>");
                tableSb.AppendLine("    <td>Variabilní symbol: </td>");
                tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(ddovozcp_msg.Payment_paymentReference)}</td>");
                tableSb.AppendLine("  </tr>");
            }
            if (ddovozcp_msg.Payment_dueDate != null)
            {
                tableSb.AppendLine("  <tr>");
                tableSb.AppendLine("    <td>Datum splatnosti: </td>");
                tableSb.AppendLine($"    <td style=\"font-weight: bold\">{ddovozcp_msg.Payment_dueDate?.ToString("dd.MM.yyyy")}</td>");
                tableSb.AppendLine("  </tr>");
            }
            if (ddovozcp_msg.Payment_dueDateLimit != null)
            {
                tableSb.AppendLine("  <tr>");
                tableSb.AppendLine("    <td>Počet dní splatnosti: </td>");
                tableSb.AppendLine($"    <td style=\"font-weight: bold\">{ddovozcp_msg.Payment_dueDateLimit}</td>");
                tableSb.AppendLine("  </tr>");
            }
            tableSb.AppendLine("</table>");

            tableSb.AppendLine("<h3>Platební detaily:</h3>");
            tableSb.AppendLine("<table>");
            tableSb.AppendLine("  <tr>");
            tableSb.AppendLine("    <td>Číslo účtu: </td>");
            tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(Convert.ToString(ddovozcp_msg.BankContact_accountIdentification))}</td>");
            tableSb.AppendLine("  </tr>");
            tableSb.AppendLine("  <tr>");
            tableSb.AppendLine("    <td>Kód banky: </td>");
            tableSb.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(Convert.ToString(ddovozcp_msg.BankContact_accountIdentificationCode))}</td>");
            tableSb.AppendLine("  </tr>");
            tableSb.AppendLine("</table>");

            string shortMessage = $"Celní úřad oznamuje deklarantovi <span style=\"color: var(--{zpravaLevel.ToString()}-color);\">výši celního dluhu</span> pro doklad {dokument} s MRN <b>{WebUtility.HtmlEncode(mrn911)}</b> a LRN <b>{WebUtility.HtmlEncode(lrn19)}</b>.";

            var template = new PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = "Sdělení výše celního dluhu",
                Severity = zpravaLevel,
                MessageType = zpravaID,
                MessageTypeName = "E_DBT_NOT",
                DocumentType = dokument,
                ShortMessage = shortMessage,
                LongMessageHtml = tableSb.ToString(),
                MRN = mrn911,
                LRN = lrn19,
                DocumentUUID = dokument_uuid.ToString().ToUpper(),
                DocumentName = dokument_nazev,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };

            // 1) Log (plain text)
            páťa.db.ZapišDoLogu(-1, $"{dokument} - {template.MessageType} - {template.MessageTypeName} - {template.Title} s MRN <b>{mrn911}</b> a LRN {template.LRN}.");

            // 2) Uložení do DB jako strukturovaný JSON
            zpr.Titulek = $"{template.MessageType} - {template.MessageTypeName} - {template.Title}";
            // The whole template, including the HTML table, is stored as JSON in Obsah, while
            // Titulek repeats the type code, the name and the title.
            zpr.Obsah = SerializationHelper.SerializeJson(template);

            // 3) příjemce a MRN
            zpr.AdresátId = (int)this.vlastníkId;

            // The choice depends on mrn being null, not empty. A null MRN stores the LRN text,
            // while an empty MRN stores template.MRN, which is "---".
            zpr.Mrn = mrn != null ? template.MRN : template.LRN;
            // Severity is converted to TypZprávy by its numeric value, so both enums must keep
            // matching numbers.
            zpr.Typ = (ZallaDor.Ncts.Common.TypZprávy)zpravaLevel;
            zpr.TypZpravy = template.MessageType;

            // 4) Odeslání do fronty Klienta
            páťa.VložZprávu(zpr);
        }
    }
}
