/*
 * Processes one E_TSD_RSP response for an import document in three steps that share the dovozdu
 * field and the inherited lrn, mrn and vlastníkId values. NačtiDovoz finds the DovozDU and its
 * owner. It must run before the other overrides, which use dovozdu and vlastníkId without checking
 * them. UpravDovoz moves a waiting document forward one state, saves it through _dc and notifies
 * open document lists. ZalogujAVytvořZprávu reads the response XML into a DovozDU through
 * DovozDUFromXml and builds nested HTML sections from it. It then wraps the HTML in a JSON
 * template payload, writes a log line and stores the result as a message addressed to the owner.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using ZallaDor.PostLine.DataEF.Migrations;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Handles the E_TSD_RSP response (CZ303C) carrying the current data of an import
    /// temporary-storage declaration. It loads the matching DovozDU, moves it out of the waiting
    /// state, and sends the owner an HTML summary of the data.
    /// </summary>
    public class ZprávaE_TSD_RSP_CZ303C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Holds the import document found in NačtiDovoz. It is null until that method succeeds.
        /// UpravDovoz and ZalogujAVytvořZprávu dereference it without a check, so both depend on
        /// NačtiDovoz having already run on the same instance.
        /// </summary>
        private DovozDU dovozdu;

        /// <summary>
        /// The base constructor runs first, so the type name assigned in the body replaces anything
        /// the base may have put into NázevTypuZprávy.
        /// </summary>
        public ZprávaE_TSD_RSP_CZ303C() : base()
        {
            // The same text is used as MessageTypeName in the user message payload, so the
            // handler's type name and the message shown to the user match.
            NázevTypuZprávy = "E_TSD_RSP";
        }

        /// <summary>
        /// Fills dovozdu and vlastníkId from the lrn and mrn fields of the base class and hands the
        /// entity to the base through DovozDU. Either identifier may be null. Nothing is saved
        /// here; the only outcomes are a loaded document or an exception.
        /// </summary>
        protected override void NačtiDovoz()
        {
            // Looks the document up by the LRN and MRN taken from the response. Everything later
            // in the handler relies on dovozdu being set here, so a failed lookup has to stop
            // processing.
            dovozdu = NačtiDovozDU(lrn, mrn, true);
            // The message names only the identifiers that are present. With both it reads "s LRN x
            // a s MRN y", and with only an MRN it reads "s MRN y".
            if (dovozdu == null) throw new ApplicationException(string.Format(
                    "Nepodařilo se v databázi nalézt DovozDU {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            // Value throws InvalidOperationException when the document has no owner. The owner id
            // is required because it is the addressee of the message built later.
            vlastníkId = dovozdu.Metadata_VlastnikId.Value;
            // Exposes the loaded document through the base class so that shared processing works
            // on the same tracked entity.
            DovozDU = dovozdu;
        }

        /// <summary>
        /// This response is accepted in any document state. The state check lives in UpravDovoz,
        /// which only changes documents that are waiting for it.
        /// </summary>
        protected override void OtestujStav()
        {
            // nothing to do
        }

        /// <summary>
        /// The only state change this response makes is CekaNaRSP to ZalozenaCject. Documents in
        /// any other state, including ones already moved by an earlier copy of this response, are
        /// left untouched and are not saved again.
        /// </summary>
        protected override void UpravDovoz()
        {
            // Metadata_Stav is stored as an int, so the enum is cast for the comparison. For a
            // document in CekaNaRSP, the block ends with the previous state set to CekaNaRSP and
            // the current state set to ZalozenaCject. For any other stored value, nothing is saved
            // and no notification is sent.
            if (dovozdu.Metadata_Stav == (int)StavDU.CekaNaRSP)
            {
                // The current state has to be copied before it is overwritten, otherwise the
                // previous-state field would just receive the new value.
                dovozdu.Metadata_PredchoziStav = dovozdu.Metadata_Stav;
                // The state fields are assigned on the entity loaded in NačtiDovoz. SaveChanges
                // below writes both state fields and the timestamp in one call.
                dovozdu.Metadata_Stav = (int)StavDU.ZalozenaCject;
                // DateTime.Now is local server time, while the payload built later stamps
                // TimestampIso with DateTimeOffset.UtcNow. The two recorded times can therefore
                // differ by the server's UTC offset.
                dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;
                // The save comes before the list notification so that clients refreshing in
                // response read the new state, not the old one.
                Queries.SaveChanges(_dc, null);
                // Tells open document lists that this DovozDU changed, so they reload it.
                páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.Otevreni, TypDokladu.DovozDU);
            }
        }

        /// <summary>
        /// Builds the user message from the decoded response rather than from the stored entity, so
        /// it shows what the customs office sent. It then logs the message and stores it for the
        /// document owner.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // Database message record. It stays empty while the HTML is built and gets its fields
            // only at the end, just before VložZprávu stores it.
            Zpráva zpráva = new Zpráva();
            // Display name of the document type. It is used as DocumentType in the payload and as
            // the first part of the log line.
            string nazevDokladu = "Dovoz DU";
            // Guid.ToString() gives the hyphenated 36-character form in lowercase hex digits. It
            // is uppercased later when it is placed into DocumentUUID.
            Guid docUuid = dovozdu.UUID;
            // The stored document title is passed unchanged as DocumentName. Unlike the HTML
            // values, it comes from the database entity and not from the response.
            string docTitle = dovozdu.Metadata_Nazev;
            // Placeholder "---" is used when the identifier is missing. A value such as "25cz1234"
            // is shown as "25CZ1234".
            string mrnDoc = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            // Same rule as for the MRN. Because IsNullOrEmpty is used, an empty LRN also becomes
            // "---", so an empty string never reaches the short message, the log line or the
            // payload.
            string lrnDoc = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();
            // One severity value feeds three places: the payload's Severity, the CSS variable name
            // in ShortMessage and, through an integer cast, the Typ of the stored message.
            // Changing it here changes all three together.
            Severity severity = Severity.info;

            // Header values come from the response XML. MRN and LRN fall back to the values of the
            // request when the XML leaves them null.
            DovozDU dovozduFront = rozšifrovanáZpráva.DovozDUFromXml();
            
            // Sestavení HTML zprávy ze struktury z XSD
            StringBuilder longTextHtml = new StringBuilder();
            // The header table is always written and always contains the MRN and LRN rows. Every
            // other header row is added only when the response carries that value.
            longTextHtml.AppendLine("<h4>Hlavička prohlášení o dočasném uskladnění</h4>");
            longTextHtml.AppendLine("<table>");
            longTextHtml.AppendLine("  <tr>");
            // The label cell and value cell pattern used here is repeated for every two-column row
            // in the tables below.
            longTextHtml.AppendLine("    <td>MRN:</td>");
            // Every text that comes from the response is HTML-encoded, because the result is
            // rendered as HTML. Dates and numbers formatted in code are appended without encoding.
            longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.temporaryStorageOperation_MRN ?? mrnDoc) + "</td>");
            longTextHtml.AppendLine("  </tr>");
            longTextHtml.AppendLine("  <tr>");
            longTextHtml.AppendLine("    <td>LRN:</td>");
            // As with MRN, the response value wins, and lrnDoc is used only when the XML field is
            // null. An empty string from the XML is not null, so it produces an empty cell instead
            // of the "---" fallback.
            longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.temporaryStorageOperation_LRN ?? lrnDoc) + "</td>");
            longTextHtml.AppendLine("  </tr>");
            // Optional date rows follow one pattern. The row is written only when the nullable has
            // a value, so the ?. inside the cell always yields formatted text and never leaves the
            // cell empty.
            if (dovozduFront.temporaryStorageOperation_registrationDateAndTime.HasValue)
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Datum a čas podání CP DU:</td>");
                // The separators in this pattern are fixed, but ':' is the culture's time
                // separator when formatted. The output depends on the server's current culture.
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + dovozduFront.temporaryStorageOperation_registrationDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss") + "</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // Same format as the registration time: day and month are zero-padded to two digits
            // and the hour uses the 24-hour clock.
            if (dovozduFront.temporaryStorageOperation_decisionDateAndTime.HasValue)
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Datum a čas rozhodnutí o povolení dočasného uskladnění:</td>");
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + dovozduFront.temporaryStorageOperation_decisionDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss") + "</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // Text values are tested with IsNullOrEmpty, so an element that is present but empty
            // produces no row. This differs from MRN and LRN above, which always get a row.
            if (!string.IsNullOrEmpty(dovozduFront.temporaryStorageOperation_decisionResultCode))
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Kód výsledku rozhodnutí:</td>");
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.temporaryStorageOperation_decisionResultCode) + "</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // Free text from the customs office. Encoding turns characters such as < and & into
            // entities, so the description is shown literally and cannot break the surrounding
            // table.
            if (!string.IsNullOrEmpty(dovozduFront.temporaryStorageOperation_decisionDescription))
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Popis rozhodnutí:</td>");
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.temporaryStorageOperation_decisionDescription) + "</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // This row appears only when the response contains a time limit. Without one, the
            // table simply has no deadline row.
            if (dovozduFront.temporaryStorageOperation_temporaryStorageTimeLimit.HasValue)
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Lhůta na ukončení uskladnění:</td>");
                // This value is a deadline, so only the date part is shown.
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + dovozduFront.temporaryStorageOperation_temporaryStorageTimeLimit?.ToString("dd.MM.yyyy") + "</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // Guarantee amounts use the same N2 format and the fixed CZK label here and in the
            // write-off blocks further down, so all amounts in the message look alike.
            if (dovozduFront.temporaryStorageOperation_guaranteeAmount.HasValue)
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Stanovená výše zajištění:</td>");
                // N2 uses the current culture. For example, 12345.5 becomes "12 345,50" under
                // cs-CZ and "12,345.50" under en-US. The currency label is fixed text, not read
                // from the response.
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + dovozduFront.temporaryStorageOperation_guaranteeAmount?.ToString("N2") + " CZK</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // The remaining amount is formatted exactly like the set amount above, so the two can
            // be compared directly in the output.
            if (dovozduFront.temporaryStorageOperation_remainingGuaranteeAmount.HasValue)
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Zbývající výše zajištění:</td>");
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + dovozduFront.temporaryStorageOperation_remainingGuaranteeAmount?.ToString("N2") + " CZK</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // The state text is shown as received. It is not mapped to StavDU and does not affect
            // Metadata_Stav, which only UpravDovoz changes.
            if (!string.IsNullOrEmpty(dovozduFront.temporaryStorageOperation_state))
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Stav:</td>");
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.temporaryStorageOperation_state) + "</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // Time at which the office provided the data. It uses the same date and time format as
            // the other header timestamps.
            if (dovozduFront.temporaryStorageOperation_responseDateAndTime.HasValue)
            {
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Datum a čas poskytnutí dat:</td>");
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + dovozduFront.temporaryStorageOperation_responseDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss") + "</td>");
                longTextHtml.AppendLine("  </tr>");
            }
            // The header table ends here. Each following section opens and closes its own table,
            // so none of them is nested inside this one.
            longTextHtml.AppendLine("</table>");

            // Celní úřad vykonávající dohled
            if (!string.IsNullOrEmpty(dovozduFront.supervisingCustomsOffice_referenceNumber))
            {
                // The whole section, heading included, is left out when the reference number is
                // null or empty, so no empty table is produced.
                longTextHtml.AppendLine("<h4>Celní úřad vykonávající dohled</h4>");
                longTextHtml.AppendLine("<table>");
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Referenční číslo:</td>");
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.supervisingCustomsOffice_referenceNumber) + "</td>");
                longTextHtml.AppendLine("  </tr>");
                longTextHtml.AppendLine("</table>");
            }

            // Deklarant
            if (!string.IsNullOrEmpty(dovozduFront.declarant_identificationNumber) ||
                !string.IsNullOrEmpty(dovozduFront.declarant_name))
            {
                // The section appears when either the name or the identification number is
                // present. The address rows are checked one by one inside it, so an address sent
                // without a name and without a number is never shown.
                longTextHtml.AppendLine("<h4>Deklarant</h4>");
                longTextHtml.AppendLine("<table>");
                // The name row is written before the identification number row, even though the
                // enclosing condition tests them in the opposite order.
                if (!string.IsNullOrEmpty(dovozduFront.declarant_name))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Název, jméno:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.declarant_name) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.declarant_identificationNumber))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Identifikační číslo:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.declarant_identificationNumber) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                // Only the street decides whether this row appears, so a house number sent without
                // a street is dropped. For example, street A with number 12 gives "A 12".
                if (!string.IsNullOrEmpty(dovozduFront.declarant_address_street))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Ulice a číslo:</td>");
                    // Street and number are joined with a space. A missing number leaves a
                    // trailing space, and encoding the joined string covers both parts.
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.declarant_address_street + " " + dovozduFront.declarant_address_number) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.declarant_address_city))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Město:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.declarant_address_city) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.declarant_address_postCode))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>PSČ:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.declarant_address_postCode) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                // Country is shown as sent in the response, encoded and without any translation or
                // lookup.
                if (!string.IsNullOrEmpty(dovozduFront.declarant_address_country))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Země:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.declarant_address_country) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                longTextHtml.AppendLine("</table>");
            }

            // Zástupce
            if (!string.IsNullOrEmpty(dovozduFront.representative_identificationNumber) ||
                !string.IsNullOrEmpty(dovozduFront.representative_name))
            {
                // Mirrors the declarant section field for field, using the representative_ values.
                // The same presence rules apply, including the trailing space when the house
                // number is missing.
                longTextHtml.AppendLine("<h4>Zástupce</h4>");
                longTextHtml.AppendLine("<table>");
                if (!string.IsNullOrEmpty(dovozduFront.representative_name))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Název, jméno:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.representative_name) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.representative_identificationNumber))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Identifikační číslo:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.representative_identificationNumber) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.representative_address_street))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Ulice a číslo:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.representative_address_street + " " + dovozduFront.representative_address_number) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.representative_address_city))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Město:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.representative_address_city) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.representative_address_postCode))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>PSČ:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.representative_address_postCode) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(dovozduFront.representative_address_country))
                {
                    longTextHtml.AppendLine("  <tr>");
                    longTextHtml.AppendLine("    <td>Země:</td>");
                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(dovozduFront.representative_address_country) + "</td>");
                    longTextHtml.AppendLine("  </tr>");
                }
                longTextHtml.AppendLine("</table>");
            }

            // Souhrnná zásilka
            if (dovozduFront.consignment_totalGrossMass.HasValue)
            {
                // The summary consignment section holds only the total gross mass, so it is
                // skipped entirely when that value is missing.
                longTextHtml.AppendLine("<h4>Souhrnná zásilka</h4>");
                longTextHtml.AppendLine("<table>");
                longTextHtml.AppendLine("  <tr>");
                longTextHtml.AppendLine("    <td>Celková hrubá hmotnost:</td>");
                // N6 keeps six decimals. For example, 12.5 is shown as "12.500000" (with the
                // culture's separators).
                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + dovozduFront.consignment_totalGrossMass?.ToString("N6") + " kg</td>");
                longTextHtml.AppendLine("  </tr>");
                longTextHtml.AppendLine("</table>");
            }

            // Dílčí zásilky a zbožové položky
            if (dovozduFront.consignment_consignmentHouseLevel != null && dovozduFront.consignment_consignmentHouseLevel.Count > 0)
            {
                // Consignments without a goods list count as zero. For example, lists of 2, null
                // and 3 items give 5.
                int totalGoodsItemsCount = dovozduFront.consignment_consignmentHouseLevel.Sum(chl => chl.goodsItem?.Count ?? 0);
                // Both counts appear in the heading. For example, two consignments with 2 and 3
                // goods items give "Dílčí zásilky (2) - Zbožové položky (5)". The heading is left
                // out along with the whole block when the list is null or empty.
                longTextHtml.AppendLine($"<h4>Dílčí zásilky ({dovozduFront.consignment_consignmentHouseLevel.Count}) - Zbožové položky ({totalGoodsItemsCount})</h4>");
                
                // Consignments, goods items, packaging, documents and write-offs are all sorted by
                // their number, so the output does not depend on the order in the XML.
                foreach (var chl in dovozduFront.consignment_consignmentHouseLevel.OrderBy(chl => chl.sequenceNumber))
                {
                    // Each consignment is wrapped in an indented div with a blue left border. The
                    // matching closing tag is the last append of this loop body.
                    longTextHtml.AppendLine($"<div style=\"margin-left: 1em; margin-bottom: 1em; border-left: 3px solid #007bff; padding-left: 10px;\">");
                    // The sequence number is inserted through interpolation without encoding, in
                    // the same way as the other numeric values.
                    longTextHtml.AppendLine($"<h5>Dílčí zásilka #{chl.sequenceNumber}</h5>");
                    
                    // Consignment mass uses the same N6 format and kg label as the summary total
                    // above.
                    if (chl.totalGrossMass.HasValue)
                    {
                        longTextHtml.AppendLine($"<p><strong>Celková hrubá hmotnost:</strong> {chl.totalGrossMass?.ToString("N6")} kg</p>");
                    }

                    // Zbožové položky v dílčí zásilce
                    if (chl.goodsItem != null && chl.goodsItem.Count > 0)
                    {
                        // LINQ OrderBy is a stable sort, so goods items that share a number keep
                        // the order they have in the list.
                        foreach (var cpoloz in chl.goodsItem.OrderBy(g => g.goodsItemNumber))
                        {
                            // Only an explicit true counts as written off. Any other value shows
                            // "Ne".
                            string writtenOffText = cpoloz.writtenOff == true ? "✓ ODEPSÁNO" : "Ne";
                            // Green for a written-off item and grey otherwise. The color goes
                            // directly into the style attribute of the status cell further down.
                            string writtenOffColor = cpoloz.writtenOff == true ? "#28a745" : "#6c757d";
                            
                            // Opens the goods item div. It stays open until after the packaging,
                            // previous document and write-off blocks for this item.
                            longTextHtml.AppendLine("<div style=\"margin: 10px 0; padding: 10px; border: 1px solid #dee2e6; border-radius: 4px; background-color: #f8f9fa;\">");
                            longTextHtml.AppendLine($"<h6 style=\"margin: 0 0 10px 0; color: #495057;\">Zbožová položka #{cpoloz.goodsItemNumber}</h6>");
                            // This table holds the item's own fields. The declaration item number,
                            // description, declared gross mass and write-off status always get a
                            // row; every other row depends on the data.
                            longTextHtml.AppendLine("<table style=\"width: 100%; margin-bottom: 10px;\">");
                            longTextHtml.AppendLine("  <tr>");
                            longTextHtml.AppendLine("    <td style=\"width: 40%;\">Číslo položky v deklaraci:</td>");
                            // Numbers are not encoded because their text cannot contain markup.
                            longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + (cpoloz.declarationGoodsItemNumber?.ToString() ?? "---") + "</td>");
                            longTextHtml.AppendLine("  </tr>");
                            longTextHtml.AppendLine("  <tr>");
                            longTextHtml.AppendLine("    <td>Popis zboží:</td>");
                            // The ?? fallback replaces only null, so an empty description produces
                            // an empty cell rather than "---".
                            longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(cpoloz.commodity_descriptionOfGoods ?? "---") + "</td>");
                            longTextHtml.AppendLine("  </tr>");
                            
                            // Each of the three code rows below is shown only when it is
                            // non-empty, so an item can show any combination of them.
                            if (!string.IsNullOrEmpty(cpoloz.commodity_cusCode))
                            {
                                longTextHtml.AppendLine("  <tr>");
                                longTextHtml.AppendLine("    <td>CUS kód:</td>");
                                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(cpoloz.commodity_cusCode) + "</td>");
                                longTextHtml.AppendLine("  </tr>");
                            }
                            if (!string.IsNullOrEmpty(cpoloz.commodity_commodityCode_harmonizedSystemSubHeadingCode))
                            {
                                longTextHtml.AppendLine("  <tr>");
                                longTextHtml.AppendLine("    <td>HS kód:</td>");
                                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(cpoloz.commodity_commodityCode_harmonizedSystemSubHeadingCode) + "</td>");
                                longTextHtml.AppendLine("  </tr>");
                            }
                            if (!string.IsNullOrEmpty(cpoloz.commodity_commodityCode_combinedNomenclatureCode))
                            {
                                longTextHtml.AppendLine("  <tr>");
                                longTextHtml.AppendLine("    <td>Kód kombinované nomenklatury:</td>");
                                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(cpoloz.commodity_commodityCode_combinedNomenclatureCode) + "</td>");
                                longTextHtml.AppendLine("  </tr>");
                            }
                            
                            longTextHtml.AppendLine("  <tr>");
                            longTextHtml.AppendLine("    <td>Deklarovaná hrubá hmotnost:</td>");
                            // The row is always present. A missing mass shows "--- kg".
                            longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + (cpoloz.weight_grossMass?.ToString("N6") ?? "---") + " kg</td>");
                            longTextHtml.AppendLine("  </tr>");
                            
                            // Remaining mass is shown only when it is sent, so for items without
                            // it the row is absent instead of showing "---".
                            if (cpoloz.weight_remainingGrossMass.HasValue)
                            {
                                longTextHtml.AppendLine("  <tr>");
                                longTextHtml.AppendLine("    <td>Zbývající hmotnost:</td>");
                                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + cpoloz.weight_remainingGrossMass?.ToString("N6") + " kg</td>");
                                longTextHtml.AppendLine("  </tr>");
                            }
                            
                            // Decision type and decision reason are separate rows, and either one
                            // can appear without the other.
                            if (!string.IsNullOrEmpty(cpoloz.typeOfDecision))
                            {
                                longTextHtml.AppendLine("  <tr>");
                                longTextHtml.AppendLine("    <td>Typ rozhodnutí:</td>");
                                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(cpoloz.typeOfDecision) + "</td>");
                                longTextHtml.AppendLine("  </tr>");
                            }
                            if (!string.IsNullOrEmpty(cpoloz.decisionReason))
                            {
                                longTextHtml.AppendLine("  <tr>");
                                longTextHtml.AppendLine("    <td>Důvod rozhodnutí:</td>");
                                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(cpoloz.decisionReason) + "</td>");
                                longTextHtml.AppendLine("  </tr>");
                            }
                            // The status row is written for every item, so a missing status row
                            // never stands for "not written off".
                            longTextHtml.AppendLine("  <tr>");
                            longTextHtml.AppendLine("    <td>Status odpisu:</td>");
                            // Text and color here come from the two fixed literals above, so they
                            // are not encoded.
                            longTextHtml.AppendLine("    <td style=\"font-weight: bold; color: " + writtenOffColor + ";\">" + writtenOffText + "</td>");
                            longTextHtml.AppendLine("  </tr>");
                            
                            // The write-off unit is shown encoded, as received, and only when
                            // non-empty.
                            if (!string.IsNullOrEmpty(cpoloz.writeOffUnit))
                            {
                                longTextHtml.AppendLine("  <tr>");
                                longTextHtml.AppendLine("    <td>Odpisová jednotka:</td>");
                                longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(cpoloz.writeOffUnit) + "</td>");
                                longTextHtml.AppendLine("  </tr>");
                            }
                            
                            // The table is closed before the packaging, document and write-off
                            // blocks, which are siblings inside the goods item div.
                            longTextHtml.AppendLine("</table>");
                            
                            // Balení
                            if (cpoloz.packaging != null && cpoloz.packaging.Count > 0)
                            {
                                // The packaging block is a four-column table with a grey header
                                // row. Each entry adds one row with four matching cells, so the
                                // header and the body rows must be changed together.
                                longTextHtml.AppendLine("<div style=\"margin: 5px 0;\">");
                                longTextHtml.AppendLine($"<strong>Balení ({cpoloz.packaging.Count}):</strong>");
                                longTextHtml.AppendLine("<table style=\"width: 100%; margin-top: 5px; border-collapse: collapse;\">");
                                longTextHtml.AppendLine("  <tr style=\"background-color: #e9ecef;\">");
                                longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Poř. č.</th>");
                                longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Počet kusů</th>");
                                longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Druh</th>");
                                longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Dopravní označení</th>");
                                longTextHtml.AppendLine("  </tr>");
                                // Entries are ordered by sequence number, and that number is also
                                // printed in the first column.
                                foreach (var pack in cpoloz.packaging.OrderBy(p => p.sequenceNumber))
                                {
                                    longTextHtml.AppendLine("  <tr>");
                                    longTextHtml.AppendLine($"    <td style=\"border: 1px solid #ccc; padding: 4px;\">{pack.sequenceNumber}</td>");
                                    // numberOfPackages is nullable, and a missing count shows
                                    // "---" instead of an empty cell.
                                    longTextHtml.AppendLine("    <td style=\"border: 1px solid #ccc; padding: 4px;\">" + (pack.numberOfPackages?.ToString() ?? "---") + "</td>");
                                    // typeOfPackages and shippingMarks fall back only on null, so
                                    // an empty string stays an empty cell.
                                    longTextHtml.AppendLine("    <td style=\"border: 1px solid #ccc; padding: 4px;\">" + WebUtility.HtmlEncode(pack.typeOfPackages ?? "---") + "</td>");
                                    longTextHtml.AppendLine("    <td style=\"border: 1px solid #ccc; padding: 4px;\">" + WebUtility.HtmlEncode(pack.shippingMarks ?? "---") + "</td>");
                                    longTextHtml.AppendLine("  </tr>");
                                }
                                longTextHtml.AppendLine("</table>");
                                longTextHtml.AppendLine("</div>");
                            }

                            // Předchozí doklady
                            if (cpoloz.previousDocument != null && cpoloz.previousDocument.Count > 0)
                            {
                                // Previous documents use a three-column table in the same style as
                                // packaging. The count in the heading is the list length, which
                                // the sorting below does not change.
                                longTextHtml.AppendLine("<div style=\"margin: 5px 0;\">");
                                longTextHtml.AppendLine($"<strong>Předchozí doklady ({cpoloz.previousDocument.Count}):</strong>");
                                longTextHtml.AppendLine("<table style=\"width: 100%; margin-top: 5px; border-collapse: collapse;\">");
                                longTextHtml.AppendLine("  <tr style=\"background-color: #e9ecef;\">");
                                longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Druh</th>");
                                longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Referenční číslo</th>");
                                longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Číslo položky</th>");
                                longTextHtml.AppendLine("  </tr>");
                                foreach (var prev in cpoloz.previousDocument.OrderBy(p => p.sequenceNumber))
                                {
                                    longTextHtml.AppendLine("  <tr>");
                                    // Missing text values are replaced by "---" before encoding,
                                    // so a cell is never empty.
                                    longTextHtml.AppendLine($"    <td style=\"border: 1px solid #ccc; padding: 4px;\">{WebUtility.HtmlEncode(prev.type ?? "---")}</td>");
                                    longTextHtml.AppendLine($"    <td style=\"border: 1px solid #ccc; padding: 4px;\">{WebUtility.HtmlEncode(prev.referenceNumber ?? "---")}</td>");
                                    // goodsItemIdentifier is numeric and nullable. It is converted
                                    // with ToString and gets the same "---" fallback, without
                                    // encoding.
                                    longTextHtml.AppendLine("    <td style=\"border: 1px solid #ccc; padding: 4px;\">" + (prev.goodsItemIdentifier?.ToString() ?? "---") + "</td>");
                                    longTextHtml.AppendLine("  </tr>");
                                }
                                longTextHtml.AppendLine("</table>");
                                longTextHtml.AppendLine("</div>");
                            }

                            // Odpisy
                            if (cpoloz.writeOff != null && cpoloz.writeOff.Count > 0)
                            {
                                // The write-off section has a green border and background to set
                                // it apart from the grey goods item box. Its count is the length
                                // of the write-off list.
                                longTextHtml.AppendLine("<div style=\"margin: 10px 0; padding: 10px; border: 2px solid #28a745; border-radius: 4px; background-color: #d4edda;\">");
                                longTextHtml.AppendLine($"<strong style=\"color: #155724;\">Odpisy ({cpoloz.writeOff.Count}):</strong>");
                                
                                // Each write-off gets its own bordered div inside the section div.
                                // The two closing tags below must stay paired with these openings.
                                foreach (var writeOff in cpoloz.writeOff.OrderBy(w => w.sequenceNumber))
                                {
                                    // Opens one white box per write-off. The box holds the
                                    // write-off's table and its optional packaging block.
                                    longTextHtml.AppendLine("<div style=\"margin: 10px 0; padding: 8px; border: 1px solid #c3e6cb; border-radius: 4px; background-color: #fff;\">");
                                    // In this table every row is optional except the sequence
                                    // number, which is always written and shows "---" when it is
                                    // null.
                                    longTextHtml.AppendLine("<table style=\"width: 100%;\">");
                                    
                                    longTextHtml.AppendLine("  <tr>");
                                    longTextHtml.AppendLine("    <td style=\"width: 40%;\">Pořadové číslo odpisu:</td>");
                                    // sequenceNumber is nullable here. The default comparer used
                                    // by OrderBy places null before any value, so write-offs
                                    // without a number are listed first.
                                    longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + (writeOff.sequenceNumber?.ToString() ?? "---") + "</td>");
                                    longTextHtml.AppendLine("  </tr>");
                                    
                                    // The MRN of the follow-up document is highlighted in blue to
                                    // set it apart from the item's own identifiers.
                                    if (!string.IsNullOrEmpty(writeOff.MRN))
                                    {
                                        longTextHtml.AppendLine("  <tr>");
                                        longTextHtml.AppendLine("    <td>MRN následného dokladu:</td>");
                                        longTextHtml.AppendLine("    <td style=\"font-weight: bold; color: #007bff;\">" + WebUtility.HtmlEncode(writeOff.MRN) + "</td>");
                                        longTextHtml.AppendLine("  </tr>");
                                    }
                                    
                                    // The number is interpolated only after HasValue has been
                                    // checked, so this cell is never empty.
                                    if (writeOff.declarationGoodsItemNumber.HasValue)
                                    {
                                        longTextHtml.AppendLine("  <tr>");
                                        longTextHtml.AppendLine("    <td>Číslo položky následného dokladu:</td>");
                                        longTextHtml.AppendLine($"    <td style=\"font-weight: bold\">{writeOff.declarationGoodsItemNumber}</td>");
                                        longTextHtml.AppendLine("  </tr>");
                                    }
                                    
                                    if (writeOff.writeOffDateTime.HasValue)
                                    {
                                        longTextHtml.AppendLine("  <tr>");
                                        longTextHtml.AppendLine("    <td>Datum a čas odpisu:</td>");
                                        // Write-off time uses the same format as the header
                                        // timestamps.
                                        longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + writeOff.writeOffDateTime?.ToString("dd.MM.yyyy HH:mm:ss") + "</td>");
                                        longTextHtml.AppendLine("  </tr>");
                                    }
                                    
                                    if (writeOff.grossMass.HasValue)
                                    {
                                        longTextHtml.AppendLine("  <tr>");
                                        longTextHtml.AppendLine("    <td>Odepsaná hrubá hmotnost:</td>");
                                        // Written-off mass is shown in green with six decimals,
                                        // matching the other masses so it can be compared with the
                                        // item's declared and remaining mass.
                                        longTextHtml.AppendLine("    <td style=\"font-weight: bold; color: #28a745;\">" + writeOff.grossMass?.ToString("N6") + " kg</td>");
                                        longTextHtml.AppendLine("  </tr>");
                                    }
                                    
                                    if (writeOff.guaranteeAmount.HasValue)
                                    {
                                        longTextHtml.AppendLine("  <tr>");
                                        longTextHtml.AppendLine("    <td>Odpisovaná výše zajištění:</td>");
                                        // Amount written off in this write-off, formatted like the
                                        // guarantee amounts in the header.
                                        longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + writeOff.guaranteeAmount?.ToString("N2") + " CZK</td>");
                                        longTextHtml.AppendLine("  </tr>");
                                    }
                                    
                                    if (writeOff.originalGuaranteeAmount.HasValue)
                                    {
                                        longTextHtml.AppendLine("  <tr>");
                                        longTextHtml.AppendLine("    <td>Původní odpisovaná výše zajištění:</td>");
                                        // The original amount is shown only when the response
                                        // includes it, next to the current amount above.
                                        longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + writeOff.originalGuaranteeAmount?.ToString("N2") + " CZK</td>");
                                        longTextHtml.AppendLine("  </tr>");
                                    }
                                    
                                    if (!string.IsNullOrEmpty(writeOff.otherDocumentReferenceNumber))
                                    {
                                        longTextHtml.AppendLine("  <tr>");
                                        longTextHtml.AppendLine("    <td>Označení jiného následného dokladu:</td>");
                                        // Reference of a follow-up document identified by
                                        // something other than an MRN. The row is shown only when
                                        // the value is non-empty.
                                        longTextHtml.AppendLine("    <td style=\"font-weight: bold\">" + WebUtility.HtmlEncode(writeOff.otherDocumentReferenceNumber) + "</td>");
                                        longTextHtml.AppendLine("  </tr>");
                                    }
                                    
                                    // Closes the write-off table, so the packaging block below
                                    // sits after it inside the write-off box rather than inside
                                    // the table.
                                    longTextHtml.AppendLine("</table>");
                                    
                                    // Balení v odpisu
                                    if (writeOff.packaging != null && writeOff.packaging.Count > 0)
                                    {
                                        // Write-off packaging has three columns and no sequence
                                        // number column, although its rows are still ordered by
                                        // sequence number.
                                        longTextHtml.AppendLine("<div style=\"margin-top: 5px;\">");
                                        longTextHtml.AppendLine("<strong>Balení v odpisu:</strong>");
                                        longTextHtml.AppendLine("<table style=\"width: 100%; margin-top: 5px; border-collapse: collapse;\">");
                                        longTextHtml.AppendLine("  <tr style=\"background-color: #e9ecef;\">");
                                        longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Počet kusů</th>");
                                        longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Druh</th>");
                                        longTextHtml.AppendLine("    <th style=\"border: 1px solid #ccc; padding: 4px;\">Zbývající počet</th>");
                                        longTextHtml.AppendLine("  </tr>");
                                        foreach (var pack in writeOff.packaging.OrderBy(p => p.sequenceNumber))
                                        {
                                            longTextHtml.AppendLine("  <tr>");
                                            // Counts are numeric and nullable, with the usual
                                            // "---" fallback.
                                            longTextHtml.AppendLine("    <td style=\"border: 1px solid #ccc; padding: 4px;\">" + (pack.numberOfPackages?.ToString() ?? "---") + "</td>");
                                            longTextHtml.AppendLine("    <td style=\"border: 1px solid #ccc; padding: 4px;\">" + WebUtility.HtmlEncode(pack.typeOfPackages ?? "---") + "</td>");
                                            // The remaining count is shown next to the written-off
                                            // count so the balance per package type is visible in
                                            // each write-off.
                                            longTextHtml.AppendLine("    <td style=\"border: 1px solid #ccc; padding: 4px;\">" + (pack.remainingNumber?.ToString() ?? "---") + "</td>");
                                            longTextHtml.AppendLine("  </tr>");
                                        }
                                        longTextHtml.AppendLine("</table>");
                                        longTextHtml.AppendLine("</div>");
                                    }

                                    // Closes the per-write-off div opened inside the loop.
                                    longTextHtml.AppendLine("</div>"); // zakončení odpisu
                                }
                                
                                // This sits outside the write-off loop, so it closes the section
                                // div only once, after all write-offs have been written.
                                longTextHtml.AppendLine("</div>"); // zakončení sekce Odpisy
                            }

                            // Closes the goods item div opened at the start of this loop
                            // iteration.
                            longTextHtml.AppendLine("</div>");
                        }
                    }

                    // Closes the consignment div. The nested divs must stay balanced, otherwise
                    // later sections render inside the last consignment.
                    longTextHtml.AppendLine("</div>"); // zakončení div dílčí zásilky
                }
            }

            // The payload is serialized as the message body. ShortMessage and LongMessageHtml both
            // carry HTML, and the severity name selects a CSS variable; for Info it is
            // "--Info-color".
            UserMessageTemplatePayload zpráva2 = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = "Aktuální data CP DU",
                Severity = severity,
                MessageType = "CZ303C",
                MessageTypeName = "E_TSD_RSP",
                DocumentType = nazevDokladu,
                ShortMessage = "Celní úřad vám poskytl <span style=\"color: var(--" + severity.ToString() + "-color);\">aktuální data</span> CP DU nebo předloženého ENS pro doklad s MRN <b>" + WebUtility.HtmlEncode(mrnDoc) + "</b> a LRN <b>" + WebUtility.HtmlEncode(lrnDoc) + "</b>.",
                LongMessageHtml = longTextHtml.ToString(),
                MRN = mrnDoc,
                LRN = lrnDoc,
                DocumentUUID = docUuid.ToString().ToUpper(),
                DocumentName = docTitle,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };

            // The log line uses the placeholder form of MRN and LRN, so missing values appear as
            // "---".
            páťa.db.ZapišDoLogu(-1, nazevDokladu + " - " + zpráva2.MessageType + " - " + zpráva2.MessageTypeName + " - " + zpráva2.Title + " s MRN " + zpráva2.MRN + " a LRN " + zpráva2.LRN + ".", 0);
            // Produces "CZ303C - E_TSD_RSP - Aktuální data CP DU". The log line just above starts
            // with "Dovoz DU - ", continues with the same parts and ends with the MRN and LRN.
            zpráva.Titulek = zpráva2.MessageType + " - " + zpráva2.MessageTypeName + " - " + zpráva2.Title;
            // The whole payload, including the HTML, is stored as JSON in Obsah, while the title
            // is also kept separately in Titulek.
            zpráva.Obsah = SerializationHelper.SerializeJson(zpráva2);
            // Links the message to the import document by its database id, not by the UUID shown
            // in the payload.
            zpráva.DovozDUId = dovozdu.ID;
            // The owner id read in NačtiDovoz becomes the addressee.
            zpráva.AdresátId = (int)vlastníkId;
            // This field holds the uppercased MRN when the response had one, and otherwise the
            // LRN, which may be "---".
            zpráva.Mrn = mrn != null ? zpráva2.MRN : zpráva2.LRN;
            // The cast relies on Severity and TypZprávy sharing integer values. With severity
            // fixed to info, the message gets the TypZprávy member whose value equals that of
            // Severity.info.
            zpráva.Typ = (TypZprávy)severity;
            // TypZpravy receives only the message code "CZ303C", while Titulek and Obsah carry
            // both the code and the name.
            zpráva.TypZpravy = zpráva2.MessageType;
            // Called only after every field of the record has been assigned, so the message is
            // stored complete and in a single step.
            páťa.VložZprávu(zpráva);
        }
    }
}
