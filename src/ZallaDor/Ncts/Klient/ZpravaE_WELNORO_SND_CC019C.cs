/*
 * Handles the incoming CC019C delivery-discrepancy notice. It loads the stored transit record by
 * LRN and MRN, accepts the notice only in the Propusteno state, merges the message XML into the
 * record, and moves the record to PřijatNaČekáníVeVztahuOdchylkyVDodání. The notice posted to the
 * owner then shows the discrepancy date, the discrepancy text and a table of differences. These
 * are read from the entity as rebuilt by UpravTranzit, not from the raw message. Every override
 * works on the tcpv field set by NačtiTcp.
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
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Třída reprezentující zprávu CC019C E_WELNORO_SND - Oznámení o nesrovnalosti v dodání
    /// </summary>
    public class ZprávaE_WELNORO_SND_CC019C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Set by NačtiTcp and replaced by the rebuilt entity in UpravTranzit. The notice builder
        /// reads its discrepancy fields and Difference collection.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tcpv;
        public ZprávaE_WELNORO_SND_CC019C() :
            base()
        {
            NázevTypuZprávy = "E_WELNORO_SND";
        }
        #region Protected overrided functions
        protected override void NačtiTcp()
        {
            // When no record matches, processing fails with an error that names the non-null
            // identifiers.
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? $"s LRN {lrn}" : "", lrn != null ? " a " : "", mrn != null ? $"s MRN {mrn}" : ""));
            }
            // The owner id must be set for this cast to succeed.
            vlastníkId = (CeleCislo)(long)tcpv.Metadata_VlastnikId;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Any state other than Propusteno ends processing before the record is changed.
            if (tcpv.Metadata_Stav != (int)TcpVydaneStav.Propusteno)
            {
                throw new ApplicationException(string.Format("Zpráva E_WELNORO_SND  (CZ019C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString()));
            }
        }
        protected override void UpravTranzit()
        {
            // The current record's XML receives the message data and is parsed back into the
            // entity. This is how the discrepancy fields and differences reach tcpv.
            XDocument current = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument original = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            UpdateOriginalXml(current.Document.Root, original.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(current.ToString(SaveOptions.DisableFormatting), tcpv);
            // The previous state is copied before the new one is written; the reverse order would
            // lose it.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int)TcpVydaneStav.PřijatNaČekáníVeVztahuOdchylkyVDodání;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            // Blocks on the asynchronous save. GetResult rethrows a save failure directly rather
            // than wrapped in AggregateException, and the list refresh below runs only after the
            // save completes.
            _dc.SaveChangesAsync().GetAwaiter().GetResult();
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.Tranzit_V2, -1, "", "", false);
        }
        protected override void ZalogujAVytvořZprávu()
        {

            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ019C - E_WELNORO_SND - Výzva držiteli režimu tranzit k projednání nesrovnalostí  s MRN {mrn}.", 0);
            var zpráva = new ZallaDor.Ncts.Common.Zpráva();
            zpráva.Titulek = $"TcpV - CZ019C - E_WELNORO_SND - Výzva držiteli režimu tranzit k projednání nesrovnalostí ";
            // LRN and MRN are upper-cased and HTML-encoded; null values show as blanks.
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad odeslání vás vyzívá k <span style=\"color: red; font-weight: bold;\">projednání nesrovnalosti</span>, {"resp. doložení, jak a kde bylo zboží deklarováno, neboť při dodání zboží byly zjištěny rozdíly od podaného TCP"} s LRN {WebUtility.HtmlEncode(lrn?.ToUpper())} a MRN <b>{WebUtility.HtmlEncode(mrn?.ToUpper())}</b>.";
            // Any failure while building the detail is caught. Whatever was already appended to
            // Obsah stays, and a red failure notice is added after it.
            try
            {

                StringBuilder sb2 = new StringBuilder();
                sb2.AppendLine("<h3 style=\"margin-bottom:0;\">Tranzitní operace</h3>");
                sb2.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                sb2.AppendLine("  <tr>");
                sb2.AppendLine($"    <td width=\"200\"; align=\"left\">{"Datum oznámení odchylek:"}</td>");
                // A null notification date leaves the cell empty; a set date is formatted as
                // dd.MM.yyyy HH:mm:ss.
                sb2.AppendLine($"    <td align=\"left\">{tcpv.TransitOperation_discrepanciesNotificationDate?.ToString("dd.MM.yyyy HH:mm:ss")}</td>");
                sb2.AppendLine($"  </tr>");
                // The text row is added only when the description is non-empty, and the text is
                // HTML-encoded.
                if (!string.IsNullOrEmpty(tcpv.TransitOperation_discrepanciesNotificationText))
                {
                    sb2.AppendLine($"  <tr>");                    
                    sb2.AppendLine($"    <td width=\"100\"; align=\"left\">{"Textový popis odchylek:"}</td>");
                    sb2.AppendLine($"    <td align=\"left\">{WebUtility.HtmlEncode(tcpv.TransitOperation_discrepanciesNotificationText)}</td>");
                    sb2.AppendLine($"  </tr>");
                }
                sb2.AppendLine("</table></br>");
                zpráva.Obsah += sb2.ToString();

                // Appends the differences table, or a no-differences notice, directly to
                // zpráva.Obsah.
                AddListOfDifferences(zpráva);

            }
            catch (Exception)
            {
                zpráva.Obsah += $"<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }

            // A null owner leaves the addressee unset; otherwise the id is converted to int.
            zpráva.AdresátId = tcpv.Metadata_VlastnikId == null ? (int?)null : Convert.ToInt32(tcpv.Metadata_VlastnikId);
            zpráva.TcpVydanéId = tcpv.ID;
            // Uses the upper-cased LRN when the MRN is null.
            zpráva.Mrn = mrn == null ? lrn?.ToUpper() : mrn?.ToUpper();
            zpráva.TypZpravy = "CC019C";
            páťa.VložZprávu(zpráva);
        }

        /// <summary>
        /// Adds list of differences as table into message
        /// </summary>
        /// <param name="z">Message link</param>
        private StringBuilder AddListOfDifferences(ZallaDor.Ncts.Common.Zpráva z)
        {
            // The table is built separately and only copied into z.Obsah once the loop shows that
            // at least one difference exists.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<h3>Seznam rozdílů:</h3>");
            sb.AppendLine("<table id=\"errors\" style=\"width: 100%;\"");
            sb.AppendLine("  <tr class=\"header\">");
            sb.AppendLine($"    <th align=\"left\">{"č."}</th>");
            sb.AppendLine($"    <th align=\"left\">{ "Typ změny"}</th>");
            sb.AppendLine($"    <th align=\"left\">{ "Označení elementu"}</th>");
            sb.AppendLine($"    <th align=\"left\">{ "Původní hodnota"}</th>");
            sb.AppendLine($"    <th align=\"left\">{ "Nová hodnota"}</th>");
            sb.AppendLine("  </tr>");

            bool gotDifference = false;
            bool oddEven = false;
            // Each entry of the rebuilt record's Difference collection becomes one row with its
            // sequence number, type, path, old value and new value, all HTML-encoded.
            foreach (var difference in tcpv.Difference)
            {
                // The first row gets "data-row odd", the next "data-row", and the classes
                // alternate from there.
                sb.AppendLine(oddEven ? "  <tr class=\"data-row\">" : "  <tr class=\"data-row odd\">");
                sb.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.sequenceNumber}")}</td>");
                sb.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.type}")}</td>");
                // Shows the path raw and, in parentheses, translated through the node dictionary.
                sb.AppendLine($"    <td class=\"errorPointer\">{WebUtility.HtmlEncode($"{difference.path} ({difference.path.TranslateXMLPath(TcpV_Dictionaries.NodeTranslations, '/')})")}</td>");
                sb.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.oldValue}")}</td>");
                sb.AppendLine($"    <td>{WebUtility.HtmlEncode($"{difference.newValue}")}</td>");
                sb.AppendLine($"  </tr>");
                gotDifference = true;
                oddEven = !oddEven;
            }
            sb.AppendLine("</table>");
            sb.AppendLine(TABLE_DETAIL_SCRIPT);

            // An empty collection discards the built table and adds a red notice instead.
            if (gotDifference)
            {
                z.Obsah +=  sb.ToString();
            }
            else
            {
                z.Obsah += $"<span style=\"color: Red;\">Zpráva neobsahuje žádný seznam rozdílů.</span>";
            }

            return sb;
        }
        #endregion
    }

}
