/*
 * Handles an incoming CZ079C (E_AMD_NOT) message for an issued transit (TcpV) by overriding the
 * hooks of ZpravaZGrcTranzitV2. NačtiTcp finds the record by LRN and MRN and stores it in the tcpv
 * field. OtestujStav, UpravTranzit and ZalogujAVytvořZprávu all read that field, so NačtiTcp has
 * to run before them. UpravTranzit merges the incoming XML into the record's own XML form, reads
 * it back, stores the amendment date and text and saves, leaving the record's state as it was.
 * ZalogujAVytvořZprávu writes a log line and builds an HTML notice for the owner listing transit
 * operation data and every recorded difference.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva E_AMD_NOT  (CZ079C)
    /// dodatečná úprava na základě ustanovení § 17 odst. 2 celního zákona
    /// </summary>
    public class ZprávaE_AMD_NOT_CC079C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Loaded record shared by all the overrides; it stays null until NačtiTcp assigns it.
        /// </summary>
        TcpV tcpv;
        public ZprávaE_AMD_NOT_CC079C()
            : base()
        {
            NázevTypuZprávy = "E_AMD_NOT";
        }

        protected override void NačtiTcp()
        {
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                // With lrn "L1" and mrn "M1" the text ends "s LRN L1 a s MRN M1."; the MRN part is
                // dropped when mrn is null.
                throw new ApplicationException($"Nepodařilo se v databázi nalézt vydaný tranzit " +
                    $" {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }

            // Reading .Value needs the owner id to be set on the record; the same owner later
            // becomes the notice's recipient.
            vlastníkId = (ZallaDor.Common.CeleCislo)(long)tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Only the three listed states accept this message; any other state stops processing
            // with an exception that prints the state through the TcpVydaneStav enum.
            switch (tcpv.Metadata_Stav)
            {
                case (int) TcpVydaneStav.ReseniNesrovnalosti:
                case (int) StavTCP.TcpVydaný__PřijatoPropuštění:
                case (int) TcpVydaneStav.Uzavreno:
                    break;
                default:
                    throw new ApplicationException($"Zpráva E_AMD_NOT  (CZ079C) přišla ve chvíli, kdy je doklad ve stavu {(TcpVydaneStav) tcpv.Metadata_Stav}. " +
                        $"Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            // Both the stored record and the incoming message are parsed into XML trees, so the
            // incoming data can be applied to the record in XML form.
            var soucasnyStav = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            var nalezenoVeSpisu = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // The current tree is passed first and is the one serialized afterwards, so whatever
            // UpdateOriginalXml changes must land in soucasnyStav to reach the record.
            UpdateOriginalXml(soucasnyStav.Document.Root, nalezenoVeSpisu.Document.Root);

            // The merged tree is serialized without formatting and turned back into a TcpV, with
            // the loaded record as the second argument; the result replaces the tcpv field.
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(soucasnyStav.ToString(SaveOptions.DisableFormatting), tcpv);

            // Joins amendment date and text with a comma; when both are null the stored text is
            // just ", ".
            tcpv.Metadata_CUInfo = $"{tcpv.TransitOperation_amendmentDateAndTime}, {tcpv.TransitOperation_amendmentText}";

            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;

            // The save comes after every field change, so the info text and timestamp are part of
            // it.
            Queries.SaveChanges(_dc);

            // Raises the edit event for this issued-transit document so document lists can
            // refresh.
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.TcpVydané, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ079C - E_AMD_NOT - Vyrozumění o opravě na základě ustanovení § 17 odst. 2 celního zákona" +
                $" s MRN {mrn}.", 0);

            Zpráva zpráva = new Zpráva
            {
                Typ = TypZprávy.ze2_ZGRC,
                Titulek = "TcpV - CZ079C - E_AMD_NOT - Vyrozumění o opravě na základě ustanovení § 17 odst. 2 celního zákona",
            };
            // The MRN is upper-cased and HTML-encoded before it goes into the markup; a null MRN
            // leaves the sentence ending after "MRN".
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                $"Celní úřad odeslání zasílá držiteli režimu " +
                $"<span style = \"color: #3a82b0; font-weight: bold;\">aktuální data TCP po provedení opravy</span> " +
                $"u dokladu s MRN {WebUtility.HtmlEncode(mrn?.ToUpper())}";

            // Failures while building the detail tables are caught, so the notice is still stored,
            // with a red error line in place of the details.
            try
            {
                StringBuilder strukturovaný_text = new StringBuilder();
                strukturovaný_text.AppendLine("<h3 style=\"margin-bottom:0;\">Tranzitní operace</h3>");
                strukturovaný_text.AppendLine("<table style=\"width: 100%;margin-top:0;\"");

                strukturovaný_text.AppendLine("  <tr>");
                strukturovaný_text.AppendLine($"    <td width=\"200\"; align=\"left\">{ "Datum oznámení odchylek:" }</td>");
                // A null notification date gives an empty cell; otherwise it is shown as
                // day.month.year with 24-hour time.
                strukturovaný_text.AppendLine($"    <td align=\"left\">{tcpv.TransitOperation_discrepanciesNotificationDate?.ToString("dd.MM.yyyy HH:mm:ss")}</td>");
                strukturovaný_text.AppendLine("  </tr>");

                // The description row is added only when there is text, and that text is
                // HTML-encoded.
                if (!String.IsNullOrEmpty(tcpv.TransitOperation_discrepanciesNotificationText))
                {
                    strukturovaný_text.AppendLine("  <tr>");
                    strukturovaný_text.AppendLine($"    <td width=\"100\"; align=\"left\">{ "Textový popis odchylek:" }</td>");
                    strukturovaný_text.AppendLine($"    <td align=\"left\">{WebUtility.HtmlEncode(tcpv.TransitOperation_discrepanciesNotificationText)}</td>");
                    strukturovaný_text.AppendLine("  </tr>");
                }

                strukturovaný_text.AppendLine("</table></br>");

                // The first table is appended before the change list is built, so if the change
                // list throws, the notice keeps this table followed by the error line.
                zpráva.Obsah += strukturovaný_text.ToString();


                // "Seznam změn:"
                strukturovaný_text = new StringBuilder();
                strukturovaný_text.AppendLine("<h3>Seznam změn:</h3>");
                strukturovaný_text.AppendLine("<table id=\"errors\" style=\"width: 100%;\"");

                strukturovaný_text.AppendLine("  <tr class=\"header\">");
                strukturovaný_text.AppendLine($"    <th align=\"left\">{ "č." }</th>");
                strukturovaný_text.AppendLine($"    <th align=\"left\">{ "Typ změny" }</th>");
                strukturovaný_text.AppendLine($"    <th align=\"left\">{ "Označení elementu" }</th>");
                strukturovaný_text.AppendLine($"    <th align=\"left\">{ "Původní hodnota" }</th>");
                strukturovaný_text.AppendLine($"    <th align=\"left\">{ "Nová hodnota" }</th>");
                strukturovaný_text.AppendLine("  </tr>");

                // anyRows records whether Difference produced at least one row; even drives the
                // alternating row classes.
                var anyRows = false;
                bool even = false;

                foreach (var difference in tcpv.Difference)
                {
                    // even starts false, so the first row gets "data-row odd", the second
                    // "data-row", the third "data-row odd" again.
                    strukturovaný_text.AppendLine(even ? "  <tr class=\"data-row\">" : "  <tr class=\"data-row odd\">");
                    strukturovaný_text.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.sequenceNumber}")}</td>");
                    strukturovaný_text.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.type}")}</td>");
                    // Shows the raw element path and, in brackets, its translation through
                    // TcpV_Dictionaries.NodeTranslations with '/' as separator, all HTML-encoded.
                    strukturovaný_text.AppendLine($"    <td class=\"errorPointer\">{WebUtility.HtmlEncode($"{difference.path} ({difference.path.TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')})")}</td>");
                    strukturovaný_text.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.oldValue}")}</td>");
                    strukturovaný_text.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.newValue}")}</td>");
                    strukturovaný_text.AppendLine("  </tr>");
                    anyRows = true;

                    even = !even;
                }

                strukturovaný_text.AppendLine("</table>");
                strukturovaný_text.AppendLine(TABLE_DETAIL_SCRIPT);

                // When Difference is empty, the built table is discarded and a red "no list of
                // differences" line is appended instead.
                if (anyRows)
                {
                    zpráva.Obsah += strukturovaný_text.ToString();
                }
                else
                {
                    zpráva.Obsah += @"<span style=""color: Red;"">Zpráva neobsahuje žádný seznam rozdílů.</span>";
                }

            }
            catch (Exception)
            {
                zpráva.Obsah += @"<span style=""color: Red;"">Nepodařilo se načíst detail zprávy.</span>";
            }

            // The owner id is cast to int and used as the recipient, so the notice goes to the
            // record's owner.
            zpráva.AdresátId = (int)tcpv.Metadata_VlastnikId;

            zpráva.TcpVydanéId = tcpv.ID;
            // Mrn takes the upper-cased MRN, falls back to the upper-cased LRN when MRN is null,
            // and is null when both are.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ079C";
            páťa.VložZprávu(zpráva);
        }
    }
}
