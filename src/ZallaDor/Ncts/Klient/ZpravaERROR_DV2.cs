/*
 * Handles a communication-level error from the gateway for an import declaration. The error code
 * and data come in through the constructor. NačtiDovoz looks up the declaration by LRN and MRN
 * among four record kinds and sets one declaration field and vlastníkId. UpravDovoz uses that
 * field to roll the declaration back to its previous state and save it. ZalogujAVytvořZprávu then
 * writes a log line and sends the owner a message containing the code and its description,
 * serialized as JSON. Both later methods read what NačtiDovoz set, so they depend on it having run
 * first.
 */
using System;
using System.Net;
using System.Text;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using static ZallaDor.PostLine.DataEF.Queries;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Handles a communication-level error from the gateway for an import declaration, using the
    /// code and data passed to the constructor.
    /// </summary>
    internal class ZprávaERROR_DV2 : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Error details arrive as constructor arguments, not from the decrypted XML.
        /// </summary>
        public ZprávaERROR_DV2(int kodChyby, string data, string mrn, string lrn, DateTime datum)
        {
            NázevTypuZprávy = "Error";

            _KodChyby = kodChyby;
            _DataChyby = data;
            _MRN = mrn;
            _LRN = lrn;
            _Datum = datum;
        }

        /// <summary>
        /// _KodChyby is printed in the detail table and passed with _DataChyby to
        /// GetErrorDescription, which produces the description row.
        /// </summary>
        int _KodChyby;
        string _DataChyby;
        string _MRN;
        string _LRN;
        DateTime _Datum;

        // models
#pragma warning disable IDE0044 // Add readonly modifier
        private ZallaDor.PostLine.DataEF.Models.DovozPN.DovozPN dovozpn;
        /// <summary>
        /// NačtiDovoz sets at most one of these four fields and leaves the others null. The if/else
        /// chains in the later methods rely on that.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU dovozdu;
        private ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozcp;
        private ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovozznh;
#pragma warning restore IDE0044 // Add readonly modifier

        /// <summary>
        /// Same search order and single-match rule as the schema-error handler; throws if no
        /// declaration matches.
        /// </summary>
        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn);
            if (dovozdu != null)
            {
                // Metadata_VlastnikId is nullable, so .Value throws if the matched record has no
                // owner. Processing then stops before any state is changed.
                vlastníkId = (CeleCislo)dovozdu.Metadata_VlastnikId.Value;
                // The record is also handed to the inherited DovozDU property, besides being kept
                // in the local field.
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

            // This line is reached only when all four lookups return null. Every field stays null
            // and nothing is saved.
            throw new ApplicationException(
                string.Format("Nepodařilo se v databázi nalézt Dovoz DU, Dovoz PN, Dovoz CP nebo Dovoz ZNH s LRN = {0} a MRN = {1}.",
                lrn, mrn)
            );
        }

        /// <summary>
        /// Empty so the error is processed whatever state the declaration is in.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        /// <summary>
        /// Restores the previous state so the declaration can be resent; save happens before the
        /// refresh event.
        /// </summary>
        protected override void UpravDovoz()
        {
            // The branch order is PN, DU, CP, ZNH, which differs from the lookup order. Because
            // only one field is non-null, exactly one branch runs. If none were set, nothing would
            // be saved and no event would be raised.
            if (dovozpn != null)
            {
                // Only Metadata_Stav changes; Metadata_PredchoziStav keeps its value. Running this
                // again therefore leaves the state the same.
                dovozpn.Metadata_Stav = dovozpn.Metadata_PredchoziStav;
                // The modification time uses local time, whereas the payload timestamp below is
                // UTC.
                dovozpn.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(_dc);
                páťa.RaiseDocListInvalid(dovozpn.ID, TypOperace.Uprav, TypDokladu.PN, -1, "", "", false);
            }
            else if (dovozdu != null)
            {
                dovozdu.Metadata_Stav = dovozdu.Metadata_PredchoziStav;
                dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(_dc);
                páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.Uprav, TypDokladu.DU, -1, "", "", false);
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
        /// Builds the owner's message; only one declaration field is set, so the branch order does
        /// not change the outcome.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
            string typDokladu = string.Empty;
            Guid uuid = Guid.Empty;
            string nazevDokumentu = string.Empty;
            // A null or empty mrn becomes "---"; otherwise it is upper-cased, so "abc123" shows as
            // "ABC123".
            string mrnL = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            string lrnL = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
            // The severity is fixed at error. It names the CSS variable, giving
            // var(--error-color), and through the cast at the end it sets the stored message type.
            Severity zavaznost = Severity.error;

            // If no field were set, typDokladu, uuid and nazevDokumentu would keep the defaults
            // assigned above.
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
            // The detail is a two-row table: the numeric code, then its description.
            longMessage.AppendLine("<table>");
            longMessage.AppendLine("  <tr>");
            longMessage.AppendLine("    <td>Kód chyby: </td>");
            // The code is an int, so it needs no HTML encoding.
            longMessage.AppendLine($"    <td style=\"font-weight: bold\">{_KodChyby}</td>");
            longMessage.AppendLine("  </tr>");
            longMessage.AppendLine("  <tr>");
            longMessage.AppendLine("    <td>Popis chyby: </td>");
            // GetErrorDescription output is inserted unencoded into the HTML.
            longMessage.AppendLine($"    <td style=\"font-weight: bold\">{GetErrorDescription(_KodChyby, _DataChyby)}</td>");
            longMessage.AppendLine("  </tr>");
            longMessage.AppendLine("</table>");

            // ShortMessage HTML-encodes mrnL and lrnL because they are inserted into markup, while
            // the MRN and LRN properties keep the plain values. TimestampIso uses the "o"
            // round-trip format in UTC.
            UserMessageTemplatePayload payload = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = "Chyba ECR brány",
                Severity = zavaznost,
                MessageType = "Error",
                MessageTypeName = "ERROR",
                DocumentType = typDokladu,
                ShortMessage = $"Přišla <span style=\"color: var(--{zavaznost}-color);\">chyba na komunikační úrovni</span> pro {typDokladu} s MRN <b>{WebUtility.HtmlEncode(mrnL)}</b> a LRN <b>{WebUtility.HtmlEncode(lrnL)}</b>.",
                LongMessageHtml = longMessage.ToString(),
                MRN = mrnL,
                LRN = lrnL,
                DocumentUUID = uuid.ToString().ToUpper(),
                DocumentName = nazevDokumentu,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };
            // The log line contains raw <b> tags around the MRN.
            páťa.db.ZapišDoLogu(-1, $"{typDokladu} - {payload.MessageType} - {payload.MessageTypeName} - {payload.Title} s MRN <b>{mrnL}</b> a LRN {payload.LRN}.");

            // With the values above, the title is "Error - ERROR - Chyba ECR brány".
            zpráva.Titulek = $"{payload.MessageType} - {payload.MessageTypeName} - {payload.Title}";
            // Obsah stores the whole payload as JSON, so the HTML fragments travel inside that
            // string.
            zpráva.Obsah = SerializationHelper.SerializeJson(payload);
            // The recipient is the owner read in NačtiDovoz, converted from CeleCislo to int.
            zpráva.AdresátId = (int)vlastníkId;
            // Uses payload.MRN unless mrn is null; an empty mrn gives "---".
            zpráva.Mrn = mrn != null ? payload.MRN : payload.LRN;
            // The severity enum's numeric value is cast to TypZprávy.
            zpráva.Typ = (TypZprávy)zavaznost;
            zpráva.TypZpravy = payload.MessageType;

            // The finished message is handed to páťa.VložZprávu as the last step, after the log
            // entry has been written.
            páťa.VložZprávu(zpráva);
        }
    }
}
