/*
 * Handles the E_EXT_REJ (CZ557C) rejection from the customs office of exit. The MRN may match an
 * exit record or, when no exit record matches, a manifest. After NačtiVyvoz at most one of the two
 * fields is set, and each later override branches on which one it is. OtestujStav accepts a fixed
 * set of states for each document kind. UpravVyvoz puts the document back into its previous state,
 * and ZalogujAVytvořZprávu logs the rejection and builds a warning notice listing the rejection
 * fields and the functional errors from the message.
 */
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Common;
using System;
using System.Text;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXT_REJ_CC557C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// When this is set, the manifest is never looked up and vmanifest stays null.
        /// </summary>
        private PostLine.DataEF.Models.VVystup.VVystup vvystup;
        private PostLine.DataEF.Models.VManifest.VManifest vmanifest;

        public ZprávaE_EXT_REJ_CC557C()
            : base()
        {
            NázevTypuZprávy = "E_EXT_REJ";
        }

        protected override void NačtiVyvoz()
        {
            vvystup = NačtiVVystup(mrn);
            if (vvystup == null)
            {
                // The manifest lookup runs only after the exit lookup found nothing; if both
                // lookups miss, processing stops with an exception.
                vmanifest = NačtiVManifest(mrn);
                if (vmanifest == null)
                    throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup ani manifest s MRN {0}", mrn));
            }
            // The owner id comes from whichever record was found, with the exit record checked
            // first.
            vlastníkId = (CeleCislo)((int)(vvystup != null ? vvystup.Metadata_VlastnikId : vmanifest.Metadata_VlastnikId));
            // VVystup is assigned even when it is null, which happens in the manifest case.
            VVystup = vvystup;
        }

        protected override void OtestujStav()
        {
            if (vvystup != null)
            {
                // Exit records pass in ZahajenProces, PotvrzeniZahajeniExportu or
                // CeskyPostovniUradZahajilOdesilaniZasilkyZbo; any other state throws with the
                // enum name in the text.
                if (vvystup.Metadata_Stav == (int)Vyvoz.VystupStav.ZahajenProces ||
                    vvystup.Metadata_Stav == (int)Vyvoz.VystupStav.PotvrzeniZahajeniExportu ||
                    vvystup.Metadata_Stav == (int)Vyvoz.VystupStav.CeskyPostovniUradZahajilOdesilaniZasilkyZbo)
                {
                    //cool
                }
                else
                {
                    throw new ApplicationException(string.Format(
                    "Zpráva E_EXT_REJ  (CZ557C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    (Vyvoz.VystupStav)vvystup.Metadata_Stav.Value).ToString());
                }
            }
            else if (vmanifest != null)
            {
                // Manifests pass in Registrovan, PrijatCsVV or ZpracovanCsVV; any other state
                // throws.
                if (vmanifest.Metadata_Stav == (int)Manifest.ManifestStav.Registrovan
                   || vmanifest.Metadata_Stav == (int)Manifest.ManifestStav.PrijatCsVV
                   || vmanifest.Metadata_Stav == (int)Manifest.ManifestStav.ZpracovanCsVV)
                {
                    //cool
                }
                else
                {
                    throw new ApplicationException(string.Format(
                        "Zpráva E_EXT_REJ  (CZ557C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                        (Manifest.ManifestStav)vmanifest.Metadata_Stav).ToString());
                }
            }
        }

        protected override void UpravVyvoz()
        {
            if (vvystup != null)
            {
                // Nothing from the message is merged; the state reverts to Metadata_PredchoziStav.
                // Because PredchoziStav itself is not updated, both fields hold the same value
                // afterwards. For example, PotvrzeniZahajeniExportu with a previous state of
                // ZahajenProces ends as ZahajenProces in both fields.
                vvystup.Metadata_Stav = vvystup.Metadata_PredchoziStav;
                vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
                _dc.SaveChanges();
                páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Upraveni, TypDokladu.Vystup, -1, "", "", false);
            }
            // Only one of the two blocks runs, because vmanifest is loaded only when vvystup is
            // null.
            if (vmanifest != null)
            {
                vmanifest.Metadata_Stav = vmanifest.Metadata_PredchoziStav;
                vmanifest.Metadata_NaposledyUpraveno = DateTime.Now;
                _dc.SaveChanges();
                páťa.RaiseDocListInvalid(vmanifest.ID, TypOperace.Upraveni, TypDokladu.Manifest, -1, "", "", false);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The prefix is "Vystup" or "Manifest" depending on the loaded record; the empty
            // fallback applies only when neither field is set.
            páťa.db.ZapišDoLogu(-1, string.Format("{1} - CZ557C - E_EXT_REJ - Odmítnutí VCP CÚ výstupu (formální chyby) s MRN {0}.", mrn,
                        vvystup != null ? "Vystup" :
                        vmanifest != null ? "Manifest" :
                        ""), 0);

            Ncts.Common.Zpráva z = new Ncts.Common.Zpráva();
            z.Typ = Ncts.Common.TypZprávy.Varování;
            z.Titulek = string.Format("{0} - CZ557C - E_EXT_REJ - Odmítnutí VCP CÚ výstupu (formální chyby)",
                        vvystup != null ? "Vystup" :
                        vmanifest != null ? "Manifest" :
                        "");
            // Placeholder 3 is the title, 1 the upper-cased LRN and 2 " a MRN …" when mrn is set,
            // and 0 is a line break used twice. For example, lrn "ab1" and mrn "x9" give "LRN AB1
            // a MRN X9..." followed by two breaks; a null mrn drops the MRN part.
            z.Obsah = string.Format("<h3>{3}</h3>Celní správa Vám zasílá informace o <span style=\"color: red; font-weight: bold;\">odmítnutí</span> dokladu Výstupu s LRN {1}{2}...{0}{0}",
                "<br/>", lrn?.ToUpper(), mrn != null ? " a MRN " + mrn?.ToUpper() : "", z.Titulek);

            try
            {
                XDocument doc = XDocument.Parse(rozšifrovanáZpráva);
                StringBuilder sb = new StringBuilder();

                //EXPORT OPERATION
                sb.AppendLine("<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                sb.AppendLine("<table style=\"width: 100%;margin-top:0;\"");
                DateTime rejDatTime;
                // A missing or unparsable rejectionDateAndTime makes TryParse return false and
                // gives an empty cell instead of an exception.
                bool datimeProvedenoPerfectly = DateTime.TryParse(doc.Root.Element("ExportOperation")?.Element("rejectionDateAndTime")?.Value, out rejDatTime);
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Datum a čas odmítnutí:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", datimeProvedenoPerfectly ? rejDatTime.ToString("dd.MM.yyyy HH:mm:ss") : ""));
                sb.AppendLine("  </tr>");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Typ odmítnutí zpracování:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", doc.Root.Element("ExportOperation")?.Element("businessRejectionType")?.Value));
                sb.AppendLine("  </tr>");
                sb.AppendLine("  <tr>");
                sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Kód odmítnutí:"));
                sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", doc.Root.Element("ExportOperation")?.Element("rejectionCode")?.Value));
                sb.AppendLine("  </tr>");
                // ExportOperation is dereferenced directly here, so a message without that element
                // throws into the catch below, and the export-operation table is not appended.
                if (doc.Root.Element("ExportOperation").Element("rejectionReason") != null)
                {
                    sb.AppendLine("  <tr>");
                    sb.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Důvod odmítnutí:"));
                    sb.AppendLine(string.Format("    <td align=\"left\">{0}</td>", doc.Root.Element("ExportOperation")?.Element("rejectionReason")?.Value));
                    sb.AppendLine("  </tr>");
                }
                sb.AppendLine("</table><br/>");

                // The export-operation table is added before the errors are read, so a failure in
                // the error section keeps it, followed by the red note.
                z.Obsah += sb.ToString();

                //ERRORS
                sb = new StringBuilder();
                sb.AppendLine("<h3>Seznam chyb:</h3>");
                sb.AppendLine("<table id=\"errors\" style=\"width: 100%;\"");
                sb.AppendLine("  <tr class=\"header\">");
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Ukazatel na chybu"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Důvod chyby"));
                sb.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Původní chybná hodnota"));
                sb.AppendLine("  </tr>");
                // Descendants collects FunctionalError elements at any depth, not only direct
                // children of the root.
                var errors = doc.Descendants("FunctionalError");
                bool tablevisible = false;
                bool odd = false;
                string errorText = "";
                foreach (var e in errors)
                {
                    sb.AppendLine(odd ? "  <tr class=\"data-row\">" : "  <tr class=\"data-row odd\">");
                    // The pointer is shown raw and then, in parentheses, translated through
                    // TcpV_Dictionaries.NodeTranslations with '/' as the path separator.
                    sb.AppendLine(string.Format("    <td class=\"errorPointer\">{0} ({1})</td>",
                        e.Element("errorPointer")?.Value,
                        e.Element("errorPointer")?.Value?.TranslateXMLPath(PostLine.DataEF.Data.TcpV_Dictionaries.NodeTranslations, '/')));
                    // errorReason is first mapped through the constraints dictionary, and then the
                    // node paths inside that text are translated; both steps are null-safe, so a
                    // missing reason yields " ()".
                    errorText = string.Format("{0} ({1})",
                        e.Element("errorReason")?.Value, e.Element("errorReason")?.Value?.TranslateXMLPath(
                        PostLine.DataEF.Data.VyvozV2_Constraints_Dictionary.Constraints, '/')?.TranslateXMLPathInText(
                        PostLine.DataEF.Data.VVystup_Dictionaries.NodeTranslations, '/'));
                    // The visible cell shows the raw reason in bold; the translated explanation
                    // goes into the hidden paragraph beside it.
                    sb.AppendLine(string.Format("    <td style=\"cursor: help;\"><b>{0}</b><p style=\"display: none\">{1}</p>",
                        e.Element("errorReason")?.Value, errorText));
                    sb.AppendLine(string.Format("    <td>{0}</td>", e.Element("originalAttributeValue")?.Value));
                    sb.AppendLine("  </tr>");
                    tablevisible = true;
                    odd = !odd;
                }
                sb.AppendLine("</table>");
                // TABLE_DETAIL_SCRIPT is written into the same builder as the table, so it is
                // dropped together with the table when no error rows exist.
                sb.AppendLine(TABLE_DETAIL_SCRIPT);
                // A message with no FunctionalError elements gets a red note instead of an empty
                // table.
                if (tablevisible)
                {
                    z.Obsah += sb.ToString();
                }
                else
                {
                    z.Obsah += "<span style=\"color: Red;\">Zpráva neobsahuje žádný popis chyby.</span>";
                }
            }
            catch (Exception)
            {
                // Any exception in parsing or formatting ends the detail here; the notice is still
                // addressed and stored below.
                z.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail chyby.</span>";
            }

            // The addressee and the document link come from whichever record was loaded, so a
            // manifest rejection sets ManifestId rather than VystupId.
            if (vvystup != null)
            {
                z.AdresátId = (int)vvystup.Metadata_VlastnikId;
                z.VystupId = vvystup.ID;
            }
            else if (vmanifest != null)
            {
                z.AdresátId = (int)vmanifest.Metadata_VlastnikId;
                z.ManifestId = vmanifest.ID;
            }

            // Falls back to the upper-cased LRN when there is no MRN.
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ557C";
            páťa.VložZprávu(z);
        }
    }
}
