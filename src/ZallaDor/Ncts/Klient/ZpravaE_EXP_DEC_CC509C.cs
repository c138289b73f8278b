/*
 * Handles an E_EXP_DEC (CC509C) decision on invalidating an export declaration. After NačtiVyvoz
 * loads the record into vvyvoz, OtestujStav accepts five states. UpravVyvoz merges the message XML
 * into the record and picks the new state from the invalidation fields. ZalogujAVytvořZprávu then
 * logs the outcome and posts an HTML notification with a detail table. The state logic relies on
 * Metadata_PredchoziStav: a rejected request returns the record to the state saved before the
 * request, such as the one kept when E_EXP_RQI moved it to OdeslanaZadostOZruseni.
 */
using System;
using System.Text;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using VyvozStav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva E_EXP_DEC (CC509C pro vývoz)
    /// </summary>
    public class ZprávaE_EXP_DEC_CC509C : ZpravaZGrcVyvozV2
    {

        /// <summary>
        /// Loaded record shared by all overrides; replaced in UpravVyvoz by the entity rebuilt from
        /// the merged XML.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz;
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZprávaE_EXP_DEC_CC509C() : base()
        {
            NázevTypuZprávy = "E_EXP_DEC";
        }
        protected override void NačtiVyvoz()
        {
            // načtě se záznam z db
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));

            vlastníkId = (CeleCislo)vvyvoz.Metadata_VlastnikId;
            VVyvoz = vvyvoz;
        }
        protected override void OtestujStav()
        {
            // Any state outside these five aborts processing with an ApplicationException naming
            // the current state, before anything is changed or saved.
            if (vvyvoz.Metadata_Stav != (int)VyvozStav.VypustenoDoOblasti
            && vvyvoz.Metadata_Stav != (int)VyvozStav.OdmitnutaZadost
            && vvyvoz.Metadata_Stav != (int)VyvozStav.Registrovano
            && vvyvoz.Metadata_Stav != (int)VyvozStav.OdeslanaZadostOZruseni
            && vvyvoz.Metadata_Stav != (int)VyvozStav.ZamitnutaZadosto)
            {
                throw new ApplicationException(string.Format("Zpráva E_EXP_DEC  (CZ509C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VyvozStav)vvyvoz.Metadata_Stav.Value));
            }
        }
        protected override void UpravVyvoz()
        {
            XDocument current = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            XDocument message = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            
            // Values from the message are written into the record's XML, so the invalidation
            // fields tested below come from this message.
            UpdateOriginalXml(current.Document.Root, message.Document.Root);

            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(current.ToString(SaveOptions.DisableFormatting), vvyvoz);


            // A request timestamp means the decision answers a request; the decision flag then
            // selects the new state.
            if (vvyvoz.ExportOperation_invalidationRequestDateAndTime != null)
            {
                // Only an explicit true accepts the invalidation; false and null both take the
                // else branch.
                if (vvyvoz.ExportOperation_invalidationDecision==true)
                {
                    vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
                    vvyvoz.Metadata_Stav = (int)VyvozStav.VRLZadostPrijata;
                }
                else
                {
                    // Restores the state saved before the request without touching
                    // Metadata_PredchoziStav, so both fields end equal. Example: from
                    // Registrovano, E_EXP_RQI gives Stav OdeslanaZadostOZruseni and Predchozi
                    // Registrovano; a rejection here sets Stav back to Registrovano.
                    vvyvoz.Metadata_Stav = vvyvoz.Metadata_PredchoziStav;
                }
            }
            else
            {
                // Without a request timestamp the record always moves to VRLZadostPrijata,
                // whatever the decision flag holds.
                vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
                vvyvoz.Metadata_Stav = (int)VyvozStav.VRLZadostPrijata;
            }

            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // Saved before the document list is invalidated, so the refreshed list shows the new
            // state.
            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Upravem, TypDokladu.Vyvozy, -1, "", "", false);
        }

        ///<summary>
        /// Metoda pro zalogování a vytvoření zprávy pro klienta.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // zaloguje se
            if (vvyvoz.ExportOperation_invalidationRequestDateAndTime != null && vvyvoz.ExportOperation_invalidationDecision==false)
                páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ509C - E_EXP_DEC - Zamítnutí zrušení VCP s MRN {mrn}.");
            else páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ509C - E_EXP_DEC - Rozhodnutí o zrušení VCP s MRN {mrn}.");

            Common.Zpráva zpráva = new Common.Zpráva();
            // Rejection wording is used only for a request with an explicit false decision; a null
            // decision gets the plain wording, matching the log line above.
            bool odamítnutí = vvyvoz.ExportOperation_invalidationRequestDateAndTime != null && vvyvoz.ExportOperation_invalidationDecision == false;
            zpráva.Titulek = $"Vyvoz - CZ509C - E_EXP_DEC - Rozhodnutí o {(odamítnutí ? "zamítnutí " : "")}zrušení VCP ";
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad vývozu vám oznamuje rozhodnutí o <span style=\"color: red; font-weight: bold;\">{(odamítnutí ? "zamítnutí " : "")}zrušení</span> VCP s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";


            // Any exception while building the table is caught and replaced by a red note, so the
            // notification is still stored.
            try
            {
                StringBuilder table = new StringBuilder();

                table.AppendLine("<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                table.AppendLine("<table style=\"width: 100%;margin-top:0;\"");

                table.AppendLine("  <tr>");
                table.AppendLine($"    <td width=\"200\"; align=\"left\">{"Datum a čas rozhodnutí o zrušení:"}</td>");
                // The null-conditional leaves the cell empty when no decision time is present; the
                // request date below is shown without the time part.
                table.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_invalidationDecisionDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss")}</td>");
                table.AppendLine("  </tr>");
                if (vvyvoz.ExportOperation_invalidationRequestDateAndTime != null)
                {
                    table.AppendLine("  <tr>");
                    table.AppendLine($"    <td width=\"100\"; align=\"left\">{"Datum a čas žádosti o zrušení:"}</td>");
                    table.AppendLine($"    <td align=\"left\">{vvyvoz.ExportOperation_invalidationRequestDateAndTime?.ToString("dd.MM.yyyy")}</td>");
                    table.AppendLine("  </tr>");
                }
                table.AppendLine("  <tr>");
                table.AppendLine($"    <td width=\"200\"; align=\"left\">{"Z moci úřední:"}</td>");
                // A null flag is shown as Ne, the same as false.
                table.AppendLine($"    <td align=\"left\">{(vvyvoz.ExportOperation_invalidationInitiatedByCustoms == true ? "Ano" : "Ne")}</td>");
                table.AppendLine("  </tr>");
                // The decision row is left out entirely when the flag is null.
                if (vvyvoz.ExportOperation_invalidationDecision != null)
                {
                    table.AppendLine("  <tr>");
                    table.AppendLine($"    <td width=\"200\"; align=\"left\">{"Rozhodnutí o žádosti o zrušení:"}</td>");
                    table.AppendLine($"    <td align=\"left\">{(vvyvoz.ExportOperation_invalidationDecision == true ? "Ano" : "Ne")}</td>");
                    table.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(vvyvoz.ExportOperation_invalidationJustification))
                {
                    table.AppendLine("  <tr>");
                    table.AppendLine($"    <td width=\"100\"; align=\"left\">{"Odůvodnění:"}</td>");
                    // The justification from the message is HTML-encoded before insertion.
                    table.AppendLine($"    <td align=\"left\">{System.Net.WebUtility.HtmlEncode(vvyvoz.ExportOperation_invalidationJustification)}</td>");
                    table.AppendLine("  </tr>");
                }


                table.AppendLine("</table>");

                zpráva.Obsah += table.ToString();
            }
            catch (Exception)
            {
                zpráva.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }

            zpráva.AdresátId = (int)vvyvoz.Metadata_VlastnikId;
            zpráva.VyvozId = vvyvoz.ID;
            // Falls back to the upper-cased LRN when the MRN is missing.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ509C";
            páťa.VložZprávu(zpráva);
        }
    }
}
