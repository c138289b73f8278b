/*
 * Handles an E_NOT_AMD (CC517C) notice that an export declaration needs amending. The record
 * loaded by NačtiVyvoz must be in PrijataZadosto, the state the E_MRN_EXP handler sets. Unlike the
 * other handlers, UpravVyvoz neither merges the message nor changes the state; it only stamps and
 * saves the record. ZalogujAVytvořZprávu parses the message itself to build an info notification.
 * The notification holds an optional export-office and exporter table and a list of functional
 * errors, whose pointers and reasons are translated through the export dictionaries.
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
    /// Zpráva E_NOT_AMD (CC517C pro vývoz)
    /// </summary>
    public class ZprávaE_NOT_AMD_CC517C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Set by NačtiVyvoz and read by every later override.
        /// </summary>
        private VVyvoz vvyvoz;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZprávaE_NOT_AMD_CC517C()
        {
            NázevTypuZprávy = "E_NOT_AMD";            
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
            // Only PrijataZadosto is accepted; any other state throws before the timestamp is
            // updated.
            if(vvyvoz.Metadata_Stav != (int)VyvozStav.PrijataZadosto)
                throw new ApplicationException(string.Format("Zpráva E_NOT_AMD  (CZ517C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", (VyvozStav)vvyvoz.Metadata_Stav.Value));
        }
        protected override void UpravVyvoz()
        {
            // Stav se nemění
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // The save and list invalidation still run so the new modification time reaches the
            // list.
            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Upravem, TypDokladu.Vyvozy,-1,"","",false);
        }
        /// <summary>
        /// Metoda pro zalogování a vytvoření zprávy pro klienta.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // zaloguje se
            páťa.db.ZapišDoLogu(-1, $"Vyvoz - CZ517C - E_NOT_AMD - Oznámení o nutnosti změny VCP s LRN {lrn} a MRN {mrn}.");
            Common.Zpráva zpráva = new Common.Zpráva();

            // Among these export handlers, only this one sets Typ, marking the notification as
            // Info.
            zpráva.Typ = TypZprávy.Info;
            zpráva.Titulek = "Vyvoz - CZ517C - E_NOT_AMD - Oznámení o nutnosti změny VCP";
            // A null LRN is shown as an empty value.
            // The MRN part is added only when an MRN is present.
            zpráva.Obsah = zpráva.Obsah = $"<h3>VVyvoz - CZ517C - E_NOT_AMD - Oznámení o nutnosti změny VCP</h3>Celní správa Vám zasílá informace o <span style=\"color: red; font-weight: bold;\">nutnosti podádní žádosti o změnu VCP (zpráva CZ513C)</span> u Vývozu s LRN {lrn?.ToUpper()}{(mrn != null ? " a MRN " + mrn.ToUpper() : "")}...{"<br/>"}{"<br/>"}";
            try
            {
                // Parsed here because UpravVyvoz does not read the message; a parse failure lands
                // in the catch and adds a red note instead of details.
                XDocument message = XDocument.Parse(rozšifrovanáZpráva);

                StringBuilder table = new StringBuilder();

                table.AppendLine("<h3 style=\"margin-bottom:0;\">Vývoz</h3>");

                // The header table is built only when the office reference or the exporter number
                // exists; each row is then added only for its own value.
                if(message.Root.Element("CustomOfficeOfExport")?.Element("referenceNumber")?.Value != null ||
                    (message.Root.Element("Exporter")?.Element("identificationNumber")?.Value != null))

                {
                    table.AppendLine("<table style=\"width: 100%;margin-top:0;\"");

                    if (message.Root.Element("CustomOfficeOfExport")?.Element("referenceNumber")?.Value != null)
                    {
                        table.AppendLine("  <tr>");
                        table.AppendLine($"    <td width=\"200\"; align=\"left\">{"Celní úřad vývozu:"}</td>");
                        table.AppendLine($"    <td align=\"left\">{message.Root.Element("CustomOfficeOfExport")?.Element("referenceNumber")?.Value}</td>");
                        table.AppendLine("  </tr>");
                    }

                    if (message.Root.Element("Exporter")?.Element("identificationNumber")?.Value != null)
                    {
                        table.AppendLine("  <tr>");
                        table.AppendLine($"    <td width=\"200\"; align=\"left\">{"Vývozce:"}</td>");
                        table.AppendLine($"    <td align=\"left\">{message.Root.Element("Exporter")?.Element("identificationNumber")?.Value}</td>");
                        table.AppendLine("  </tr>");
                    }

                    table.AppendLine("</table><br/>");

                    // Appended right away, so this part stays even if building the error list
                    // later throws.
                    zpráva.Obsah += table.ToString();
                }


                // A fresh builder holds the error table, which is appended only if at least one
                // error is found.
                table = new StringBuilder();

                table.AppendLine("<h3>Seznam chyb:</h3>");
                table.AppendLine("<table id=\"errors\" style=\"width: 100%;\"");

                table.AppendLine("  <tr class=\"header\">");
                table.AppendLine($"    <th align=\"left\">{"Ukazatel na chybu"}</th>");
                table.AppendLine($"    <th align=\"left\">{"Důvod chyby"}</th>");
                table.AppendLine($"    <th align=\"left\">{"Původní chybná hodnota"}</th>");
                table.AppendLine("  </tr>");
                
                // Collects FunctionalError elements at any depth of the message.
                var chyby = message.Descendants("FunctionalError");
                bool errorsFound = false;
                bool back = false;
                var reason = "";

                foreach (var chyba in chyby)
                {
                    // back starts false, so the first row gets the odd class and the classes
                    // alternate after that.
                    table.AppendLine(back ? $"  <tr class=\"data-row\">" : $"  <tr class=\"data-row odd\">");
                    // Shows the raw pointer followed by its path translated with NodeTranslations,
                    // split on '/'.
                    table.AppendLine($"    <td class=\"errorPointer\">{chyba.Element("errorPointer")?.Value} ({chyba.Element("errorPointer")?.Value?.TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations, '/')})</td>");
                    // The reason is first looked up in the constraints dictionary, then node names
                    // inside that text are translated; the result sits in a hidden paragraph under
                    // the bold raw reason.
                    reason = $"{chyba.Element("errorReason")?.Value} ({chyba.Element("errorReason")?.Value?.TranslateXMLPath(VyvozV2_Constraints_Dictionary.Constraints, '/')?.TranslateXMLPathInText(VVyvoz_Dictionaries.NodeTranslations, '/')})";
                    table.AppendLine($"    <td style=\"cursor: help;\"><b>{chyba.Element("errorReason")?.Value}</b><p style=\"display: none\">{reason}</p>");
                    table.AppendLine($"    <td>{ chyba.Element("originalAttributeValue")?.Value}</td>");
                    table.AppendLine("  </tr>");

                    errorsFound = true;
                    back = !back;
                }

                table.AppendLine("</table>");
                // The detail script is part of the same block as the table, so it is included only
                // when errors are shown.
                table.AppendLine(TABLE_DETAIL_SCRIPT);

                if (errorsFound)
                {
                    zpráva.Obsah += table.ToString();
                }
                else
                {
                    // With no FunctionalError elements the prepared error table is dropped and
                    // this notice is shown instead.
                    zpráva.Obsah += "<span style=\"color: Red;\">Zpráva neobsahuje žádný popis chyby.</span>";
                }
            }
            catch (Exception)
            {
                zpráva.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail chyby.</span>";
            }

            zpráva.AdresátId = (int)vvyvoz.Metadata_VlastnikId;
            zpráva.VyvozId = vvyvoz.ID;
            // Falls back to the upper-cased LRN when the MRN is missing, as in the other handlers.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ517C";

            this.páťa.VložZprávu(zpráva);
        }
    }
}
