/*
 * Processes an incoming E_EXP_NOT message, which either confirms that goods left the EU or reports
 * that their exit was refused. NačtiVyvoz looks for the record in the new VVyvoz model first and
 * falls back to an older record looked up by MRN. Whether the vyvoz field is set decides the path
 * in every later step. UpravVyvoz sets the exit state from the exit-stopped date and saves it
 * through the matching model. When there is no stopped date it also stores VAT (DPH) info and the
 * signed XML. ZalogujAVytvořZprávu logs the result and sends the owner a refusal or a confirmation
 * with a summary of the export operation.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;
using VyvozStav_V2 = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXP_NOT_CC599C : ZpravaZGrcVyvozV2
    {
        private VVyvoz vvyvoz;
        /// <summary>
        /// Set only when no new-model record was found, and later steps use it as the flag for the
        /// fallback path.
        /// </summary>
        private VyvozData vyvoz;
        /// <summary>
        /// Folder or file location passed on to both VAT storage calls in UpravVyvoz.
        /// </summary>
        public string DphFilePath { get; set; }
        public string DphSignedMessage { get; set; }

        /// <summary>
        /// Renders VAT data as HTML with the transform named "ViewVVyvozDPH". Null input and any
        /// exception during the transform both give an empty string, so callers always receive a
        /// string.
        /// </summary>
        public string GetHtml(string dphData)
        {
            if (dphData == null)
                return "";

            try
            {
                return dphData.Transform("ViewVVyvozDPH");
            }
            catch (Exception)
            {
                return "";
            }
        }

        public ZprávaE_EXP_NOT_CC599C() : base()
        {
            NázevTypuZprávy = "E_EXP_NOT";
        }

        protected override void NačtiVyvoz()
        {
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
            {
                // The fallback requires an MRN, because the lookup uppercases it.
                vyvoz = NačtiOldVyvozSMrn(mrn.ToUpper());
                if (vyvoz == null)
                    throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.", lrn != null ? $"s LRN {lrn}" : "", lrn != null ? " a " : "", mrn != null ? $"s MRN {mrn}" : ""));
                // On this path the VVyvoz property is not assigned, and only the owner id is
                // taken.
                vlastníkId = vyvoz.VlastnikId;
            }
            else
            {
                vlastníkId = (CeleCislo)(int)vvyvoz.Metadata_VlastnikId.Value;
                VVyvoz = vvyvoz;
            }
        }

        protected override void OtestujStav()
        {
            // Only new-model records are checked, and a record already in either exit state causes
            // processing to stop before it is changed. Fallback records are not checked.
            if(vyvoz == null)
                if (vvyvoz.Metadata_Stav == (int)VyvozStav_V2.ExportNotReleased || vvyvoz.Metadata_Stav == (int)VyvozStav_V2.ExportedNotStopped)
                    throw new ApplicationException(string.Format("Zpráva E_EXP_NOT  (CZ599C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VyvozStav)vvyvoz.Metadata_Stav));
        }

        protected override void UpravVyvoz()
        {
            // On the fallback path the entity is built from the message alone, with no existing
            // entity, so vvyvoz is not null on either path when the later code reads it.
            if(vyvoz != null)
                vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(rozšifrovanáZpráva, null);
            else
            {
                XDocument xDocumentLoaded = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
                XDocument xDocumentFromMessage = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
                UpdateOriginalXml(xDocumentLoaded.Document.Root, xDocumentFromMessage.Document.Root);
                vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(xDocumentLoaded.ToString(SaveOptions.DisableFormatting), vvyvoz);
            }

            // A real exit-stopped date means exit was refused, and the record becomes
            // ExportNotReleased. A null date or DateTime.MinValue both count as no date, and the
            // record becomes ExportedNotStopped.
            if (vvyvoz.ExitControlResult_exitStoppedDate != null && vvyvoz.ExitControlResult_exitStoppedDate != DateTime.MinValue)
            {
                // The older record uses its own state enum, while the new model stores the V2 enum
                // as an int.
                if (vyvoz != null)
                {
                    vyvoz.PredchoziStav = vyvoz.Stav;
                    vyvoz.Stav = VyvozStav.ExportNotReleased;
                }
                else
                {
                    vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
                    vvyvoz.Metadata_Stav = (int)VyvozStav_V2.ExportNotReleased;
                }

            }
            else
            {
                if (vyvoz != null)
                {
                    vyvoz.PredchoziStav = vyvoz.Stav;
                    vyvoz.Stav = VyvozStav.ExportedNotStopped;
                }
                else
                {
                    vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
                    vvyvoz.Metadata_Stav = (int)VyvozStav_V2.ExportedNotStopped;
                }
            }
            // The older record is saved through páťa.UpravVyvoz, while the new record is saved
            // through the data context and then announced as a modified VCP document.
            if (vyvoz != null)
                páťa.UpravVyvoz(vyvoz);
            else
            {
                vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
                Queries.SaveChanges(_dc);

                páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Uprava, TypDokladu.VCP, -1);
            }

            // Only a null exit-stopped date leads to the VAT data being stored.
            if (vvyvoz != null && vvyvoz.ExitControlResult_exitStoppedDate == null)
            {
                try
                {
                    // The message is parsed again on its own so that the VAT view shows only what
                    // the message carries, under the name "DPH vráceno".
                    var res = VVyvoz_ToXmlExtension.VVyvozFromXml(rozšifrovanáZpráva, null);
                    res.Metadata_Nazev = "DPH vráceno";
                    // If rendering fails GetHtml returns an empty string, so UlozDPHInfo is still
                    // called.
                    páťa.UlozDPHInfo(GetHtml(res.ToXml()), mrn, null, DphFilePath);
                    páťa.UlozDPHXML(podepsanáZpráva, DphFilePath);
                }
                catch (Exception)
                {
                    // A failure while storing VAT data is only logged, and the exit state saved
                    // above remains in place.
                    Log.Write("Nepodařilo se uložit DPH Info");
                }
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zprava;
            // Whether the exit-stopped date is null decides between the refusal message and the
            // confirmation message.
            if (vvyvoz.ExitControlResult_exitStoppedDate != null)
            {
                páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ599C - E_EXP_NOT - Zamítnutí výstupu zboží z EU s MRN {mrn}.", 0);


                zprava = new Zpráva
                {
                    Titulek = $"Vyvoz - CZ599C - E_EXP_NOT - Zamítnutí výstupu zboží z EU",
                    Obsah = $"<h3>{"Vyvoz - CZ599C - E_EXP_NOT - Zamítnutí výstupu zboží z EU"}</h3>" +
                        $"Celní úřad vývozu iformuje, že uvedené zboží <span style=\"color: red; font-weight: bold;\">nevystoupilo</span> z EU pro VCP s LRN {WebUtility.HtmlEncode(lrn?.ToUpper())} a MRN <b>{WebUtility.HtmlEncode(mrn?.ToUpper())}</b>."
                };
            }
            else
            {
                páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ599C - E_EXP_NOT - Potvrzení o výstupu zboží z EU s MRN {mrn}.", 0);


                zprava = new Zpráva
                {
                    Titulek = $"Vyvoz - CZ599C - E_EXP_NOT - Potvrzení o výstupu zboží z EU",
                    Obsah = $"<h3>{"Vyvoz - CZ599C - E_EXP_NOT - Potvrzení o výstupu zboží z EU"}</h3>" +
                        $"Celní úřad vývozu potvrzuje, že uvedené zboží <span style=\"color: #3a82b0; font-weight: bold;\">vystoupilo</span> z EU pro VCP s LRN {WebUtility.HtmlEncode(lrn?.ToUpper())} a MRN <b>{WebUtility.HtmlEncode(mrn?.ToUpper())}</b>."
                };
            }
            // A failure while building the table leaves the heading text and adds a red note
            // instead.
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine("<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                sb.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"100\"; align=\"left\">{0}</td>", "Druh prohlášení:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvyvoz.ExportOperation_declarationType?.ToString())));
                sb.AppendLine("  </tr>");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"100\"; align=\"left\">{0}</td>", "Doplňkový druh prohlášení:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvyvoz.ExportOperation_additionalDeclarationType?.ToString())));
                sb.AppendLine("  </tr>");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Datum přijetí:"));
                // Dates are shown as dd.MM.yyyy, and a missing date gives an empty cell.
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvyvoz.ExportOperation_declarationAcceptanceDate?.ToString("dd.MM.yyyy")));
                sb.AppendLine("  </tr>");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Datum propuštění:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvyvoz.ExportOperation_releaseDate?.ToString("dd.MM.yyyy")));
                sb.AppendLine("  </tr>");
                if (vvyvoz.ExportOperation_totalAmountInvoiced != null)
                {
                    sb.AppendLine("  <tr>");
                    sb.AppendLine(string.Format("    <td width=\"100\"; align=\"left\">{0}</td>", "Celková fakturovaná částka:"));
                    // For example, 1234.5 is shown as "1234.50", with the decimal separator of the
                    // current culture.
                    sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", vvyvoz.ExportOperation_totalAmountInvoiced?.ToString("#.00")));
                    sb.AppendLine("  </tr>");
                }
                if (!string.IsNullOrEmpty(vvyvoz.ExportOperation_invoiceCurrency))
                {
                    sb.AppendLine("  <tr>");
                    sb.AppendLine(string.Format("    <td width=\"100\"; align=\"left\">{0}</td>", "Měna faktury:"));
                    sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(vvyvoz.ExportOperation_invoiceCurrency)));
                    sb.AppendLine("  </tr>");
                }
                sb.AppendLine("</table>");
                zprava.Obsah += sb.ToString();
            }
            catch (Exception)
            {
                zprava.Obsah += $"<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }
            // The addressee and the export id come from whichever record was loaded. Only the new
            // model supplies a UUID for VVyvozId.
            if (vyvoz != null)
            {
                zprava.AdresátId = (int)vyvoz.VlastnikId;
                zprava.VyvozId = (int)vyvoz.Id;
            }
            else
            {
                zprava.AdresátId = (int)vvyvoz.Metadata_VlastnikId.Value;
                zprava.VyvozId = vvyvoz.ID;
                zprava.VVyvozId = vvyvoz.UUID;
            }
            zprava.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ599C";
            // The signed message is attached, which the E_EXP_APP handler does not do.
            zprava.PodepsanaZprava = podepsanáZpráva;
            páťa.VložZprávu(zprava);
        }
    }
}
