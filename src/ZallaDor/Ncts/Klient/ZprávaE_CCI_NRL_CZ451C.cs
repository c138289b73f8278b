/*
 * Handles an incoming CZ451C (E_CCI_NRL) customs message for an import record stored either as a
 * DDovozCP or as a DDovozZNH. NačtiDovoz finds the record by LRN/MRN and takes its owner id.
 * OtestujStav rejects records whose state has no defined handling. UpravDovoz parses
 * rozšifrovanáZpráva, moves the record to a new state, copies decision and payment data and saves.
 * ZalogujAVytvořZprávu renders the parsed message as HTML and posts it as a user message.
 * UpravDovoz writes zprávaDoc and hasPayment and ZalogujAVytvořZprávu reads them, so UpravDovoz
 * has to run first or rendering fails on a null zprávaDoc.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.DDovoz_CP;
using ZallaDor.Ncts.Klient.DDovoz_ZNH;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.HTMLTemplates;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using static ZallaDor.PostLine.DataEF.Extensions.DDovozCP_ToXmlExtension;
using static ZallaDor.PostLine.DataEF.Extensions.DDovozZNH_ToXmlExtension;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Handles one record kind per message. If both kinds could match, the CP record wins, because
    /// the ZNH lookup runs only when the CP lookup returns null.
    /// </summary>
    public class ZprávaE_CCI_NRL_CZ451C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Holds the loaded CP record. It is also copied into the inherited DDovozCP property, and
        /// the later steps test that property instead of this field.
        /// </summary>
        private DDovozCP ddovozcp;
        /// <summary>
        /// Holds the loaded ZNH record. It is set only when no CP record was found, and is then
        /// mirrored into the inherited DDovozZNH property.
        /// </summary>
        private DDovozZNH ddovozznh;

        /// <summary>
        /// Holds the incoming message parsed as a CP document. Both the CP and ZNH branches read
        /// decision data and all rendered HTML content from it.
        /// </summary>
        private DDovozCP zprávaDoc;
        /// <summary>
        /// True when the message root has a direct Payment child. It gates both the copying of
        /// payment fields in UpravDovoz and the fees table in ZalogujAVytvořZprávu.
        /// </summary>
        private bool hasPayment;

        #region Public methods

        /// <summary>
        /// Sets the message type name here, independent of which record kind is loaded later.
        /// </summary>
        public ZprávaE_CCI_NRL_CZ451C()
        {
            this.NázevTypuZprávy = "E_CCI_NRL";
        }

        #endregion Public methods

        #region Implementation

        protected override void NačtiDovoz()
        {
            // Looks up a CP record first. The ZNH lookup below runs only when this returns null,
            // so a CP record always takes precedence.
            this.ddovozcp = NačtiDDovozCP(lrn, mrn, false, "CZ451C");

            if (ddovozcp != null)
            {
                // Takes the owner id here; it later becomes the addressee (AdresátId) of the user
                // message posted in ZalogujAVytvořZprávu.
                this.vlastníkId = (CeleCislo)this.ddovozcp.Metadata_VlastnikId.Value;
                this.DDovozCP = this.ddovozcp;
            }
            else
            {
                this.ddovozznh = NačtiDDovozZNH(lrn, mrn, false, "CZ451C");

                if (ddovozznh != null)
                {
                    this.vlastníkId = (CeleCislo)this.ddovozznh.Metadata_VlastnikId.Value;
                    this.DDovozZNH = this.ddovozznh;
                }
            }

            // Fails when neither record kind exists. Each identifier part appears only when it is
            // not null: with only LRN "A" the tail reads "s LRN A", and with LRN "A" and MRN "B"
            // it reads "s LRN A a s MRN B".
            if ((ddovozcp == null) && (ddovozznh == null))
                throw new ApplicationException(string.Format(
                    "Nepodařilo se v databázi nalézt DDovozCP nebo DDovozZNH {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null && mrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));
        }

        /// <summary>
        /// Each record kind has a list of accepted states. Any other state reaches default and
        /// throws, including a null state, which matches no case. This stops processing before any
        /// change is made.
        /// </summary>
        protected override void OtestujStav()
        {
            #region Kontrola stavu i upravovaného dokladu

            if (ddovozcp != null)
            {
                switch (this.ddovozcp.Metadata_Stav)
                {
                    case (int)DDovozCPStav.Odeslano:
                    case (int)DDovozCPStav.AkceceptovanoCeskouSpravouCel:
                    case (int)DDovozCPStav.OdmitnutoCeskouSpravouCel:
                    case (int)DDovozCPStav.PozastavenoCeskouSpravouCel:
                    case (int)DDovozCPStav.VeFronte:
                    case (int)DDovozCPStav.Propusteno:
                        break;
                    default:
                        throw new ApplicationException(string.Format("Zpráva E_REG_NOT (CZ451C) přišla ve chvíli, kdy je doklad CP ve stavu {0}. Pro tuto kombinaci není definováno chování. " +
                            "Zpracovánízprávy bylo ukončeno.", (DDovozCPStav)this.ddovozcp.Metadata_Stav.Value).ToString());
                }
            }
            else if (ddovozznh != null)
            {
                // Odeslano is accepted here but has no case of its own in UpravDovoz, so there it
                // falls to the default branch and becomes KeVyrizeni.
                switch (this.ddovozznh.Metadata_Stav)
                {
                    case (int)DDovozZNHStav.Odeslano:
                    case (int)DDovozZNHStav.UdaneInformaceDoplnujeZadatel:
                    case (int)DDovozZNHStav.VyrizenoSKlady:
                    case (int)DDovozZNHStav.Pozastaveno:
                    case (int)DDovozZNHStav.NepotvrzenoINL:
                        break;
                    default:
                        throw new ApplicationException(string.Format("Zpráva E_REG_NOT (CZ451C) přišla ve chvíli, kdy je doklad ZNH ve stavu {0}. Pro tuto kombinaci není definováno chování. " +
                            "Zpracovánízprávy bylo ukončeno.", (DDovozZNHStav)this.ddovozznh.Metadata_Stav.Value).ToString());
                }
            }
            #endregion Kontrola stavu i upravovaného dokladu
        }

        /// <summary>
        /// All changes stay in memory until SaveChanges. The list notification and the status
        /// message follow only if saving succeeds, since an exception from SaveChanges ends the
        /// method.
        /// </summary>
        protected override void UpravDovoz()
        {
            // Parses as a CP document for both record kinds. For a ZNH record, only the payment
            // fields come from a second, ZNH-specific parse further down.
            this.zprávaDoc = rozšifrovanáZpráva.DDovozCPFromXml(null);
            // The LINQ to XML name "Payment" has no namespace, so it matches only a direct child
            // of the root in no namespace. Deeper Payment elements are not found.
            this.hasPayment = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None).Root.Element("Payment") != null;

            #region Změna stavu dokladu a jeho novelizace

            if (DDovozCP != null)
            {
                // Examples: Akceptovano gives true. Odmitnuto with previous state Akceptovano
                // gives true. Odmitnuto after Odeslano, or Propusteno, gives false.
                bool SePosilaleZprávaZPozastavenychDokladu = (this.ddovozcp.Metadata_Stav == (int)DDovozCPStav.AkceceptovanoCeskouSpravouCel) ||
                    (this.ddovozcp.Metadata_Stav == (int)DDovozCPStav.OdmitnutoCeskouSpravouCel && this.ddovozcp.Metadata_PredchoziStav == (int)DDovozCPStav.AkceceptovanoCeskouSpravouCel);

                // Saves the current state as the previous state before Metadata_Stav is
                // overwritten. The condition above has already read both values, so this order
                // keeps it consistent.
                this.ddovozcp.Metadata_PredchoziStav = this.ddovozcp.Metadata_Stav;
                // A true condition leads to ZadostVyrizenaCekaSeNaPotvrzeni. A false one leads to
                // KeVyrizeni, whichever accepted state the record was in.
                this.ddovozcp.Metadata_Stav = SePosilaleZprávaZPozastavenychDokladu ? (int)DDovozCPStav.ZadostVyrizenaCekaSeNaPotvrzeni : (int)DDovozCPStav.KeVyrizeni;
                this.ddovozcp.Metadata_NaposledyUpraveno = DateTime.Now;

                // Decision date and reason are overwritten on every message, even when the parsed
                // values are null.
                this.ddovozcp.ImportOperation_decisionDate = this.zprávaDoc.ImportOperation_decisionDate;
                this.ddovozcp.ImportOperation_decisionReason = this.zprávaDoc.ImportOperation_decisionReason;
                // Payment fields are replaced as a group only when a Payment element exists.
                // Without one, previously stored payment values stay untouched.
                if (hasPayment)
                {
                    this.ddovozcp.Payment_totalAmount = this.zprávaDoc.Payment_totalAmount;
                    this.ddovozcp.Payment_payableAmount = this.zprávaDoc.Payment_payableAmount;
                    this.ddovozcp.Payment_paymentReference = this.zprávaDoc.Payment_paymentReference;
                    this.ddovozcp.Payment_specificSymbol = this.zprávaDoc.Payment_specificSymbol;
                    this.ddovozcp.Payment_dueDate = this.zprávaDoc.Payment_dueDate;
                    this.ddovozcp.Payment_dueDateLimit = this.zprávaDoc.Payment_dueDateLimit;
                    this.ddovozcp.Payment_AmountByTaxType = this.zprávaDoc.Payment_AmountByTaxType;
                    this.ddovozcp.Payment_PaymentHistory = this.zprávaDoc.Payment_PaymentHistory;
                    this.ddovozcp.Metadata_DTPaymentListToPrint = true;


                }

                // Persists every tracked change on _dc, including the state transition and the
                // copied fields, in one call.
                Queries.SaveChanges(this._dc, null);
                // Raised after the save with the record id, so it refers to data already stored.
                this.páťa.RaiseDocListInvalid(this.ddovozcp.ID, TypOperace.editaceDokladu, TypDokladu.DovozCP, -1, "", "", false);

                // Receives the record only after its new state and fields are saved.
                SaveGeniusClearanceStatusMessage(ddovozcp);
            }
            else if (DDovozZNH != null)
            {
                int novýStav;

                // UdaneInformaceDoplnujeZadatel goes to VeFronte. VyrizenoSKlady, Pozastaveno,
                // NepotvrzenoINL and any other state, such as Odeslano, go to KeVyrizeni.
                switch (this.ddovozznh.Metadata_Stav)
                {
                    case (int)DDovozZNHStav.UdaneInformaceDoplnujeZadatel:
                        novýStav = (int)DDovozZNHStav.VeFronte;
                        break;
                    case (int)DDovozZNHStav.VyrizenoSKlady:
                    case (int)DDovozZNHStav.Pozastaveno:
                    case (int)DDovozZNHStav.NepotvrzenoINL:
                        novýStav = (int)DDovozZNHStav.KeVyrizeni;
                        break;
                    default: novýStav = (int)DDovozZNHStav.KeVyrizeni; break;
                }

                // Records the old state before assigning novýStav, the same order as in the CP
                // branch.
                this.ddovozznh.Metadata_PredchoziStav = this.ddovozznh.Metadata_Stav;
                this.ddovozznh.Metadata_Stav = novýStav;
                this.ddovozznh.Metadata_NaposledyUpraveno = DateTime.Now;

                // Decision data comes from the CP-parsed zprávaDoc even for a ZNH record.
                this.ddovozznh.ImportOperation_decisionDate = this.zprávaDoc.ImportOperation_decisionDate;
                this.ddovozznh.ImportOperation_decisionReason = this.zprávaDoc.ImportOperation_decisionReason;
                if (hasPayment)
                {
                    // Parses the same message text a second time, as a DDovozZNH, only to obtain
                    // the payment fields for this record kind.
                    var fullApi = this.rozšifrovanáZpráva.DDovozZNHFromXml(null);
                    this.ddovozznh.Payment_totalAmount = fullApi.Payment_totalAmount;
                    this.ddovozznh.Payment_payableAmount = fullApi.Payment_payableAmount;
                    this.ddovozznh.Payment_paymentReference = fullApi.Payment_paymentReference;
                    this.ddovozznh.Payment_specificSymbol = fullApi.Payment_specificSymbol;
                    this.ddovozznh.Payment_dueDate = fullApi.Payment_dueDate;
                    this.ddovozznh.Payment_dueDateLimit = fullApi.Payment_dueDateLimit;
                    this.ddovozznh.Payment_AmountByTaxType = fullApi.Payment_AmountByTaxType;
                    this.ddovozznh.Payment_PaymentHistory = fullApi.Payment_PaymentHistory;
                    this.ddovozznh.Metadata_DTPaymentListToPrint = true;
                }

                // Saves and notifies in the same order as the CP branch, with TypDokladu.DovozZNH.
                Queries.SaveChanges(this._dc, null);
                this.páťa.RaiseDocListInvalid(this.ddovozznh.ID, TypOperace.editaceDokladu, TypDokladu.DovozZNH, -1, "", "", false);

                SaveGeniusClearanceStatusMessage(ddovozznh);
            }
            #endregion Změna stavu dokladu a jeho novelizace
        }

        /// <summary>
        /// Builds the text from zprávaDoc, so it shows the incoming message rather than the stored
        /// record. NačtiDovoz has already thrown if neither record kind was found.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            #region Vytvoření zprávy
            Zpráva streamZprávy = new Zpráva();

            // Each of these ternaries tests DDovozCP. When it is null, DDovozZNH is used, and
            // NačtiDovoz guarantees it is then set.
            string sTypDokladu = (DDovozCP != null) ? "Dovoz CP" : "Dovoz ZNH";
            Guid uuid = (DDovozCP != null) ? DDovozCP.UUID : DDovozZNH.UUID;
            string nazev = (DDovozCP != null) ? DDovozCP.Metadata_Nazev : DDovozZNH.Metadata_Nazev;
            // A null or empty identifier becomes "---"; otherwise it is upper-cased, for example
            // "abc1" becomes "ABC1".
            string mrnOrDefault = string.IsNullOrEmpty(mrn) ? "---" : mrn.ToUpper();
            string lrnOrDefault = string.IsNullOrEmpty(lrn) ? "---" : lrn.ToUpper();

            // Severity is fixed. It sets the CSS colour variable in the short message and, through
            // the numeric cast further down, the stored message Typ.
            var payloadSeverity = ZallaDor.PostLine.DataEF.HTMLTemplates.Severity.success;

            // The top-level control block is rendered only when its code is non-empty.
            bool hasControl = !string.IsNullOrEmpty(this.zprávaDoc.ControlResult_code);
            // When ControlResults is null, the null int? compared with 0 gives false, so the
            // per-item block is skipped.
            bool hasDocsControl = this.zprávaDoc.ControlResults?.Count() > 0;

            StringBuilder so = new StringBuilder();

            // Links the stored message to exactly one record id, matching the branch chosen by
            // NačtiDovoz.
            if (DDovozCP != null)
                streamZprávy.DDovozCPId = DDovozCP.ID;
            else if (DDovozZNH != null)
                streamZprávy.DDovozZNHId = DDovozZNH.ID;

            // The decision table is always rendered. A missing date leaves its cell empty, because
            // ?. yields null and null interpolates as empty text.
            so.AppendLine("<table>");
            so.AppendLine("  <tr>");
            so.AppendLine("    <td>Datum rozhodnutí: </td>");
            // The format gives a two-digit day and month and a four-digit year, separated by dots.
            so.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.ImportOperation_decisionDate?.ToString("dd.MM.yyyy")}</td>");
            so.AppendLine("  </tr>");
            so.AppendLine("  <tr>");
            so.AppendLine("    <td>Důvod rozhodnutí: </td>");
            // Free text goes through HtmlText so characters such as < and & are escaped. Numeric
            // values elsewhere are interpolated directly.
            so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(this.zprávaDoc.ImportOperation_decisionReason)}</td>");
            so.AppendLine("  </tr>");
            so.AppendLine("</table>");

            if (hasPayment)
            {
                so.AppendLine("<h3>Poplatky:</h3>");
                so.AppendLine("<table>");
                so.AppendLine("  <tr>");
                so.AppendLine("    <td>Celková částka poplatků: </td>");
                // The total amount row is always written when hasPayment is true, even if the
                // value is null.
                so.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.Payment_totalAmount}</td>");
                so.AppendLine("  </tr>");
                if (this.zprávaDoc.Payment_payableAmount != null)
                {
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Částka k výběru: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.Payment_payableAmount}</td>");
                    so.AppendLine("  </tr>");
                }
                // Writes one row per tax type record, enumerating the collection directly.
                foreach (var paymentRecord in this.zprávaDoc.Payment_AmountByTaxType)
                {
                    so.AppendLine("  <tr>");
                    so.AppendLine($"    <td>Druh poplatku {HtmlText(paymentRecord.taxType)}: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{paymentRecord.amount}</td>");
                    so.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(this.zprávaDoc.Payment_paymentReference))
                {
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Variabilní symbol: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(this.zprávaDoc.Payment_paymentReference)}</td>");
                    so.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(this.zprávaDoc.Payment_specificSymbol))
                {
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Specifický symbol: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(this.zprávaDoc.Payment_specificSymbol)}</td>");
                    so.AppendLine("  </tr>");
                }
                if (this.zprávaDoc.Payment_dueDate != null)
                {
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Datum splatnosti: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.Payment_dueDate?.ToString("dd.MM.yyyy")}</td>");
                    so.AppendLine("  </tr>");
                }
                if (this.zprávaDoc.Payment_dueDateLimit != null)
                {
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Počet dní splatnosti: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.Payment_dueDateLimit}</td>");
                    so.AppendLine("  </tr>");
                }
                so.AppendLine("</table>");
            }

            if (hasControl)
            {
                so.AppendLine(
                    "<h3><b>Výsledek kontroly:</h3>"
                    );
                so.AppendLine("<table>");
                so.AppendLine("  <tr>");
                so.AppendLine("    <td>Kód: </td>");
                so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(this.zprávaDoc.ControlResult_code)}</td>");
                so.AppendLine("  </tr>");
                so.AppendLine("  <tr>");
                so.AppendLine("    <td>Datum: </td>");
                so.AppendLine($"    <td style=\"font-weight: bold\">{this.zprávaDoc.ControlResult_date?.ToString("dd.MM.yyyy")}</td>");
                so.AppendLine("  </tr>");
                if (!string.IsNullOrEmpty(this.zprávaDoc.ControlResult_remarks))
                {
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Poznámky: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(this.zprávaDoc.ControlResult_remarks)}</td>");
                    so.AppendLine("  </tr>");
                }

                // The flag is nullable: only true gives "Ano", and both false and null give "Ne".
                string čekáSeNaVýsledky = (this.zprávaDoc.ControlResult_pendingSamplingResults == true) ? "Ano" : "Ne";

                so.AppendLine("  <tr>");
                so.AppendLine("    <td>Čeká se na výsledky vzorků? </td>");
                so.AppendLine($"    <td style=\"font-weight: bold\">{čekáSeNaVýsledky}</td>");
                so.AppendLine("  </tr>");
                so.AppendLine("</table>");
            }

            // Renders three nested levels: each ControlResults item, its ResultsOfControl entries,
            // and their ControlDetails. Each lower level sits inside a div indented 4em.
            if (hasDocsControl)
            {
                foreach (var item in this.zprávaDoc.ControlResults)
                {
                    so.AppendLine(
                        $"<h3>Výsledek kontroly <small>({item.sequenceNumber})</small>:</h3>"
                        );
                    so.AppendLine("<table>");
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Pořadové číslo: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{item.sequenceNumber}</td>");
                    so.AppendLine("  </tr>");
                    if (item.goodsShipmentSequenceNumber != null)
                    {
                        so.AppendLine("  <tr>");
                        so.AppendLine("    <td>Pořadové číslo zásilky: </td>");
                        so.AppendLine($"    <td style=\"font-weight: bold\">{item.goodsShipmentSequenceNumber}</td>");
                        so.AppendLine("  </tr>");
                    }
                    if (item.declarationGoodsItemNumber != null)
                    {
                        so.AppendLine("  <tr>");
                        so.AppendLine("    <td>Číslo položky zboží v rámci deklarace: </td>");
                        so.AppendLine($"    <td style=\"font-weight: bold\">{item.declarationGoodsItemNumber}</td>");
                        so.AppendLine("  </tr>");
                    }
                    so.AppendLine("  <tr>");
                    so.AppendLine("    <td>Kód výsledku kontroly: </td>");
                    so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(item.controlResultCode)}</td>");
                    so.AppendLine("  </tr>");
                    so.AppendLine("</table>");

                    // Opens the indented container for this item's ResultsOfControl entries; the
                    // matching </div> follows after that loop.
                    so.AppendLine("<div style =\"margin-left: 4em\">");
                    foreach (var controlDetails in item.ResultsOfControl)
                    {
                        so.AppendLine(
                            $"<h4><b>Kontrola zboží <small>({controlDetails.sequenceNumber})</small>:</h4>"
                            );
                        so.AppendLine("<table>");
                        so.AppendLine("  <tr>");
                        so.AppendLine("    <td>Pořadové číslo: </td>");
                        so.AppendLine($"    <td style=\"font-weight: bold\">{controlDetails.sequenceNumber}</td>");
                        so.AppendLine("  </tr>");
                        if (!string.IsNullOrEmpty(controlDetails.riskAreaCode))
                        {
                            so.AppendLine("  <tr>");
                            so.AppendLine("    <td>Kód oblasti rizika: </td>");
                            so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(controlDetails.riskAreaCode)}</td>");
                            so.AppendLine("  </tr>");
                        }
                        so.AppendLine("  <tr>");
                        so.AppendLine("    <td>Druh kontroly: </td>");
                        so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(controlDetails.controlType)}</td>");
                        so.AppendLine("  </tr>");
                        so.AppendLine("  <tr>");
                        so.AppendLine("    <td>Datum kontroly: </td>");
                        so.AppendLine($"    <td style=\"font-weight: bold\">{controlDetails.controlDate?.ToString("dd.MM.yyyy")}</td>");
                        so.AppendLine("  </tr>");
                        if (!string.IsNullOrEmpty(controlDetails.remarks))
                        {
                            so.AppendLine("  <tr>");
                            so.AppendLine("    <td>Poznámky: </td>");
                            so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(controlDetails.remarks)}</td>");
                            so.AppendLine("  </tr>");
                        }
                        so.AppendLine("</table>");

                        so.AppendLine("<div style =\"margin-left: 4em\">");
                        // This is the innermost level, rendered inside a second 4em indent, so
                        // details appear 8em from the item tables.
                        foreach (var detail in controlDetails.ControlDetails)
                        {
                            so.AppendLine(
                                $"<h5><b>Podrobnosti o kontrole <small>({detail.sequenceNumber})</small>:</h5>"
                                );
                            so.AppendLine("<table>");
                            so.AppendLine("  <tr>");
                            so.AppendLine("    <td>Pořadové číslo: </td>");
                            so.AppendLine($"    <td style=\"font-weight: bold\">{detail.sequenceNumber}</td>");
                            so.AppendLine("  </tr>");
                            so.AppendLine("  <tr>");
                            so.AppendLine("    <td>Druh nesrovnalostí: </td>");
                            so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(detail.typeOfDiscrepancies)}</td>");
                            so.AppendLine("  </tr>");
                            so.AppendLine("  <tr>");
                            so.AppendLine("    <td>Ukazatel na problematickou skupinu/položku: </td>");
                            so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(detail.attributePointer)}</td>");
                            so.AppendLine("  </tr>");
                            if (!string.IsNullOrEmpty(detail.correctedValue))
                            {
                                so.AppendLine("  <tr>");
                                so.AppendLine("    <td>Opravená hodnota: </td>");
                                so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(detail.correctedValue)}</td>");
                                so.AppendLine("  </tr>");
                            }
                            if (!string.IsNullOrEmpty(detail.remarks))
                            {
                                so.AppendLine("  <tr>");
                                so.AppendLine("    <td>Poznámky: </td>");
                                so.AppendLine($"    <td style=\"font-weight: bold\">{HtmlText(detail.remarks)}</td>");
                                so.AppendLine("  </tr>");
                            }
                            so.AppendLine("</table>");
                        }
                        so.AppendLine("</div>");
                    }
                    so.AppendLine("</div>");
                }
            }

            // The payload carries the rendered HTML plus identifiers. MRN and LRN hold "---" when
            // the values are missing, and the timestamp is UTC in round-trip "o" format.
            UserMessageTemplatePayload payload = new UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate",
                TemplateVersion = "1",
                Language = "cs-CZ",
                Title = $"Rozhodnutí o nepropuštění/nepotvrzení {sTypDokladu}",
                Severity = payloadSeverity,
                MessageType = "CZ451C",
                MessageTypeName = "E_CCI_NRL",
                DocumentType = sTypDokladu,
                ShortMessage = $"Celní úřad oznamuje deklarantovi rozhodnutí o <span style=\"color: var(--{payloadSeverity}-color);\">nepropuštění zboží</span> do dovozního režimu pro {sTypDokladu} s MRN <b>{HtmlText(mrnOrDefault)}</b> a LRN <b>{HtmlText(lrnOrDefault)}</b>.",
                LongMessageHtml = so.ToString(),
                MRN = mrnOrDefault,
                LRN = lrnOrDefault,
                DocumentUUID = uuid.ToString().ToUpper(),
                DocumentName = nazev,
                TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            };

            // The log entry is written before the message is stored. Its text wraps the MRN in b
            // tags but not the LRN.
            this.páťa.db.ZapišDoLogu(-1, $"{sTypDokladu} - {payload.MessageType} - {payload.MessageTypeName} - {payload.Title} s MRN <b>{mrnOrDefault}</b> a LRN {payload.LRN}.", 0);

            streamZprávy.Titulek = $"{payload.MessageType} - {payload.MessageTypeName} - {payload.Title}";

            // The JSON-serialized payload becomes the stored message body, so the HTML travels
            // inside the LongMessageHtml property.
            streamZprávy.Obsah = SerializationHelper.SerializeJson(payload);

            // The addressee is the owner id loaded in NačtiDovoz.
            streamZprávy.AdresátId = (int)this.vlastníkId;
            // Uses the MRN value when mrn is not null, otherwise the LRN. An empty but non-null
            // mrn therefore yields "---".
            streamZprávy.Mrn = mrn != null ? payload.MRN : payload.LRN;
            // The cast maps by underlying integer value, so the result depends on Severity and
            // TypZprávy sharing numeric values.
            streamZprávy.Typ = (TypZprávy)payloadSeverity;
            streamZprávy.TypZpravy = payload.MessageType;
            // Hands over the finished message, with its record link, addressee and body already
            // filled in.
            páťa.VložZprávu(streamZprávy);
            #endregion Vytvoření zprávy
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string and formats other values with the
        /// current culture. HtmlEncode then escapes markup characters, for example "a&lt;b" becomes
        /// "a&amp;lt;b".
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        #endregion Implementation
    }
}
