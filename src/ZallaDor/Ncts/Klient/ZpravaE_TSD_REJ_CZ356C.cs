/*
 * Handles an E_TSD_REJ (CZ356C) rejection aimed at either an import DovozDU or a DovozPN record.
 * The DU lookup is tried first, and the PN lookup only when no DU matches, so exactly one of
 * dovozdu and dovozpn ends up set and every later override branches on which one. UpravDovoz puts
 * the record back into the state saved in Metadata_PredchoziStav. ZalogujAVytvořZprávu builds an
 * error notice whose HTML body lists the rejection header and each functionalError from the
 * decrypted XML, with error paths translated through the DU or PN dictionaries.
 */
using System;
using System.Text;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_TSD_REJ_CZ356C : ZpravaZGrcDovozV2
    {
        DovozDU dovozdu;
        DovozPN dovozpn;

        public ZprávaE_TSD_REJ_CZ356C() : base() => NázevTypuZprávy = "E_TSD_REJ";

        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn);
            if (dovozdu != null)
            {
                vlastníkId = dovozdu.Metadata_VlastnikId.Value;
                DovozDU = dovozdu;
            }
            else
            {
                // The PN lookup runs only when the DU lookup returned null, so a DU and a PN
                // sharing the same LRN/MRN always resolve to the DU.
                dovozpn = NačtiDovozPN(lrn, mrn, true);
                if (dovozpn != null)
                {
                    vlastníkId = dovozpn.Metadata_VlastnikId.Value;
                    DovozPN = dovozpn;
                }
                else
                {
                    // Throwing here lets every later step treat dovozpn as non-null whenever
                    // dovozdu is null.
                    throw new ApplicationException($"Nepodařilo se v databázi nalézt Dovoz DU nebo Dovoz PN s LRN = {lrn} a MRN = {mrn}.");
                }
            }
        }

        /// <summary>
        /// There is no state check: a rejection is accepted whatever state the record is in.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        protected override void UpravDovoz()
        {
            if (dovozdu != null)
            {
                // Restores the state from before the request. Metadata_PredchoziStav is left as it
                // was, and if it is null the state becomes null.
                dovozdu.Metadata_Stav = dovozdu.Metadata_PredchoziStav;
                dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;
                _dc.SaveChanges();

                páťa.RaiseDocListInvalid(dovozdu.ID,
                    TypOperace.Dovoz,
                    TypDokladu.DovozDU,
                    -1,
                    string.Empty,
                    string.Empty);
            }
            else if (dovozpn != null)
            {
                dovozpn.Metadata_Stav = dovozpn.Metadata_PredchoziStav;
                dovozpn.Metadata_NaposledyUpraveno = DateTime.Now;
                _dc.SaveChanges();

                páťa.RaiseDocListInvalid(dovozpn.ID,
                    TypOperace.Dovoz,
                    TypDokladu.DovozPN,
                    -1,
                    string.Empty,
                    string.Empty);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Typ Chyba marks the notice as an error; the title and body are filled below for the
            // kind of record that was loaded.
            var zpráva = new Zpráva
            {
                Typ = TypZprávy.Chyba,
            };
            if (dovozdu != null)
            {
                páťa.db.ZapišDoLogu(-1, $"DovozDU - CZ356C - E_EXP_REJ - Odmítnutí žádosti s MRN {mrn}.");
                zpráva.Titulek = $"DovozDU - CZ356C - E_EXP_REJ - Odmítnutí žádosti";
                zpráva.Obsah = $@"<h3>{zpráva.Titulek}</h3>Celní správa Vám zasílá informace o <span style=""color: red; font-weight: bold;"">odmítnutí</span> Dovozu DU s LRN {lrn?.ToUpper()}{ (mrn != null ? " a MRN " + mrn.ToUpper() : "")}...{"<br/>"}{"<br/>"}";
            }
            else if (dovozpn != null)
            {
                páťa.db.ZapišDoLogu(-1, $"DovozPN - CZ356C - E_EXP_REJ - Odmítnutí žádosti s MRN {mrn}.");
                zpráva.Titulek = $"DovozPN - CZ356C - E_EXP_REJ - Odmítnutí žádosti";
                zpráva.Obsah = $@"<h3>{zpráva.Titulek}</h3>Celní správa Vám zasílá informace o <span style=""color: red; font-weight: bold;"">odmítnutí</span> Dovozu PN s LRN {lrn?.ToUpper()}{ (mrn != null ? " a MRN " + mrn.ToUpper() : "")}...{"<br/>"}{"<br/>"}";
            }
            // All parsing of the XML sits inside this try block. Any exception, whether from Parse
            // or from a missing element, appends a red "could not load" note instead of
            // propagating, so the notice is still posted.
            try
            {
                var xml = XDocument.Parse(rozšifrovanáZpráva);
                var obsah = new StringBuilder();

                #region Detail chyby

                {
                    obsah.AppendLine("<h3 style=\"margin-bottom:0;\">HLAVIČKA</h3>");
                    obsah.AppendLine("<table style=\"width: 100%;margin-top:0;\">");
                    // TryParse returns false on a missing element (null input) or on unparsable
                    // text, which leaves the cell empty. A parsed value is shown in dd.MM.yyyy
                    // HH:mm:ss form.
                    var dt = DateTime.TryParse(xml.Root.Element("operation")?.Element("rejectionDateAndTime")?.Value, out DateTime dateTime);
                    obsah.AppendLine("  <tr>");
                    obsah.AppendLine($"    <td width=\"200\"; align=\"left\">{"Datum a čas odmítnutí žádosti:"}</td>");
                    obsah.AppendLine($"    <td align=\"left\">{(dt ? dateTime.ToString("dd.MM.yyyy HH:mm:ss") : "")}</td>");
                    obsah.AppendLine("  </tr>");
                    obsah.AppendLine("  <tr>");
                    obsah.AppendLine($"    <td width=\"200\"; align=\"left\">{"Typ odmítnutí žádosti:"}</td>");
                    obsah.AppendLine($"    <td align=\"left\">{xml.Root.Element("operation")?.Element("businessRejectionType")?.Value}</td>");
                    obsah.AppendLine("  </tr>");
                    obsah.AppendLine("  <tr>");
                    obsah.AppendLine($"    <td width=\"200\"; align=\"left\">{"Kód odmítnutí žádosti:"}</td>");
                    obsah.AppendLine($"    <td align=\"left\">{xml.Root.Element("operation")?.Element("rejectionCode")?.Value}</td>");
                    obsah.AppendLine("  </tr>");
                    // Without an operation element this line throws. The catch then appends its
                    // note, and the header rows built so far in obsah are never added, since they
                    // join the body only after the table is closed.
                    if (xml.Root.Element("operation").Element("rejectionReason") != null)
                    {
                        obsah.AppendLine("  <tr>");
                        obsah.AppendLine($"    <td width=\"200\"; align=\"left\">{"Důvod odmítnutí:"}</td>");
                        obsah.AppendLine($"    <td align=\"left\">{xml.Root.Element("operation")?.Element("rejectionReason")?.Value}</td>");
                        obsah.AppendLine("  </tr>");
                    }
                    obsah.AppendLine("</table><br/>"); ;
                }

                #endregion Detail chyby

                // From this point the header is part of the body, so an exception further on keeps
                // it and adds the catch note after it.
                zpráva.Obsah += obsah.ToString();

                #region Funkční chyby

                obsah = new StringBuilder();
                obsah.AppendLine("<h3>Seznam chyb:</h3>");
                obsah.AppendLine("<table id=\"errors\" style=\"width: 100%;\">");
                obsah.AppendLine("  <tr class=\"header\">");
                obsah.AppendLine($"    <th align=\"left\">{"Ukazatel na funkční chybu"}</th>");
                obsah.AppendLine($"    <th align=\"left\">{"Důvod chyby"}</th>");
                obsah.AppendLine($"    <th align=\"left\">{"Původní (chybná) hodnota"}</th>");
                obsah.AppendLine("  </tr>");

                // Descendants finds functionalError elements at any depth, not only directly under
                // the root.
                var fError = xml.Descendants("functionalError");
                bool fErrorsExist = false;
                // The class choice is the reverse of the name: the first row (oddRow false) gets
                // "data-row odd", the second gets "data-row", and they keep alternating.
                bool oddRow = false;
                string errorReason = "";

                foreach (var e in fError)
                {
                    obsah.AppendLine(oddRow ? $"  <tr class=\"data-row\">" : $"  <tr class=\"data-row odd\">");
                    // The pointer is shown raw and, in parentheses, translated with separator '/'
                    // through the DU or PN node dictionary, chosen by which record was loaded.
                    obsah.AppendLine($"    <td class=\"errorPointer\">{e.Element("errorPointer")?.Value} ({e.Element("errorPointer")?.Value?.TranslateXMLPath((dovozdu != null ? DovozDU_Dictionaries.NodeTranslations : DovozPN_Dictionaries.NodeTranslations), '/')})</td>");
                    // The reason code is first translated through the constraint dictionary, then
                    // any paths inside that text are translated through the node dictionary. The
                    // result goes into a hidden paragraph beside the bold raw code.
                    errorReason = $"{e.Element("errorReason")?.Value} ({e.Element("errorReason")?.Value?.TranslateXMLPath(DovozV2_Constraints_Dictionary.Constraints, '/')?.TranslateXMLPathInText((dovozdu != null ? DovozDU_Dictionaries.NodeTranslations : DovozPN_Dictionaries.NodeTranslations), '/')})";
                    obsah.AppendLine($"    <td style=\"cursor: help;\"><b>{e.Element("errorReason")?.Value}</b><p style=\"display: none\">{errorReason}</p>");
                    obsah.AppendLine($"    <td>{e.Element("originalAttributeValue")?.Value}</td>");
                    obsah.AppendLine("  </tr>");
                    fErrorsExist = true;
                    oddRow = !oddRow;
                }

                obsah.AppendLine("</table>");
                obsah.AppendLine(TABLE_DETAIL_SCRIPT);
                // The table markup is always built, but it is added only if at least one error was
                // found. With no errors, a red "no error description" line is added instead.
                if (fErrorsExist)
                {
                    zpráva.Obsah += obsah.ToString();
                }
                else
                {
                    zpráva.Obsah += $@"<span style=""color: Red;"">Zpráva neobsahuje žádný popis chyby.</span>";
                }

                #endregion Funkční chyby
            }
            catch (Exception)
            {
                zpráva.Obsah += $@"<span style=""color: Red;"">Nepodařilo se načíst detail chyby.</span>";
            }
            // The else branch relies on NačtiDovoz having thrown when neither record was found, so
            // dovozpn is set here.
            if (dovozdu != null)
            {
                zpráva.DovozDUId = dovozdu.ID;
                zpráva.AdresátId = dovozdu.Metadata_VlastnikId.Value;
            }
            else
            {
                zpráva.DovozPNId = dovozpn.ID;
                zpráva.AdresátId = dovozpn.Metadata_VlastnikId.Value;
            }
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ356C";
            páťa.VložZprávu(zpráva);
        }
    }
}
