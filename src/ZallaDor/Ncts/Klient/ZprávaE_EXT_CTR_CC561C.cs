/*
 * Handles the incoming E_EXT_CTR (CZ561C) message, which reports a control decision at the customs
 * office of exit for a stored exit record found by MRN. NačtiVyvoz loads the record and its owner
 * into fields that the other overrides read, so it has to run before them. OtestujStav accepts
 * only two starting states. UpravVyvoz merges the incoming XML into the stored document and moves
 * it to the control-in-progress state. ZalogujAVytvořZprávu writes a log line and builds an HTML
 * notice for the owner from the updated record.
 */
using ZallaDor.PostLine.DataEF.Extensions;
using System;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Common.Extensions;
using ZallaDor.Ncts.Klient.Vyvoz.Export;
using ZallaDor.Ncts.Common;
using ZallaDor.Common;
using System.Text;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXT_CTR_CC561C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Filled by NačtiVyvoz and replaced in UpravVyvoz by the entity rebuilt from the merged
        /// XML; it stays null until NačtiVyvoz has run.
        /// </summary>
        private PostLine.DataEF.Models.VVystup.VVystup vvystup;

        public ZprávaE_EXT_CTR_CC561C()
            : base()
        {
            NázevTypuZprávy = "E_EXT_CTR";
        }

        protected override void NačtiVyvoz()
        {
            vvystup = NačtiVVystup(mrn);
            if (vvystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN {0}", mrn));

            // The owner id is cast straight to int, so a null Metadata_VlastnikId throws here,
            // before any state check.
            vlastníkId = (CeleCislo)((int)vvystup.Metadata_VlastnikId);
            VVystup = vvystup;
        }

        protected override void OtestujStav()
        {
            // Any state other than ZahajenProces or ZahajenaKontrolaNaCÚvývozu stops processing,
            // and the enum name of the current state goes into the exception text.
            if (vvystup.Metadata_Stav != (int)Vyvoz.VystupStav.ZahajenProces
                && vvystup.Metadata_Stav != (int)Vyvoz.VystupStav.ZahajenaKontrolaNaCÚvývozu)
            {
                throw new ApplicationException(string.Format(
                    "Zpráva E_EXT_CTR  (CZ561C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    (VystupStav)vvystup.Metadata_Stav).ToString());
            }
        }

        protected override void UpravVyvoz()
        {
            // The stored record is serialized and the decrypted message is parsed, so
            // UpdateOriginalXml can write the incoming values into the stored tree, which is then
            // read back into the entity.
            string ddXml = VVystup.ToXml();
            XDocument origDoc = XDocument.Parse(ddXml, LoadOptions.None);

            XDocument incomingDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            UpdateOriginalXml(origDoc.Document.Root, incomingDoc.Document.Root);

            vvystup = origDoc.ToString(SaveOptions.DisableFormatting).VVystupFromXml(vvystup);

            // The old state is copied to Metadata_PredchoziStav before the switch; the rejection
            // handler restores a record to that value.
            vvystup.Metadata_PredchoziStav = vvystup.Metadata_Stav;
            vvystup.Metadata_Stav = (int)VystupStav.ProbihaKontrolaNaCÚvyvozu;
            vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
            // Changes are saved before RaiseDocListInvalid, so the event follows the committed
            // state change.
            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Upraveni, TypDokladu.Vystup, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vystup - CZ561C - E_EXT_CTR - Rozhodnutí o kontrole na CÚ výstupu s MRN {0}.", mrn), 0);

            Ncts.Common.Zpráva z = new Ncts.Common.Zpráva();
            z.Titulek = "Vystup - CZ561C - E_EXT_CTR - Rozhodnutí o kontrole na CÚ výstupu";
            // The title fills the heading and the upper-cased MRN fills the bold part; a null mrn
            // leaves that part empty.
            z.Obsah = string.Format("<h3>{0}</h3>Celní úřad výstupu vám oznamuje rozhodnutí o <span style=\"color: red; font-weight: bold;\">provedení kontroly</span> zboží a/nebo dokladů pro zásilku s MRN <b>{2}</b>.",
                z.Titulek, lrn?.ToUpper(), mrn?.ToUpper());

            try
            {
                StringBuilder sb = new StringBuilder();

                //EXPORT OPERATION
                sb.AppendLine("<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                sb.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Datum a čas oznámení kontroly:"));
                // A null notification time gives an empty cell; otherwise it is shown as
                // day.month.year with 24-hour time to the second.
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvystup.ExportOperation_controlNotificationDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss")));
                sb.AppendLine("  </tr>");
                sb.AppendLine("</table>");

                z.Obsah += sb.ToString();

                //TYPES
                sb = new StringBuilder();
                sb.AppendLine("<h3>DRUH KONTROL</h3>");
                sb.AppendLine("<table style=\"width: 100%;\"");
                sb.AppendLine("  <tr class=\"header\">");
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Pořadové číslo"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Druh"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Text"));
                sb.AppendLine("  </tr>");
                // tablevisible becomes true on the first control row; odd starts false, so row
                // classes alternate, beginning with "data-row odd".
                bool tablevisible = false;
                bool odd = false;
                foreach (var t in vvystup.TypeOfControls)
                {
                    sb.AppendLine(odd ? "  <tr class=\"data-row\">" : "  <tr class=\"data-row odd\">");
                    sb.AppendLine(string.Format("    <td>{0}</td>", t.sequenceNumber));
                    sb.AppendLine(string.Format("    <td>{0}</td>", t.type));
                    sb.AppendLine(string.Format("    <td>{0}</td>", t.text));
                    sb.AppendLine("  </tr>");
                    tablevisible = true;
                    odd = !odd;
                }
                sb.AppendLine("</table>");

                // The control-types table is appended only when TypeOfControls had at least one
                // entry, so a table with only a header is never shown.
                if (tablevisible)
                {
                    z.Obsah += sb.ToString();
                }
            }
            catch (Exception)
            {
                // Any failure while building the detail keeps what was already appended and adds
                // this red note, so the notice is still stored.
                z.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }

            z.AdresátId = (int)vvystup.Metadata_VlastnikId;
            z.VystupId = vvystup.ID;
            // Mrn holds the upper-cased MRN, or the upper-cased LRN when mrn is null.
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ561C";
            páťa.VložZprávu(z);
        }
    }
}
