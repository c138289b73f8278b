/*
 * Handles an incoming E_XML_NCK (CZ917C) message, which reports XML schema errors in a message
 * sent for an import document. NačtiDovoz looks the document up by LRN and MRN across four import
 * tables in turn, keeps the first match in one of four fields and takes its owner id. UpravDovoz
 * puts that record back into its previous state and saves it. ZalogujAVytvořZprávu turns the
 * XMLError elements of rozšifrovanáZpráva into HTML and stores them, inside a JSON payload, in a
 * user message for that owner. The last two methods both branch on the field that NačtiDovoz
 * filled.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using mpow = ZallaDor.Ncts.Common.MessagePostObraduv;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using static ZallaDor.PostLine.DataEF.Queries;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_XML_NCK_CZ917C : ZpravaZGrcDovozV2
    {
        public ZprávaE_XML_NCK_CZ917C()
        {
            NázevTypuZprávy = "E_XML_NCK";
        }

        // models
#pragma warning disable IDE0044 // Add readonly modifier
        private ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU dovozdu;
        private ZallaDor.PostLine.DataEF.Models.DovozPN.DovozPN dovozpn;
        private ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozcp;
        private ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovozznh;
#pragma warning restore IDE0044 // Add readonly modifier

        /// <summary>
        /// Tries the DU, PN, CP and ZNH lookups in that order with the same LRN and MRN and returns
        /// at the first hit. Because of this, at most one of the four fields is set, and later
        /// tables are not queried once an earlier one matches. The hit also sets vlastníkId, which
        /// becomes the addressee of the user message, and sets the matching base property. If all
        /// four lookups return null, the ApplicationException names both keys.
        /// </summary>
        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn);
            if (dovozdu != null)
            {
                vlastníkId = (CeleCislo)dovozdu.Metadata_VlastnikId.Value;
                DovozDU = dovozdu;
                return;
            }

            dovozpn = NačtiDovozPN(lrn, mrn);
            if (dovozpn != null)
            {
                vlastníkId = (CeleCislo)dovozpn.Metadata_VlastnikId.Value;
                DovozPN = dovozpn;
                return;
            }

            ddovozcp = NačtiDDovozCP(lrn, mrn);
            if (ddovozcp != null)
            {
                vlastníkId = (CeleCislo)ddovozcp.Metadata_VlastnikId.Value;
                DDovozCP = ddovozcp;
                return;
            }

            ddovozznh = NačtiDDovozZNH(lrn, mrn);
            if (ddovozznh != null)
            {
                vlastníkId = (CeleCislo)ddovozznh.Metadata_VlastnikId.Value;
                DDovozZNH = ddovozznh;
                return;
            }

            throw new ApplicationException(
                string.Format("Nepodařilo se v databázi nalézt Dovoz DU, Dovoz PN, Dovoz CP nebo Dovoz ZNH s LRN = {0} a MRN = {1}.",
                lrn, mrn)
            );
        }

        /// <summary>
        /// Empty, so this message type adds no state check of its own.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        /// <summary>
        /// Sets the found record's Metadata_Stav back to the value stored in
        /// Metadata_PredchoziStav, stamps the change time and saves through _dc.
        /// RaiseDocListInvalid is then called with the TypDokladu that matches the table. When none
        /// of the four fields is set, nothing happens.
        /// </summary>
        protected override void UpravDovoz()
        {
            if (dovozdu != null)
            {
                dovozdu.Metadata_Stav = dovozdu.Metadata_PredchoziStav;
                dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(_dc);
                páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.Uprav, TypDokladu.DU, -1, "", "", false);
            }
            else if (dovozpn != null)
            {
                dovozpn.Metadata_Stav = dovozpn.Metadata_PredchoziStav;
                dovozpn.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(_dc);
                páťa.RaiseDocListInvalid(dovozpn.ID, TypOperace.Uprav, TypDokladu.PN, -1, "", "", false);
            }
            else if (ddovozcp != null)
            {
                ddovozcp.Metadata_Stav = ddovozcp.Metadata_PredchoziStav;
                ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(_dc);
                páťa.RaiseDocListInvalid(ddovozcp.ID, TypOperace.Uprav, TypDokladu.DovozCP, -1, "", "", false);
            }
            else if (ddovozznh != null)
            {
                ddovozznh.Metadata_Stav = ddovozznh.Metadata_PredchoziStav;
                ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(_dc);
                páťa.RaiseDocListInvalid(ddovozznh.ID, TypOperace.Uprav, TypDokladu.DovozZNH, -1, "", "", false);
            }
        }

        /// <summary>
        /// Takes the document kind, id, UUID and name from whichever field is set and renders the
        /// error detail as HTML. It wraps everything in a UserMessageTemplatePayload, writes one
        /// log line and stores the message for the owner. The branch order here checks PN first,
        /// unlike NačtiDovoz, but this does not change the result because only one field is set.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // pripravim si vstupy do systemove zpravy
            Zpráva zpráva = new Zpráva();
            string typDokladu = string.Empty;
            Guid uuid = Guid.Empty;
            string nazevDokumentu = string.Empty;
            // A null or empty key shows as "---" in the texts; any other key is upper-cased, so
            // "abc12" becomes "ABC12".
            string mrnL = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            string lrnL = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
            // The severity is fixed at error. Its name also forms the CSS variable in the HTML, so
            // the colour reads var(--error-color), and it is cast to TypZprávy further down.
            Severity zavaznost = Severity.error;

            if (dovozpn != null)
            {
                typDokladu = "Dovoz PN";
                zpráva.DovozPNId = dovozpn.ID;
                uuid = dovozpn.UUID;
                nazevDokumentu = dovozpn.Metadata_Nazev;
            }
            else if (dovozdu != null)
            {
                typDokladu = "Dovoz DU";
                zpráva.DovozDUId = dovozdu.ID;
                uuid = dovozdu.UUID;
                nazevDokumentu = dovozdu.Metadata_Nazev;
            }
            else if (ddovozcp != null)
            {
                typDokladu = "Dovoz CP";
                zpráva.DDovozCPId = ddovozcp.ID;
                uuid = ddovozcp.UUID;
                nazevDokumentu = ddovozcp.Metadata_Nazev;
            }
            else if (ddovozznh != null)
            {
                typDokladu = "Dovoz ZNH";
                zpráva.DDovozZNHId = ddovozznh.ID;
                uuid = ddovozznh.UUID;
                nazevDokumentu = ddovozznh.Metadata_Nazev;
            }

            // pripravim si detail pro zpravu
            var longMessage = new StringBuilder();
            // Becomes true once any XMLError has been rendered; if it stays false, all the HTML
            // built so far is replaced by a single notice.
            bool nasielSomChybu = false;
            try
            {
                // If parsing fails, the catch below throws away any partial HTML and puts a fixed
                // notice in its place, so a malformed message still produces a user message.
                var doc = XDocument.Parse(rozšifrovanáZpráva);
                longMessage.AppendLine("<h3>Seznam chyb:</h3>");
                longMessage.AppendLine("<div style =\"margin-left: 4em\">");
                // Descendants and Element are called with plain names, which match only elements
                // in no XML namespace. Error elements in a namespace would match nothing and lead
                // to the no-description notice.
                var errors = doc.Descendants("XMLError");
                int pocitadlo = 0;
                foreach (var error in errors)
                {
                    pocitadlo++;
                    // The counter starts at 1 for the first error, so the third XMLError is headed
                    // "Chyba (3)".
                    longMessage.AppendLine(string.Format("<h4><b>Chyba <small>({0})</small>:</h4>", pocitadlo));
                    longMessage.AppendLine("<table>");
                    longMessage.AppendLine("  <tr>");
                    longMessage.AppendLine("    <td>Číslo řádku chyby: </td>");
                    // Each value is HTML-encoded before it goes into the markup. A missing child
                    // gives null, HtmlEncode returns null for it, and the interpolation prints
                    // that as an empty cell.
                    longMessage.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(error.Element("errorLineNumber")?.Value)}</td>");
                    longMessage.AppendLine("  </tr>");
                    longMessage.AppendLine("  <tr>");
                    longMessage.AppendLine("    <td>Číslo sloupce chyby: </td>");
                    longMessage.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(error.Element("errorColumnNumber")?.Value)}</td>");
                    longMessage.AppendLine("  </tr>");
                    // The pointer row and the original-value row are written only when their
                    // element exists. The line, column, code and text rows are written for every
                    // error, whether or not they have a value.
                    if (error.Element("errorPointer") != null)
                    {
                        longMessage.AppendLine("  <tr>");
                        longMessage.AppendLine("    <td>Ukazatel na chybu: </td>");
                        longMessage.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(error.Element("errorPointer")?.Value)}</td>");
                        longMessage.AppendLine("  </tr>");
                    }
                    longMessage.AppendLine("  <tr>");
                    longMessage.AppendLine("    <td>Kód chyby: </td>");
                    longMessage.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(error.Element("errorCode")?.Value)}</td>");
                    longMessage.AppendLine("  </tr>");

                    longMessage.AppendLine("  <tr>");
                    longMessage.AppendLine("    <td>Popis chyby: </td>");
                    longMessage.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(error.Element("errorText")?.Value)}</td>");
                    longMessage.AppendLine("  </tr>");

                    if (error.Element("originalAttributeValue") != null)
                    {
                        longMessage.AppendLine("  <tr>");
                        longMessage.AppendLine("    <td>Původní (chybná) hodnota: </td>");
                        longMessage.AppendLine($"    <td style=\"font-weight: bold\">{WebUtility.HtmlEncode(error.Element("originalAttributeValue")?.Value)}</td>");
                        longMessage.AppendLine("  </tr>");
                    }
                    longMessage.AppendLine("</table>");
                    nasielSomChybu = true;
                }
                longMessage.AppendLine("</div>");
                if (!nasielSomChybu)
                {
                    // Clear also removes the heading and both div tags already written, so the
                    // notice stands alone.
                    longMessage.Clear();
                    longMessage.AppendLine($"<span style=\"color: var(--{zavaznost}-color);\">Zpráva neobsahuje žádný popis chyby.</span>");
                }
            }
            catch (Exception)
            {
                longMessage.Clear();
                longMessage.AppendLine($"<span style=\"color: var(--{zavaznost}-color);\">Nepodařilo se načíst detail chyby.</span>");
            }

            UserMessageTemplatePayload payload = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = "Chyba XML",
                Severity = zavaznost,
                MessageType = "CZ917C",
                MessageTypeName = "E_XML_NCK",
                DocumentType = typDokladu,
                ShortMessage = $"Celní úřad informuje držitele režimu o <span style=\"color: var(--{zavaznost}-color);\">chybách v XML schématu</span> zaslané zprávy {typDokladu} s MRN <b>{WebUtility.HtmlEncode(mrnL)}</b> a LRN <b>{WebUtility.HtmlEncode(lrnL)}</b>.",
                LongMessageHtml = longMessage.ToString(),
                MRN = mrnL,
                LRN = lrnL,
                DocumentUUID = uuid.ToString().ToUpper(),
                DocumentName = nazevDokumentu,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };
            // For a DU document with LRN abc, the log line reads "Dovoz DU - CZ917C - E_XML_NCK -
            // Chyba XML s LRN ABC.".
            páťa.db.ZapišDoLogu(-1, $"{typDokladu} - {payload.MessageType} - {payload.MessageTypeName} - {payload.Title} s LRN {payload.LRN}.");

            zpráva.Titulek = $"{payload.MessageType} - {payload.MessageTypeName} - {payload.Title}";
            // Obsah holds the whole payload as JSON rather than plain text; the HTML lives inside
            // its ShortMessage and LongMessageHtml.
            zpráva.Obsah = SerializationHelper.SerializeJson(payload);
            zpráva.AdresátId = (int)vlastníkId;
            // Only null is tested here. An empty mrn is not null, so Mrn gets "---" from
            // payload.MRN; a null mrn falls back to the LRN text.
            zpráva.Mrn = mrn != null ? payload.MRN : payload.LRN;
            // This cast maps by underlying number, so Severity and TypZprávy must keep matching
            // values for the error entry.
            zpráva.Typ = (TypZprávy)zavaznost;
            zpráva.TypZpravy = payload.MessageType;

            páťa.VložZprávu(zpráva);
        }
    }
}
