/*
 * Handles a customs rejection, for formal errors, of a transit on the destination side. NačtiTcp
 * finds the record: first a received transit (TcpP) by MRN, then an ETD destination (TETDU) by
 * LRN. It keeps the record in a field that the later overrides read, so it has to run before them.
 * No state check is made. UpravTranzit returns the record to its stored previous state and saves
 * it, and ZalogujAVytvořZprávu logs the event and builds an HTML warning from the decrypted XML,
 * listing the rejection details and every functional error.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// E_DES_REJ (CZ057C) – Formální chyby přijetí potvrzení 
    /// </summary>
    public class ZprávaE_DES_REJ_CC057C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// The received transit; when it is set, tetdu is never looked up and the later methods
        /// take the TcpP branch.
        /// </summary>
        private TcpP tcpp;
        /// <summary>
        /// The ETD destination, loaded only when no received transit matched the MRN.
        /// </summary>
        private TETDU tetdu;

        public ZprávaE_DES_REJ_CC057C()
        {
            NázevTypuZprávy = "E_DES_REJ";
        }

        protected override void NačtiTcp()
        {
            // The received transit is found by MRN alone; on success the owner ID and TcpP
            // property are set and the ETD lookup is skipped.
            tcpp = NačtiTcpP(mrn);
            if (tcpp != null)
            {
                vlastníkId = (CeleCislo)tcpp.Metadata_VlastnikId.Value;
                TcpP = tcpp;
                return;
            }
            // Fallback lookup of the ETD destination by LRN.
            tetdu = NačtiTETDU(lrn);
            if (tetdu != null)
            {
                vlastníkId = (CeleCislo)tetdu.Metadata_VlastnikId.Value;
                TETDU = tetdu;
                return;
            }
            // Reached only when neither lookup found a record; the exception ends processing of
            // the message.
            throw new ApplicationException($"Nepodařilo se v databázi nalézt {(tcpp != null ? "přijatý tranzit" : "ETD Určení")} {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
        }

        /// <summary>
        /// Empty, so a record in any state is accepted and goes on unchecked.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        protected override void UpravTranzit()
        {
            if (tcpp != null)
            {
                // The received transit reverts to Metadata_PredchoziStav whatever its current
                // state; the change and timestamp persist only through SaveChanges, and the
                // document list is notified after the save.
                tcpp.Metadata_Stav = tcpp.Metadata_PredchoziStav;
                tcpp.Metadata_NaposledyUpraveno = DateTime.Now;

                _dc.SaveChanges();
                páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Úprava, TypDokladu.TcpP, -1, "","");
            }
            else
            if (tetdu != null)
            {
                // The ETD destination is reverted the same way, with no special case.
                tetdu.Metadata_Stav = tetdu.Metadata_PredchoziStav;
                tetdu.Metadata_NaposledyUpraveno = DateTime.Now;

                _dc.SaveChanges();
                páťa.RaiseDocListInvalid(tetdu.ID, TypOperace.Úprava, TypDokladu.ETD_Určení, -1, "","");
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The log names the LRN for an ETD destination and the MRN for a received transit,
            // matching the key each was found by.
            páťa.db.ZapišDoLogu(-1, $"{(tetdu != null ? "ETD Určení" : "TcpP")} - CZ057C - E_DES_REJ - Odmítnutí TCP CÚ určení (formální chyby) {(tetdu != null ? $"s LRN {lrn}" : $"s MRN {mrn}")}.", 0);

            var zpráva = new ZallaDor.Ncts.Common.Zpráva();
            zpráva.Typ = TypZprávy.Varování;
            zpráva.Titulek = $"{(tetdu != null ? "ETD Určení" : "TcpP")} - CZ057C - E_DES_REJ - Odmítnutí TCP CÚ určení (formální chyby)";
            zpráva.Obsah = $"E_DES_REJ - Odmítnutí TCP CÚ určení (formální chyby) s MRN {(mrn != null ? mrn.ToUpper() : "")}";
            // The heading names the ETD destination with its LRN or the TCP with its MRN,
            // upper-cased and HTML-encoded; a missing identifier shows as empty text.
            zpráva.Obsah = $@"<h3>{zpráva.Titulek}</h3>Celní správa Vám zasílá informace o <span style=""color: red; font-weight: bold;"">odmítnutí</span> {(tetdu != null ? $"ETD Určení s LRN {WebUtility.HtmlEncode(lrn?.ToUpper())}" : $"TCP s MRN {WebUtility.HtmlEncode(mrn?.ToUpper())}")}...{"<br/>"}{"<br/>"}";

            // All XML-dependent work is inside this try; any failure, parse errors included, only
            // appends an error note, and the message is still stored.
            try
            {
                // Pokus se parsovat zprávu

                XDocument xdokument = XDocument.Parse(rozšifrovanáZpráva);
                StringBuilder html = new StringBuilder();

                // Detail tranzitní operace
                html.AppendLine("<h3 style=\"margin-bottom:0;\">Tranzitní operace</h3>");
                html.AppendLine("<table style=\"width: 100%;margin-top:0;\">");

                // Parsed with the current culture; a missing or unparseable date leaves the cell
                // empty.
                bool lzeNačístDatumČasOdmítnutí = DateTime.TryParse(
                    xdokument.Root.Element("TransitOperation")?.Element("rejectionDateAndTime")?.Value,
                    out DateTime datumČasOdmítnutí
                    );

                html.AppendLine("  <tr>");
                html.AppendLine(string.Format(@"    <td width=""200""; align=""left"">{0}</td>", "Datum a čas odmítnutí:"));
                html.AppendLine(string.Format(@"    <td align=""left"">{0}</td>", lzeNačístDatumČasOdmítnutí ? datumČasOdmítnutí.ToString("dd.MM.yyyy HH:mm:ss") : ""));
                html.AppendLine("  </tr>");
                html.AppendLine("  <tr>");
                html.AppendLine(string.Format(@"    <td width=""200""; align=""left"">{0}</td>", "Typ odmítnutí zpracování:"));
                html.AppendLine(string.Format(@"    <td align=""left"">{0}</td>", WebUtility.HtmlEncode(xdokument.Root.Element("TransitOperation")?.Element("businessRejectionType")?.Value)));
                html.AppendLine("  </tr>");
                html.AppendLine("  <tr>");
                html.AppendLine(string.Format(@"    <td width=""200""; align=""left"">{0}</td>", "Kód odmítnutí:"));
                html.AppendLine(string.Format(@"    <td align=""left"">{0}</td>", WebUtility.HtmlEncode(xdokument.Root.Element("TransitOperation")?.Element("rejectionCode")?.Value)));
                html.AppendLine("  </tr>");

                // TransitOperation is dereferenced here without a null-conditional, so a message
                // lacking it throws and the catch block replaces the details section; the reason
                // row appears only when rejectionReason exists.
                if (xdokument.Root.Element("TransitOperation").Element("rejectionReason") != null)
                {
                    html.AppendLine("  <tr>");
                    html.AppendLine(string.Format(@"    <td width=""200""; align=""left"">{0}</td>", "Důvod odmítnutí:"));
                    html.AppendLine(string.Format(@"    <td align=""left"">{0}</td>", WebUtility.HtmlEncode(xdokument.Root.Element("TransitOperation")?.Element("rejectionReason")?.Value)));
                    html.AppendLine("  </tr>");
                }

                html.AppendLine($"</table><br/>");
                // Once appended, the detail table stays even if no errors follow.
                zpráva.Obsah += html.ToString();

                // Popis chyb
                html = new StringBuilder();
                html.AppendLine("<h3>Seznam chyb:</h3>");
                html.AppendLine("<table id=\"errors\" style=\"width: 100%;\">");

                html.AppendLine("  <tr class=\"header\">");
                html.AppendLine(string.Format(@"    <th align=""left"">{0}</th>", "Ukazatel na chybu"));
                html.AppendLine(string.Format(@"    <th align=""left"">{0}</th>", "Důvod chyby"));
                html.AppendLine(string.Format(@"    <th align=""left"">{0}</th>", "Původní chybná hodnota"));
                html.AppendLine("  </tr>");

                // All FunctionalError descendants, in document order.
                var errors = xdokument.Descendants("FunctionalError");

                bool pochybnostiOtvarování = false;
                bool odd = false;
                string errorReason = "";

                foreach (var error in errors)
                {
                    // Alternation starts with "odd": the first, third and fifth rows get "data-row
                    // odd", the others "data-row".
                    html.AppendLine(odd ? "  <tr class=\"data-row\">" : "  <tr class=\"data-row odd\">");
                    // The raw pointer is shown with its translation through the TcpP node
                    // dictionary in parentheses.
                    html.AppendLine(string.Format(@"    <td class=""errorPointer"">{0} ({1})</td>", WebUtility.HtmlEncode(error.Element("errorPointer")?.Value), WebUtility.HtmlEncode(error.Element("errorPointer")?.Value?.TranslateXMLPath(TcpP_Dictionaries.NodeTranslations))));
                    // The reason is translated through the constraints dictionary, then node names
                    // in that text through the TcpP dictionary; the result fills the hidden
                    // paragraph next to the bold raw reason.
                    errorReason = string.Format("{0} ({1})", error.Element("errorReason")?.Value, error.Element("errorReason")?.Value?.TranslateXMLPath(TranzitV2_Constraints_Dictionary.Constraints)?.TranslateXMLPathInText(TcpP_Dictionaries.NodeTranslations));
                    html.AppendLine(string.Format(@"    <td style=""cursor: help;""><b>{0}</b><p style=""display: none"">{1}</p>", WebUtility.HtmlEncode(error.Element("errorReason")?.Value), WebUtility.HtmlEncode(errorReason)));
                    html.AppendLine(string.Format(@"    <td>{0}</td>", WebUtility.HtmlEncode(error.Element("originalAttributeValue")?.Value)));
                    html.AppendLine("  </tr>");

                    // True once at least one error row was written.
                    pochybnostiOtvarování = true;
                    odd = !odd;
                }

                html.AppendLine("</table>");
                html.AppendLine(TABLE_DETAIL_SCRIPT);

                // The table, with its header and TABLE_DETAIL_SCRIPT, is added only when it has
                // rows; otherwise a red note says the message has no error description.
                if (pochybnostiOtvarování)
                {
                    zpráva.Obsah += html.ToString();
                }
                else
                {
                    zpráva.Obsah += "<span style=\"color: Red;\">Zpráva neobsahuje žádný popis chyby.</span>";
                }
            }
            catch (System.Exception)
            {
                zpráva.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail chyby.</span>";
            }

            // The addressee is the owner of the found record.
            zpráva.AdresátId = tetdu != null ? tetdu.Metadata_VlastnikId.Value : tcpp.Metadata_VlastnikId.Value;
            // An ETD destination gets its upper-cased LRN here and a received transit its MRN.
            zpráva.Mrn = tetdu != null ? lrn?.ToUpper() : mrn?.ToUpper();
            // The message links to exactly one record: ETDUId or TcpPřijatéId.
            if (tetdu != null) zpráva.ETDUId = tetdu.ID;
            else zpráva.TcpPřijatéId = tcpp.ID;
            zpráva.TypZpravy = "CZ057C";
            // The message is handed to VložZprávu only after all its fields are filled.
            páťa.VložZprávu(zpráva);
        }
    }
}
