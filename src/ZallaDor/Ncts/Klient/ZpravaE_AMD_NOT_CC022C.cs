/*
 * Handles the incoming CZ022C amendment notice for an issued transit declaration. It looks up the
 * stored record by LRN and MRN and accepts the notice only in four states. It then merges the
 * message XML into the record, moves the record to an errors-found state, and posts an important
 * notice to the owner that lists every functional error in the message. All four overrides work on
 * the tcpv field that NačtiTcp fills, so the others depend on that lookup having run and
 * succeeded.
 */
using DevExpress.XtraSpreadsheet.Model;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Common.Messages;
using ZallaDor.Ncts.Komponenta;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Committers;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using static ZallaDor.PostLine.DataEF.Queries;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Třída reprezentující zprávu zprávu CZ022C E_AMD_NOT - Oznámení o nutnosti změny
    /// </summary>
    public class ZprávaE_AMD_NOT_CC022C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Holds the record loaded by NačtiTcp. UpravTranzit replaces it with the instance rebuilt
        /// from merged XML, and the message builder reads it afterwards.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tcpv;
        public ZprávaE_AMD_NOT_CC022C() :
            base()
        {
            // Sets the type name that the base class keeps for this handler.
            NázevTypuZprávy = "E_AMD_NOT";
        }
        #region Protected overrided functions
        protected override void NačtiTcp()
        {
            // The lookup uses both identifiers. The error text below names whichever are non-null;
            // for example, lrn "A1" and mrn "B2" give "s LRN A1 a s MRN B2".
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? $"s LRN {lrn}" : "", lrn != null ? " a " : "", mrn != null ? $"s MRN {mrn}" : ""));
            }
            // The owner id must be set here, because a null value fails the cast to long before
            // CeleCislo is built.
            vlastníkId = (CeleCislo)(long)tcpv.Metadata_VlastnikId;
            // Also hands the loaded record to the base class through its TcpV member.
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Only KOprave, Prijato, Oprava_Odeslano and Kontrolovano pass. Any other state aborts
            // processing with the state name in the exception text.
            if ((tcpv.Metadata_Stav != (int)TcpVydaneStav.KOprave) &&
                (tcpv.Metadata_Stav != (int)TcpVydaneStav.Prijato) &&
                (tcpv.Metadata_Stav != (int)TcpVydaneStav.Oprava_Odeslano) &&
                (tcpv.Metadata_Stav != (int)TcpVydaneStav.Kontrolovano))
            {
                throw new ApplicationException(string.Format("Zpráva E_AMD_NOT  (CZ022C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString()));
            }
        }
        protected override void UpravTranzit()
        {
            // Round-trips the record: its current XML form is merged with the decrypted incoming
            // message, and the merged document is parsed back into the entity.
            XDocument current = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument original = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            // Argument order matters: the current record's root is the one that receives the
            // changes, since only current is used afterwards.
            UpdateOriginalXml(current.Document.Root, original.Document.Root);
            // Rebuilds the entity from the merged XML, passing the existing instance, and replaces
            // the field with the result.
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(current.ToString(SaveOptions.DisableFormatting), tcpv);
            // The old state is copied before being overwritten so that the CZ023C handler can
            // restore it. Swapping these two lines would store the new state in both fields.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int)TcpVydaneStav.Nalezeny_chyby_ve_sdeleni;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            // Persists through the shared context. The document-list refresh below is raised only
            // after the save returns.
            _ = _dc.SaveChanges();
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.Tranzit_V2, -1, "", "", false);
        }
        protected override void ZalogujAVytvořZprávu()
        {

            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ022C - E_AMD_NOT - Oznámení o nutnosti změny TCP s MRN {mrn}.", 0);
            var zpráva = new ZallaDor.Ncts.Common.Zpráva();
            zpráva.Typ = TypZprávy.důležitý;
            zpráva.Titulek = $"TcpV - CZ022C - E_AMD_NOT - Oznámení o nutnosti změny TCP";
            // The MRN is upper-cased and HTML-encoded; a null MRN leaves a blank in the text.
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad odeslání informuje držitele režimu o nutnosti <span style = \"color: #3a82b0; font-weight: bold;\">podání žádosti o změnu TCP (zpráva CZ013)</span> z důvodu nesrovnalosti v předchozí evidenci (dočasný sklad, vývoz následovaný tranzitem) pro TCP s MRN {WebUtility.HtmlEncode(mrn?.ToUpper())}";

            // Any exception while parsing or rendering the detail is swallowed and replaced by a
            // short red failure notice. Content already appended to Obsah stays, so the header
            // table can appear without the error list.
            try
            {
                XDocument xml = XDocument.Parse(rozšifrovanáZpráva);
                StringBuilder sb1 = new StringBuilder();
                sb1.AppendLine("<h3 style=\"margin-bottom:0;\">Tranzitní operace</h3>");
                sb1.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                DateTime docasneM = new DateTime();
                // A missing element or an unparseable value leaves dateTimeResultM false, and the
                // date cell is then left empty instead of showing a default date.
                bool dateTimeResultM = DateTime.TryParse(xml.Root.Element("TransitOperation")?.Element("amendmentNotificationDateAndTime")?.Value, out docasneM);

                sb1.AppendLine("  <tr>");
                sb1.AppendLine($"    <td width=\"200\"; align=\"left\">{"Datum a čas oznámení o nutnosti opravy:"}</td>");
                sb1.AppendLine($"    <td align=\"left\">{(dateTimeResultM ? docasneM.ToString("dd.MM.yyyy HH:mm:ss") : "")}</td>");
                sb1.AppendLine($"  </tr>");                
                sb1.AppendLine("</table><br/>");

                zpráva.Obsah += sb1.ToString();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("<h3>Seznam chyb:</h3>");
                sb.AppendLine("<table id=\"errors\" style=\"width: 100%;\"");
                sb.AppendLine("  <tr class=\"header\">");
                sb.AppendLine($"    <th align=\"left\">{"Ukazatel na chybu"}</th>");
                sb.AppendLine($"    <th align=\"left\">{"Důvod chyby"}</th>");
                sb.AppendLine($"    <th align=\"left\">{"Původní chybná hodnota"}</th>");
                sb.AppendLine("  </tr>");

                IEnumerable<XElement> xEfE;

                // Descendants finds FunctionalError elements at any depth of the message, not only
                // directly under the root.
                xEfE = xml.Descendants("FunctionalError");
                bool gotError = false;
                bool oddEven = false;
                string tooltip = "";
                foreach (XElement e in xEfE)
                {
                    // Rows alternate starting with the odd class: the first error gets "data-row
                    // odd", the second "data-row", and so on.
                    sb.AppendLine("  <tr class=\"data-row" + (oddEven ? "" : " odd") + "\">");
                    // Shows the raw error pointer followed, in parentheses, by its translation
                    // through the node dictionary, with the whole text HTML-encoded.
                    sb.AppendLine($"    <td class=\"errorPointer\">{WebUtility.HtmlEncode($"{e.Element("errorPointer")?.Value} ({e.Element("errorPointer")?.Value.TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')})")}</td>");
                    // The tooltip is the reason plus its translation through the constraint
                    // dictionary, whose output is translated again so that node names inside the
                    // text are replaced.
                    tooltip = $"{e.Element("errorReason")?.Value} ({e.Element("errorReason")?.Value?.TranslateXMLPath(TranzitV2_Constraints_Dictionary.Constraints, '/')?.TranslateXMLPathInText(TcpV_Dictionaries.NodeTranslations, '/')})";
                    // The tooltip sits in a hidden paragraph after the bold reason.
                    sb.AppendLine($"    <td style=\"cursor: help;\"><b>{WebUtility.HtmlEncode(e.Element("errorReason")?.Value)}</b><p style=\"display: none\">{WebUtility.HtmlEncode(tooltip)}</p>");
                    sb.AppendLine($"    <td>{WebUtility.HtmlEncode(e.Element("originalAttributeValue")?.Value)}</td>");
                    sb.AppendLine("  </tr>");
                    gotError = true;
                    oddEven = !oddEven;
                }
                sb.AppendLine("</table>");

                sb.AppendLine(TABLE_DETAIL_SCRIPT);

                // With no FunctionalError elements, the built table is dropped and a red
                // no-description notice is appended instead.
                if (gotError)
                {
                    zpráva.Obsah += sb.ToString();
                }
                else
                {
                    zpráva.Obsah += $"<span style=\"color: Red;\">Zpráva neobsahuje žádný popis chyby.</span>";
                }
            }
            catch (Exception)
            {
                zpráva.Obsah += $"<span style=\"color: red;\">Nepodařilo se načíst detail chyby.</span>";
            }

            // A null owner leaves the addressee unset; otherwise the id is converted to int.
            zpráva.AdresátId = tcpv.Metadata_VlastnikId == null ? (int?)null : Convert.ToInt32(tcpv.Metadata_VlastnikId);
            zpráva.TcpVydanéId = tcpv.ID;
            // Falls back to the upper-cased LRN when there is no MRN.
            zpráva.Mrn = mrn == null ? lrn?.ToUpper() : mrn?.ToUpper();
            zpráva.TypZpravy = "CZ022C";
            páťa.VložZprávu(zpráva);

        }
        #endregion
    }


}
