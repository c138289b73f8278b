/*
 * Handles a customs rejection, for formal errors, of a transit on the departure side. NačtiTcp
 * finds the affected record: first an issued transit (TcpV) by LRN and MRN, then an ETD departure
 * (TETDO) by LRN. It keeps the record in a field that the other overrides read, so they need it to
 * have run first. OtestujStav rejects unexpected states of an issued transit, and UpravTranzit
 * moves the record's state and saves it. ZalogujAVytvořZprávu logs the event and builds an HTML
 * warning from the decrypted XML, with the rejection details and a table of functional errors.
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
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// E_DEP_REJ (CZ056C) – Odmítnutí TCP (formální chyby) - existující tranzit
    /// </summary>
    public class ZprávaE_DEP_REJ_CC056C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// The issued transit found by NačtiTcp; when it is set, tetdo is never looked up, so the
        /// later methods branch on which of the two is non-null.
        /// </summary>
        private TcpV tcpv;
        /// <summary>
        /// The ETD departure, loaded only when no issued transit matched; ZalogujAVytvořZprávu uses
        /// its presence to pick labels, the addressee and the linked record ID.
        /// </summary>
        private TETDO tetdo;

        public ZprávaE_DEP_REJ_CC056C()
        {
            NázevTypuZprávy = "E_DEP_REJ";
        }

        protected override void NačtiTcp()
        {
            // The issued transit is searched first, using both LRN and MRN; on success the owner
            // ID and the TcpV property are set and the ETD lookup is skipped.
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv != null)
            {
                vlastníkId = (CeleCislo)tcpv.Metadata_VlastnikId.Value;
                TcpV = tcpv;
                return;
            }
            // Fallback lookup of the ETD departure by LRN only.
            tetdo = NačtiTETDO(lrn);
            if (tetdo != null)
            {
                vlastníkId = (CeleCislo)tetdo.Metadata_VlastnikId.Value;
                TETDO = tetdo;
                return;
            }
            // Reached only when neither lookup returned a record, so processing of this message
            // stops with an exception.
            throw new ApplicationException($"Nepodařilo se v databázi nalézt {(tcpv != null ? "vydaný tranzit" : "ETD Odeslání")} {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
        }

        protected override void OtestujStav()
        {
            if (tcpv != null)
            {
                // Only an issued transit is checked, and an ETD departure passes in any state; an
                // issued transit must be in one of these five states, or processing stops.
                if (tcpv.Metadata_Stav != (int)TcpVydaneStav.ProObchod && 
                    tcpv.Metadata_Stav != (int)TcpVydaneStav.Obchod && 
                    tcpv.Metadata_Stav != (int)TcpVydaneStav.Odešlo &&
                    tcpv.Metadata_Stav != (int)TcpVydaneStav.Zahájeno &&
                    tcpv.Metadata_Stav != (int)TcpVydaneStav.Odmítnuto_celní_správou_
                    )
                    throw new ApplicationException($"Zpráva E_DEP_REJ  (CZ056C) přišla ve chvíli, kdy je doklad ve stavu {(TcpVydaneStav)tcpv.Metadata_Stav}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            if (tcpv != null)
            {
                // A transit already rejected by customs moves to Odeslána_oprava, with its current
                // state saved first in Metadata_PredchoziStav; in any other allowed state it
                // reverts to the saved previous state, e.g. Odešlo with a previous state of Obchod
                // goes back to Obchod.
                if (tcpv.Metadata_Stav == (int)TcpVydaneStav.Odmítnuto_celní_správou_)
                {
                    tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
                    tcpv.Metadata_Stav = (int)TcpVydaneStav.Odeslána_oprava;
                }
                else
                    tcpv.Metadata_Stav = tcpv.Metadata_PredchoziStav;

                // The state and timestamp changes persist only through SaveChanges, and the
                // document-list notification is raised after the save.
                tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
                _dc.SaveChanges();
                páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Úprava, TypDokladu.TcpV, -1, "", "");
            }
            else
            if (tetdo != null)
            {
                // An ETD departure is always reverted to its previous state, with no special case.
                tetdo.Metadata_Stav = tetdo.Metadata_PredchoziStav;
                tetdo.Metadata_NaposledyUpraveno = DateTime.Now;

                _dc.SaveChanges();
                páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETD_Odeslání, -1, "", "");
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The label follows which record was found, and the MRN part of the log text is added
            // only when an MRN is known.
            páťa.db.ZapišDoLogu(-1, $"{(tetdo != null ? "ETD Odeslání" : "TcpV")} - CZ056C - E_DEP_REJ - Odmítnutí TCP CÚ odeslání (formální chyby) s LRN {lrn}{(mrn != null ? $"a s MRN {mrn}" : "")}.", 0);

            var zpráva = new ZallaDor.Ncts.Common.Zpráva();
            zpráva.Typ = TypZprávy.Varování;
            zpráva.Titulek = $"{(tetdo != null ? "ETD Odeslání" : "TcpV")} - CZ056C - E_DEP_REJ - Odmítnutí TCP CÚ odeslání (formální chyby)";
            zpráva.Obsah = $@"<h3>{zpráva.Titulek}</h3>Celní správa Vám zasílá informace o <span style=""color: red; font-weight: bold;"">odmítnutí</span> TCP s LRN {WebUtility.HtmlEncode(lrn?.ToUpper())}{(mrn != null ? " a MRN " + WebUtility.HtmlEncode(mrn?.ToUpper()) : "")}...{"<br/>"}{"<br/>"}";

            // Everything that depends on the decrypted XML sits inside this try, so a parse
            // failure or missing element only adds an error note, and the message is still created
            // and stored.
            try
            {
                // Pokus se parsovat zprávu

                XDocument xdokument = XDocument.Parse(rozšifrovanáZpráva);
                StringBuilder html = new StringBuilder();

                // Detail tranzitní operace
                html.AppendLine("<h3 style=\"margin-bottom:0;\">Tranzitní operace</h3>");
                html.AppendLine("<table style=\"width: 100%;margin-top:0;\">");

                // Parsed with the current culture; a missing or unparseable value leaves the date
                // cell empty instead of failing.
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
                // Values from the XML are HTML-encoded before insertion, so any markup in them is
                // shown as text.
                html.AppendLine(string.Format(@"    <td align=""left"">{0}</td>", WebUtility.HtmlEncode(xdokument.Root.Element("TransitOperation")?.Element("businessRejectionType")?.Value)));
                html.AppendLine("  </tr>");
                html.AppendLine("  <tr>");
                html.AppendLine(string.Format(@"    <td width=""200""; align=""left"">{0}</td>", "Kód odmítnutí:"));
                html.AppendLine(string.Format(@"    <td align=""left"">{0}</td>", WebUtility.HtmlEncode(xdokument.Root.Element("TransitOperation")?.Element("rejectionCode")?.Value)));
                html.AppendLine("  </tr>");

                // This lookup has no null-conditional on TransitOperation, so a message without
                // that element throws here and the catch block replaces the whole details section
                // with the error note; the reason row itself is added only when rejectionReason
                // exists.
                if (xdokument.Root.Element("TransitOperation").Element("rejectionReason") != null)
                {
                    html.AppendLine("  <tr>");
                    html.AppendLine(string.Format(@"    <td width=""200""; align=""left"">{0}</td>", "Důvod odmítnutí:"));
                    html.AppendLine(string.Format(@"    <td align=""left"">{0}</td>", WebUtility.HtmlEncode(xdokument.Root.Element("TransitOperation")?.Element("rejectionReason")?.Value)));
                    html.AppendLine("  </tr>");
                }

                html.AppendLine($"</table><br/>");
                // The detail table is appended before the error table is built, so it stays even
                // when no errors are listed.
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

                // Every FunctionalError element anywhere in the document, in document order.
                var errors = xdokument.Descendants("FunctionalError");

                bool pochybnostiOtvarování = false;
                bool odd = false;
                string errorReason = "";

                foreach (var error in errors)
                {
                    // Row classes alternate starting with "odd": three errors give "data-row odd",
                    // "data-row", "data-row odd".
                    html.AppendLine(odd ? "  <tr class=\"data-row\">" : "  <tr class=\"data-row odd\">");
                    html.AppendLine(string.Format(@"    <td class=""errorPointer"">{0} ({1})</td>", WebUtility.HtmlEncode(error.Element("errorPointer")?.Value), WebUtility.HtmlEncode(error.Element("errorPointer")?.Value?.TranslateXMLPath(TcpV_Dictionaries.NodeTranslations))));
                    // The reason is translated through the constraints dictionary, then node names
                    // inside that text through the TcpV dictionary; the result goes into the
                    // hidden paragraph beside the bold raw reason.
                    errorReason = string.Format("{0} ({1})", error.Element("errorReason")?.Value, error.Element("errorReason")?.Value?.TranslateXMLPath(TranzitV2_Constraints_Dictionary.Constraints)?.TranslateXMLPathInText(TcpV_Dictionaries.NodeTranslations));
                    html.AppendLine(string.Format(@"    <td style=""cursor: help;""><b>{0}</b><p style=""display: none"">{1}</p>", WebUtility.HtmlEncode(error.Element("errorReason")?.Value), WebUtility.HtmlEncode(errorReason)));
                    html.AppendLine(string.Format(@"    <td>{0}</td>", WebUtility.HtmlEncode(error.Element("originalAttributeValue")?.Value)));
                    html.AppendLine("  </tr>");

                    // Set on every pass, so it is true once at least one error was listed.
                    pochybnostiOtvarování = true;
                    odd = !odd;
                }

                html.AppendLine("</table>");
                html.AppendLine(TABLE_DETAIL_SCRIPT);

                // The error table, with its header and TABLE_DETAIL_SCRIPT, is used only when it
                // has at least one row; otherwise a red note is added instead.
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

            // The addressee is the owner of whichever record NačtiTcp found.
            zpráva.AdresátId = tetdo != null ? tetdo.Metadata_VlastnikId.Value : tcpv.Metadata_VlastnikId.Value;
            // An ETD departure gets its upper-cased LRN here and an issued transit its MRN,
            // matching the key each record was found by.
            zpráva.Mrn = tetdo != null ? lrn?.ToUpper() : mrn?.ToUpper();
            // The message links to exactly one record: ETDOId or TcpVydanéId.
            if (tetdo != null) zpráva.ETDOId = tetdo.ID;
            else zpráva.TcpVydanéId = tcpv.ID;
            zpráva.TypZpravy = "CZ056C";
            páťa.VložZprávu(zpráva);
        }
    }
}
