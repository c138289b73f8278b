/*
 * Handles an incoming E_EXT_REQ enquiry (CZ582C) for an export declaration, which the notice
 * presents as a call to prove that the shipment left the EU. NačtiVyvoz finds the record and fills
 * the shared vvyvoz field used by the other three overrides. OtestujStav lets processing continue
 * only in Podáno_KompetentníÚřad. UpravVyvoz merges the received XML into the record, sets
 * Registrováno_KompetentníÚřad and saves. ZalogujAVytvořZprávu builds a notice showing the
 * response deadline and the requested exit date.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using System.Text;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using Zprava = ZallaDor.Ncts.Common.Zpráva;
using System.Xml.Linq;
using System.Net;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXT_REQ_CC582C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Export record set by NačtiVyvoz; every later override reads it without a null check.
        /// </summary>
        VVyvoz vvyvoz;

        public ZprávaE_EXT_REQ_CC582C()
        {
            NázevTypuZprávy = "E_EXT_REQ";
        }

        protected override void NačtiVyvoz()
        {
            // A missing record refuses the message; with LRN L1 and MRN M1 the error text ends "s
            // LRN L1 a s MRN M1".
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.",
                                                                                       (lrn != null) ? String.Format("s LRN {0}", lrn) : "",
                                                                                       (lrn != null) ? " a " : "",
                                                                                       (mrn != null) ? String.Format("s MRN {0}", mrn) : ""));
            }
            
            vlastníkId = (CeleCislo)(vvyvoz.Metadata_VlastnikId.Value);

            VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // Only Podáno_KompetentníÚřad is accepted; every other state throws and stops
            // processing.
            switch (vvyvoz.Metadata_Stav)
            {
                case (int)VyvozStav.Podáno_KompetentníÚřad:
                    break;
                default:
                    throw new ApplicationException(@"Zpráva E_EXT_REQ  (CZ582C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.".StanovInterpolovanýString((VyvozStav)vvyvoz.Metadata_Stav));

            }
        }

        protected override void UpravVyvoz()
        {
            // načtení původního XML z databáze a XML zprávy
            XDocument originalXml = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            // A malformed received message throws here, before any change to the record.
            XDocument receivedXml = XDocument.Parse((rozšifrovanáZpráva), LoadOptions.None);

            // Vykopírují se technical data
            UpdateOriginalXml(originalXml.Document.Root, receivedXml.Document.Root);

            // a zase se vlije do objektu pro úpravu (ochrana proti ztrátě historie)
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(originalXml.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // The state is overwritten directly; Metadata_PredchoziStav keeps whatever value it
            // already had.
            vvyvoz.Metadata_Stav = (int)VyvozStav.Registrováno_KompetentníÚřad;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // The record is saved before the list-invalid event, so a failed save raises no event.
            Queries.SaveChanges(_dc, null);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Update, TypDokladu.Vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, String.Format(@"Vyvoz - CZ582C - E_EXT_REQ - Žádost o šetření  s MRN {0}.", mrn), 0);
            
            Zprava zprava = new Zprava();
            zprava.Titulek = @"Vyvoz - CZ582C - E_EXT_REQ - Žádost o šetření ";
            zprava.Obsah = string.Format(@"<h3>{0}</h3>Celní úřad vývozu vás vyzívá k <span style=""color: red; font-weight: bold;"">doložení výstupu</span> zásilky z EU pro VCP s LRN {1} a MRN <b>{2}</b>.", zprava.Titulek, WebUtility.HtmlEncode(lrn?.ToUpper()), WebUtility.HtmlEncode(mrn?.ToUpper()));
            
            #region Načtení detailu zprávy
            // Any exception while building the two date rows appends a red notice instead, so the
            // notice is still stored.
            try
            {
                var builder = new StringBuilder();

                builder.AppendLine(@"<h3 style=""margin-bottom:0;"">Vývozní operace</h3>");
                builder.AppendLine(@"<table style=""width: 100%;margin-top:0;"">");
                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Poslední den pro odpověď:"));
                // Both dates show the day only, as dd.MM.yyyy; a null date leaves its cell empty.
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvyvoz.ExportOperation_limitForResponseDate?.ToString("dd.MM.yyyy")));
                builder.AppendLine("  </tr>");

                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Žádost o datum výstupu u neukončeného vývozu:"));
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvyvoz.ExportOperation_requestOnNonExitedExportDate?.ToString("dd.MM.yyyy")));
                builder.AppendLine("  </tr>");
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
            // The MRN is used when present, otherwise the LRN, upper-cased either way.
            zprava.Mrn = (mrn != null) ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ582C";

            páťa.VložZprávu(zprava);
        }
    }
}
