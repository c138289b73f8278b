/*
 * Handles an incoming E_EXP_CTR message (CZ560C) for an export declaration. It loads the export
 * record by LRN and MRN and refuses the message when the record is in the Podáno_KompetentníÚřad
 * state. Otherwise it merges the received XML into the stored record, moves it to
 * EvidovánKeKontroleTýkajícíSeVývozuZvenConv and saves it. The four overrides share the vvyvoz
 * field, which only NačtiVyvoz assigns, so it must run before the others or they fail on a null
 * record. A notice with the control details is then built as HTML and handed to páťa for the
 * record's owner.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Zprava = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXP_CTR_CC560C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Export record being processed; it is set in NačtiVyvoz and read by every later override.
        /// </summary>
        VVyvoz vvyvoz;

        public ZprávaE_EXP_CTR_CC560C()
        {
            NázevTypuZprávy = "E_EXP_CTR";
        }

        protected override void NačtiVyvoz()
        {
            // A missing record stops processing with an ApplicationException. With LRN L1 and MRN
            // M1 the message ends "s LRN L1 a s MRN M1". A null LRN drops both the LRN part and
            // the joining " a ".
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.",
                                                                                       (lrn != null) ? String.Format("s LRN {0}", lrn) : "",
                                                                                       (lrn != null) ? " a " : "",
                                                                                       (mrn != null) ? String.Format("s MRN {0}", mrn) : ""));
            }

            // The owner id is taken from the found record; the same owner becomes the recipient of
            // the notice built in ZalogujAVytvořZprávu.
            vlastníkId = (CeleCislo)(vvyvoz.Metadata_VlastnikId.Value);

            VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // Only Podáno_KompetentníÚřad is refused; every other state falls through to the
            // default and processing continues.
            switch (vvyvoz.Metadata_Stav)
            {
                case (int)VyvozStav.Podáno_KompetentníÚřad:
                    throw new ApplicationException(@"Zpráva E_EXP_CTR  (CZ560C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.".StanovInterpolovanýString((VyvozStav)vvyvoz.Metadata_Stav));

                default:
                    break;
            }
        }

        protected override void UpravVyvoz()
        {
            // načtení původního XML z databáze a XML zprávy
            XDocument originalXml = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            // The received message is the decrypted text in rozšifrovanáZpráva. A parse failure
            // here throws before any state change, so nothing is saved.
            XDocument receivedXml = XDocument.Parse((rozšifrovanáZpráva), LoadOptions.None);

            // Vykopírují se technical data
            UpdateOriginalXml(originalXml.Document.Root, receivedXml.Document.Root);

            // a zase se vlije do objektu pro úpravu (ochrana proti ztrátě historie)
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(originalXml.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // The current state is copied to Metadata_PredchoziStav before the switch, so the old
            // value stays available on the record.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)VyvozStav.EvidovánKeKontroleTýkajícíSeVývozuZvenConv;
            // Local time is stored, not UTC.
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // Changes are persisted before the list-invalid event is raised; if SaveChanges
            // throws, no event is raised.
            Queries.SaveChanges(_dc, null);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Update, TypDokladu.Vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, String.Format(@"Vyvoz - CZ560C - E_EXP_CTR - Rozhodnutí/Oznámení o kontrole s MRN {0}.", mrn), 0);
            
            Zprava zprava = new Zprava();
            zprava.Titulek = @"Vyvoz - CZ560C - E_EXP_CTR - Rozhodnutí/Oznámení o kontrole";
            // LRN and MRN are upper-cased and HTML-encoded before insertion; a null value leaves
            // its place in the sentence empty.
            zprava.Obsah = string.Format(@"<h3>{0}</h3>Celní úřad vývozu vám oznamuje rozhodnutí o <span style=""color: red; font-weight: bold;"">provedení kontroly</span> zboží pro VCP s LRN {1} a MRN <b>{2}</b>.", zprava.Titulek, WebUtility.HtmlEncode(lrn?.ToUpper()), WebUtility.HtmlEncode(mrn?.ToUpper()));

            #region Načtení detailu zprávy
            // Detail rows read fields of vvyvoz. Any exception while building them appends a red
            // failure notice instead, so the notice is still stored.
            try
            {
                var builder = new StringBuilder();

                builder.AppendLine(@"<h3 style=""margin-bottom:0;"">Vývozní operace</h3>");
                builder.AppendLine(@"<table style=""width: 100%;margin-top:0;"">");
                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Datum a čas oznámení kontroly:"));
                // A null date formats to null, which string.Format renders as an empty cell.
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvyvoz.ExportOperation_controlNotificationDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss")));
                builder.AppendLine("  </tr>");

                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Druh oznámení:"));
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(Convert.ToString(vvyvoz.ExportOperation_notificationType))));
                builder.AppendLine("  </tr>");

                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Předpokládané datum kontroly:"));
                // A missing anticipated date shows "Neuvedeno" instead of an empty cell.
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", (vvyvoz.ExportOperation_anticipatedControlDate == null) ? "Neuvedeno" : vvyvoz.ExportOperation_anticipatedControlDate?.ToString("dd.MM.yyyy HH:mm:ss")));
                builder.AppendLine("  </tr>");

                // The free-text row is added only when the text is neither null nor empty.
                if (!string.IsNullOrEmpty(vvyvoz.ExportOperation_text))
                {
                    builder.AppendLine("  <tr>");
                    builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Text:"));
                    builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvyvoz.ExportOperation_text)));
                    builder.AppendLine("  </tr>");
                }
                   

                builder.AppendLine(@"</table>");

                zprava.Obsah += builder.ToString();
            }
            catch (Exception)
            {
                zprava.Obsah += @"<span style=""color: Red;"">Nepodařilo se načíst detail zprávy.</span>";
            }

            #endregion

            zprava.AdresátId = vvyvoz.Metadata_VlastnikId.Value;
            zprava.VyvozId = vvyvoz.ID;
            // Falls back to the upper-cased LRN when no MRN is known; with MRN null and LRN "abc"
            // the stored value is "ABC".
            zprava.Mrn = (mrn != null) ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ560C";

            páťa.VložZprávu(zprava);
        }
    }
}
