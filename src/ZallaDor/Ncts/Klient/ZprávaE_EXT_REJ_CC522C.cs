/*
 * Processes a decision that a shipment on an exit record may not leave. The record is found by MRN
 * and must be in ExportReleased, Kontrola or ExitMustStop. The message's XML is then merged into
 * it, the record is given the export-not-released status number and saved, and a log entry and an
 * HTML notice are written for the record's owner. All four overrides share the vvystup field that
 * NačtiVyvoz fills. The later steps use it without null checks, so they depend on that lookup
 * having succeeded. The notice shows the control date and the rejection code and text taken from
 * the merged entity.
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
    /// Handles E_EXT_REJ, a decision that a shipment may not exit. It applies to an exit record
    /// found by MRN.
    /// </summary>
    public class ZprávaE_EXT_REJ_CC522C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Exit record loaded by MRN. UpravVyvoz replaces it with the entity parsed from the merged
        /// XML, and the notice step reads from that result.
        /// </summary>
        private VVystup vvystup;

        public ZprávaE_EXT_REJ_CC522C() : base()
        {
            NázevTypuZprávy = "E_EXT_REJ";
        }
        protected override void NačtiVyvoz()
        {
            // A missing record throws at once, so no status check, save or notice happens for an
            // unknown MRN.
            vvystup = NačtiVVystup(mrn);
            if (vvystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN {0}", mrn));
            // Metadata_VlastnikId.Value throws if the owner id is null, which also stops
            // processing before any change.
            vlastníkId = (CeleCislo)(int)vvystup.Metadata_VlastnikId.Value;
            VVystup = vvystup;
        }
        protected override void OtestujStav()
        {
            // Accepted only in ExportReleased, Kontrola or ExitMustStop. Any other state
            // throws and nothing is changed.
            if(vvystup.Metadata_Stav != (int)VystupStav_V2.ExportReleased &&
               vvystup.Metadata_Stav != (int)VystupStav_V2.Kontrola &&
               vvystup.Metadata_Stav != (int)VystupStav_V2.ExitMustStop)
                throw new ApplicationException(string.Format("Zpráva E_EXT_REJ  (CZ522C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VystupStav)vvystup.Metadata_Stav));
        }
        protected override void UpravVyvoz()
        {
            // Same merge as the other handlers: the stored XML is updated from the message and
            // read back onto the tracked entity before saving.
            XDocument xDocumentLoaded = XDocument.Parse(vvystup.ToXml(), LoadOptions.None);
            // A malformed message makes Parse throw here, before the status is touched or anything
            // is saved.
            XDocument xDocumentFromMessage = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            // The loaded tree is the one that is serialized on the next line, so the merge has to
            // be applied to it and not to the message tree.
            UpdateOriginalXml(xDocumentLoaded.Document.Root, xDocumentFromMessage.Document.Root);
            vvystup = VVystup_ToXmlExtension.VVystupFromXml(xDocumentLoaded.ToString(SaveOptions.DisableFormatting), vvystup);
            // The current status is saved as the previous one before it is overwritten. For
            // example, a record in Kontrola keeps Kontrola as its previous status.
            vvystup.Metadata_PredchoziStav = vvystup.Metadata_Stav;
            // As with the diversion rejection, the status number is taken from VyvozStav_V2 even
            // though this is an exit record.
            vvystup.Metadata_Stav = (int)VyvozStav_V2.ExportNotReleased;
            vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
            // Saving happens before the refresh event, so a failed save throws and no refresh is
            // raised.
            Queries.SaveChanges(_dc);

            páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Uprava, TypDokladu.Vystup, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The log entry uses the raw mrn, while the notice and its Mrn field use the
            // upper-cased form.
            páťa.db.ZapišDoLogu(-1, $"Vystup - CZ522C - E_EXT_REJ - Rozhodnutí o zákazu výstupu zásilky  s MRN {mrn}.", 0);

            var zprava = new Zpráva
            {
                Titulek = $"Vystup - CZ522C - E_EXT_REJ - Rozhodnutí o zákazu výstupu zásilky ",
                Obsah = $"<h3>{"Vystup - CZ522C - E_EXT_REJ - Rozhodnutí o zákazu výstupu zásilky "}</h3>" +
                    $"Celní úřad výstupu vás informuje, že daná zásilka s MRN <b>{WebUtility.HtmlEncode(mrn?.ToUpper())}</b> <span style=\"color: red; font-weight: bold;\">nesmí vystoupit</span>."
            };
            // Failures while building the detail table are caught, so the notice is still stored
            // with an error line in place of the details.
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                sb.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "VÝSLEDEK KONTROLY - Datum:"));
                // The control date may be missing. The cell is then left empty.
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvystup.ControlResult_date?.ToString("dd.MM.yyyy")));
                sb.AppendLine("  </tr>");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Kód důvodu odmítnutí výstupu:"));
                // A null rejection code gives an empty cell, because ?.ToString() yields null and
                // string.Format prints null as empty.
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvystup.ExportOperation_exitRejectionMotivationCode?.ToString())));
                sb.AppendLine("  </tr>");
                // The motivation text row appears only when the text is non-empty, while the date
                // and code rows are always written.
                if (!string.IsNullOrEmpty(vvystup.ExportOperation_exitRejectionMotivation))
                {
                    sb.AppendLine("  <tr>");
                    sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Důvod odmítnutí výstupu:"));
                    sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvystup.ExportOperation_exitRejectionMotivation)));
                    sb.AppendLine("  </tr>");
                }
                sb.AppendLine("</table>");
                zprava.Obsah += sb.ToString();
            }
            catch (Exception)
            {
                zprava.Obsah += $"<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }
            // The notice is addressed to the record's owner, the same id read into vlastníkId when
            // the record was loaded.
            zprava.AdresátId = (int)vvystup.Metadata_VlastnikId.Value;
            zprava.VystupId = vvystup.ID;
            zprava.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ522C";

            // The notice is stored only after every field, including TypZpravy, has been set.
            páťa.VložZprávu(zprava);
        }
    }
}
