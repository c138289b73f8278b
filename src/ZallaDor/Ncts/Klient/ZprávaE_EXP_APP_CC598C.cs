/*
 * Processes an incoming E_EXP_APP message, which notifies an amendment under § 17 of the customs
 * act, for an export record in the new VVyvoz model. NačtiVyvoz finds the record by LRN and MRN
 * and stores it in the vvyvoz field. The later overrides read that field, so they rely on it
 * having been loaded first. UpravVyvoz merges the decrypted message XML into the record's own XML,
 * rebuilds the entity from the result and saves it. ZalogujAVytvořZprávu writes a log entry and
 * builds an HTML notification for the record's owner, listing the amendment date, the notification
 * text and the reported differences.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXP_APP_CC598C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Set by NačtiVyvoz and replaced by the rebuilt entity in UpravVyvoz, so the message built
        /// afterwards shows the amended values.
        /// </summary>
        private VVyvoz vvyvoz;

        public ZprávaE_EXP_APP_CC598C() : base()
        {
            NázevTypuZprávy = "E_EXP_APP";
        }

        protected override void NačtiVyvoz()
        {
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.", lrn != null ? $"s LRN {lrn}" : "", lrn != null ? " a " : "", mrn != null ? $"s MRN {mrn}" : ""));
            // The owner id is taken from the record's metadata, cast to int and then to CeleCislo.
            vlastníkId = (CeleCislo)(int)vvyvoz.Metadata_VlastnikId.Value;
            VVyvoz = vvyvoz;
        }

        /// <summary>
        /// No state check is performed, so an amendment is applied whatever state the record is in.
        /// </summary>
        protected override void OtestujStav()
        {

        }

        protected override void UpravVyvoz()
        {
            // The record is serialized to XML and parsed again so that it can be merged element by
            // element with the message.
            XDocument xDocumentLoaded = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument xDocumentFromMessage = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            // UpdateOriginalXml writes the message's values into the loaded tree, and the next
            // line reads that same tree back.
            UpdateOriginalXml(xDocumentLoaded.Document.Root, xDocumentFromMessage.Document.Root);
            // The merged XML is serialized without formatting and turned back into an entity, with
            // the existing entity passed in.
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(xDocumentLoaded.ToString(SaveOptions.DisableFormatting), vvyvoz);
            // Only the previous state is set and Metadata_Stav is left as it is, so after an
            // amendment both fields hold the same state.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            // For example, a date D and the notification N are stored as "D, N".
            vvyvoz.Metadata_CUInfo = string.Format("{0}, {1}", vvyvoz.AmendmentSection17_amendmentDateAndTime, vvyvoz.AmendmentSection17_amendmentNotification);
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
            Queries.SaveChanges(_dc);

            // Tells listeners that this VCP document was modified, so document lists that show it
            // can be refreshed.
            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Uprava, TypDokladu.VCP, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ598C - E_EXP_APP - Vyrozumění o opravě na základě ustanovení § 17 odst. 2 celního zákona s MRN {mrn}.", 0);

            var zprava = new Zpráva
            {
                Titulek = $"Vyvoz - CZ598C - E_EXP_APP - Vyrozumění o opravě na základě ustanovení § 17 odst. 2 celního zákona",
                Obsah = $"<h3>{"Vyvoz - CZ598C - E_EXP_APP - Vyrozumění o opravě na základě ustanovení § 17 odst. 2 celního zákona"}</h3>" +
                    $"Celní úřad vývozu vás informuje o <span style=\"color: red; font-weight: bold;\">opravě</span> na základě ustanovení § 17 odst. 2 celního zákona pro VCP s LRN {WebUtility.HtmlEncode(lrn?.ToUpper())} a MRN <b>{WebUtility.HtmlEncode(mrn?.ToUpper())}</b>."
            };
            // Anything appended to Obsah before an exception stays in place, and the failure note
            // is added after it.
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("<h3 style=\"margin-bottom:0;\">OPRAVA DEKLARACE DLE §17</h3>");
                sb.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Datum provedení opravy:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvyvoz.AmendmentSection17_amendmentDateAndTime));
                sb.AppendLine("  </tr>");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Vyrozumění o opravě:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvyvoz.AmendmentSection17_amendmentNotification?.ToString())));
                sb.AppendLine("  </tr>");
                sb.AppendLine("</table><br/>");
                // A null difference list gives a null Count, which is not greater than 0, so this
                // section is skipped.
                if (vvyvoz.AmendmentSection17_Difference?.Count > 0)
                {
                    sb.AppendLine("<h3 style=\"margin-bottom:0;\">ROZDÍLY PO OPRAVĚ DLE §17</h3>");
                    sb.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                    foreach (Difference difference in vvyvoz.AmendmentSection17_Difference)
                    {
                        // The sequence number row appears only when the difference carries one.
                        if (difference.sequenceNumber.HasValue)
                        {
                            sb.AppendLine("  <tr>");
                            sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Pořadové číslo:"));
                            sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", difference.sequenceNumber));
                            sb.AppendLine("  </tr>");
                        }
                        sb.AppendLine("  <tr>");
                        sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Typ změny:"));
                        sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(difference.differenceType?.ToString())));
                        sb.AppendLine("  </tr>");
                        if (!string.IsNullOrEmpty(difference.pathMessage))
                        {
                            sb.AppendLine("  <tr>");
                            sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Element:"));
                            sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(difference.pathMessage)));
                            sb.AppendLine("  </tr>");
                        }
                    }
                    sb.AppendLine("</table><br/>");
                }
                // The first tables are committed here, so a failure in the table built below does
                // not remove them.
                zprava.Obsah += sb.ToString();
                // The overview table goes into a fresh builder so that it can be dropped when it
                // has no rows.
                sb = new StringBuilder();
                sb.AppendLine("<h3>ROZDÍLY PO OPRAVĚ DLE §17</h3>");
                sb.AppendLine("<table style=\"width: 100%;\"");
                sb.AppendLine("  <tr class=\"header\">");
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Typ změny"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Element"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Pořadové číslo"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Označení kolonky JSD"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Původní hodnota"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Nová hodnota"));
                sb.AppendLine("  </tr>");
                // isAny records whether any row was written, and isOdd alternates the row class.
                var isAny = false;
                var isOdd = false;
                foreach (var difference in vvyvoz.AmendmentSection17_Difference)
                {
                    // isOdd starts false, so rows 1 and 3 get "data-row odd" and row 2 gets plain
                    // "data-row".
                    sb.AppendLine(isOdd ? "  <tr class=\"data-row\">" : "  <tr class=\"data-row odd\">");
                    sb.AppendLine(string.Format("    <td>{0}</td>", WebUtility.HtmlEncode(difference.differenceType?.ToString())));
                    sb.AppendLine(string.Format("    <td>{0}</td>", WebUtility.HtmlEncode(difference.pathMessage)));
                    // A null sequence number is formatted as an empty cell.
                    sb.AppendLine(string.Format("    <td>{0}</td>", difference.sequenceNumber));
                    sb.AppendLine(string.Format("    <td>{0}</td>", WebUtility.HtmlEncode(difference.oldValue?.ToString())));
                    sb.AppendLine(string.Format("    <td>{0}</td>", WebUtility.HtmlEncode(difference.newValue?.ToString())));
                    sb.AppendLine("  </tr>");
                    isAny = true;
                    isOdd = !isOdd;
                }
                sb.AppendLine("</table>");
                // With no differences the header-only table is discarded and a red note is shown
                // instead.
                if (isAny)
                    zprava.Obsah += sb.ToString();
                else
                    zprava.Obsah += $"<span style=\"color: Red;\">Zpráva neobsahuje žádné rozdíly po opravě dle §17.</span>";
            }
            catch (Exception)
            {
                zprava.Obsah += $"<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }
            zprava.AdresátId = (int)vvyvoz.Metadata_VlastnikId.Value;
            zprava.VyvozId = vvyvoz.ID;
            // The uppercased MRN is used, or the uppercased LRN when there is no MRN.
            zprava.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ598C";

            páťa.VložZprávu(zprava);
        }
    }
}
