/*
 * Processes a rejected diversion for an exit record. The record is looked up by MRN and must be in
 * the ExitMustStop state. The incoming message's XML is then merged into it, the record is moved
 * to OdmitnutoHlaseniOVystupu and saved, and a log entry and an HTML notice are written for the
 * record's owner. All four overrides share the vvystup field, and none of them checks it for null,
 * so each one after NačtiVyvoz depends on that lookup having succeeded. The notice reads the
 * rejection code and text from the entity returned by the merge, not from the message directly.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;
using VystupStav_V2 = ZallaDor.Ncts.Klient.Vyvoz.VystupStav;
using VyvozStav_V2 = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Handles E_DIV_REJ, a rejected diversion on an exit record found by MRN alone.
    /// </summary>
    public class ZprávaE_DIV_REJ_CC521C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Exit record set by NačtiVyvoz, replaced in UpravVyvoz with the entity parsed from the
        /// merged XML, and read by the notice step.
        /// </summary>
        private VVystup vvystup;

        public ZprávaE_DIV_REJ_CC521C() : base()
        {
            NázevTypuZprávy = "E_DIV_REJ";
        }
        protected override void NačtiVyvoz()
        {
            // A null result throws here, which lets the later steps dereference vvystup without
            // checks.
            vvystup = NačtiVVystup(mrn);
            if (vvystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN {0}", mrn));
            // Metadata_VlastnikId is nullable, so .Value throws if the owner id is missing, and
            // the record is then never processed.
            vlastníkId = (CeleCislo)(int)vvystup.Metadata_VlastnikId.Value;
            // The record goes into the VVystup property as well as the private field.
            VVystup = vvystup;
        }
        protected override void OtestujStav()
        {
            // This is accepted only in state ExitMustStop. Any other state stops processing with
            // an exception.
            if (vvystup.Metadata_Stav != (int)VystupStav_V2.ExitMustStop)
                throw new ApplicationException(string.Format("Zpráva E_DIV_REJ  (CZ521C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VystupStav)vvystup.Metadata_Stav));
        }
        protected override void UpravVyvoz()
        {
            // The message is merged into the serialized stored record and parsed back onto the
            // same entity, so fields not in the message stay as they were.
            XDocument xDocumentLoaded = XDocument.Parse(vvystup.ToXml(), LoadOptions.None);
            // If rozšifrovanáZpráva is not well-formed XML, Parse throws before any status is
            // changed or saved.
            XDocument xDocumentFromMessage = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            UpdateOriginalXml(xDocumentLoaded.Document.Root, xDocumentFromMessage.Document.Root);
            vvystup = VVystup_ToXmlExtension.VVystupFromXml(xDocumentLoaded.ToString(SaveOptions.DisableFormatting), vvystup);
            // The old status must be copied before it is overwritten. Swapping these two lines
            // would store the new status as the previous one.
            vvystup.Metadata_PredchoziStav = vvystup.Metadata_Stav;
            vvystup.Metadata_Stav = (int)VystupStav_V2.OdmitnutoHlaseniOVystupu;
            vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
            // The save comes before the refresh event, so a failed save throws and no refresh is
            // raised.
            Queries.SaveChanges(_dc);
            

            // The refresh is raised for the exit document type, not for the export declaration.
            páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Uprava, TypDokladu.Vystup, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The log entry uses mrn as received, while the notice below upper-cases it.
            páťa.db.ZapišDoLogu(-1, $"Vystup - CZ521C - E_DIV_REJ - Informace o odmítnutí odbavení VCP s MRN {mrn}.", 0);

            var zprava = new Zpráva
            {
                Titulek = $"Vystup - CZ521C - E_DIV_REJ - Informace o odmítnutí odbavení zásilky",
                Obsah = $"<h3>{"Vystup - CZ521C - E_DIV_REJ - Informace o odmítnutí odbavení zásilky"}</h3>" +
                    $"Celní úřad výstupu vás informuje o <span style=\"color: red; font-weight: bold;\">odmítnutí odbavení</span> VCP s MRN <b>{WebUtility.HtmlEncode(mrn?.ToUpper())}</b>."
            };
            // The detail table is built inside its own try, so a failure while reading the details
            // still leaves the header text and only appends an error line.
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                sb.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Kód důvodu odmítnutí odklonu:"));
                // A null reason code gives an empty cell, because ?.ToString() yields null and
                // string.Format prints null as empty.
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvystup.ExportOperation_diversionRejectionReasonCode?.ToString())));
                sb.AppendLine("  </tr>");
                // The code row is always written, while the free-text row is added only when the
                // text is non-empty.
                if(!string.IsNullOrEmpty(vvystup.ExportOperation_diversionRejectionText))
                {
                    sb.AppendLine("  <tr>");
                    sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Důvod odmítnutí odklonu:"));
                    sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvystup.ExportOperation_diversionRejectionText)));
                    sb.AppendLine("  </tr>");
                }
                sb.AppendLine("</table>");
                zprava.Obsah += sb.ToString();
            }
            catch (Exception)
            {
                zprava.Obsah += $"<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }
            // The notice goes to the same owner id that was read into vlastníkId during loading.
            zprava.AdresátId = (int)vvystup.Metadata_VlastnikId.Value;
            zprava.VystupId = vvystup.ID;
            // The LRN fallback applies only when mrn is null, but the lookup above already needed
            // an MRN to find the record.
            zprava.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ521C";

            páťa.VložZprávu(zprava);
        }
    }
}
