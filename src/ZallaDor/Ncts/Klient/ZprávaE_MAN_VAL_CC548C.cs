/*
 * Handles an incoming E_MAN_VAL (CZ548C) reply to a submitted or corrected e-Cargo manifest, which
 * either accepts or rejects it. The manifest is loaded by MRN and must be in PrijatoOtevreny,
 * Odeslan or OpravenECustomsManifestuSNovouPecetiHlavicky. The decrypted message is merged into
 * the manifest XML, and the presence of a rejection date on the rebuilt manifest decides the
 * outcome. Acceptance moves the manifest to Prijat, while rejection restores its previous state.
 * ZalogujAVytvořZprávu makes the same decision from the rebuilt manifest and, for a rejection,
 * also lists the functional errors read from the raw message.
 */
using System;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Serializable;
using ZallaDor.Ncts.Serializable.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;

using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Data;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient.Manifest;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// CZ548 (E_MAN_VAL) - Odpověď na příjem e-Cargo manifestu
    /// </summary>
    public class ZprávaE_MAN_VAL_CC548C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Holds the manifest loaded in NačtiVyvoz and later the one rebuilt in UpravVyvoz. Its
        /// rejection date drives the branch taken in both UpravVyvoz and ZalogujAVytvořZprávu.
        /// </summary>
        private VManifest vmanifest = null;

        public ZprávaE_MAN_VAL_CC548C()
        {
            this.NázevTypuZprávy = "E_MAN_VAL";
        }

        protected override void NačtiVyvoz()
        {
            // Načtení manifestu
            vmanifest = NačtiVManifest(this.mrn);

            if (vmanifest == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt manifest s MRN {0}", this.mrn));
            }

            // A null owner makes .Value throw InvalidOperationException here.
            vlastníkId = vmanifest.Metadata_VlastnikId.Value;

            this.VManifest = vmanifest;
        }
 
        protected override void OtestujStav()
        {
            // A manifest in any state other than these three is rejected with an exception before
            // it is changed.
            if (vmanifest.Metadata_Stav != (int)ManifestStav.PrijatoOtevreny && 
                vmanifest.Metadata_Stav != (int)ManifestStav.Odeslan && 
                vmanifest.Metadata_Stav != (int)ManifestStav.OpravenECustomsManifestuSNovouPecetiHlavicky)
            {
                throw new ApplicationException(String.Format(
                    "Zpráva E_MAN_VAL  (CZ548C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    ((ManifestStav)vmanifest.Metadata_Stav.Value)
                ).ToString());
            }
        }

        protected override void UpravVyvoz()
        {
            //  V procesu je vyuzivan pro nase zpracovani misto datove kolekce puvodni XML jako jinak predpripraveny procesor
            XDocument originalXML = XDocument.Parse(vmanifest.ToXml(), LoadOptions.None);
            XDocument updateXML = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            // The message root is merged over the manifest's XML. The rejection date and reason
            // checked below are read from the manifest rebuilt from this merge.
            this.UpdateOriginalXml(originalXML.Document.Root, updateXML.Document.Root);

            this.vmanifest = VManifest_ToXmlExtension.VManifestFromXml(originalXML.ToString(SaveOptions.DisableFormatting), this.vmanifest);

            // Kontrola jesli se zamitlo poslani manifestu
            if (vmanifest.ExportOperation_manifestRejectionDate.HasValue)
            {
                // On rejection the state rolls back to Metadata_PredchoziStav, which itself is
                // left unchanged. For example, a manifest in Odeslan with previous state
                // PrijatoOtevreny returns to PrijatoOtevreny.
                vmanifest.Metadata_Stav = vmanifest.Metadata_PredchoziStav;
            }
            else
            {
                // On acceptance the current state becomes the previous one and the manifest moves
                // to Prijat. For example, Odeslan becomes previous and Prijat current.
                vmanifest.Metadata_PredchoziStav = vmanifest.Metadata_Stav;
                vmanifest.Metadata_Stav = (int)ManifestStav.Prijat;
            }
            vmanifest.Metadata_NaposledyUpraveno = DateTime.Now;
            // Both branches are saved here, and the change signal is raised only after the save
            // returns.
            ZallaDor.PostLine.DataEF.Queries.SaveChanges(_dc);

            // Posleme signal, ze doslo ke zmene manifestu   
            this.páťa.RaiseDocListInvalid(vmanifest.ID, TypOperace.Upraveno, TypDokladu.Manifest, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The branch is chosen from the same rejection date as in UpravVyvoz, so the notice
            // always matches the state change that was saved.
            bool odmietnuty = vmanifest.ExportOperation_manifestRejectionDate.HasValue ? true : false;
            // One notice object serves both branches. The addressing fields are filled after the
            // branches.
            var z = new Common.Zpráva();
            
            if (odmietnuty == false)
            {
                //log
                this.páťa.db.ZapišDoLogu(
                    -1,
                    string.Format("Manifest - CZ548C - E_MAN_VAL - Potvrzení přijetí e-Cargo manifestu  s MRN {0}.", mrn), 0);

                // Vytvořeni zpravy
                z.Titulek = "Manifest - CZ548C - E_MAN_VAL - Potvrzení přijetí e-Cargo manifestu ";
                z.Obsah = $"<h3>{z.Titulek}</h3>Celní úřad výstupu vám potvrzuje <span style=\"color: #3a82b0; font-weight: bold;\">registraci/opravu</span> e-Cargo manifestu s MRN <b>{mrn?.ToUpper()}</b>.";
            }
            else 
            {
                //log
                this.páťa.db.ZapišDoLogu(
                    -1,
                    string.Format("Manifest - CZ548C - E_MAN_VAL - Odmítnutí e-Cargo manifestu  s MRN {0}.", mrn), 0);

                // Vytvořeni zpravy
                z.Titulek = "Manifest - CZ548C - E_MAN_VAL - Odmítnutí e-Cargo manifestu ";
                z.Obsah = $"<h3>{z.Titulek}</h3>Celní úřad výstupu <span style=\"color: red; font-weight: bold;\">odmítl registraci/opravu</span> e-Cargo manifestu s MRN <b>{mrn?.ToUpper()}</b>.";

                // pridani detailu zamitnutia manifestu
                try
                {
                    // The error list is read from the raw decrypted message. The date and reason
                    // rows come from the rebuilt manifest.
                    XDocument originalXML = XDocument.Parse(this.rozšifrovanáZpráva);

                    var sb = new StringBuilder();
                    sb.AppendLine($"<h3 style=\"margin-bottom:0;\">Manifest</h3>");
                    sb.AppendLine($"<table style=\"width: 100%;margin-top:0;\"");
                    sb.AppendLine($"  <tr>");
                    sb.AppendLine($"    <td width=\"200\"; align=\"left\">{"Datum odmítnutí manifestu:"}</td>");
                    // .Value cannot throw here, because this branch runs only when the rejection
                    // date is set. The date is shown as day.month.year.
                    sb.AppendLine($"    <td align=\"left\">{vmanifest.ExportOperation_manifestRejectionDate.Value.ToString("dd.MM.yyyy")}</td>");
                    sb.AppendLine($"  </tr>");
                    // The reason row is added only when a reason exists. A null or empty reason
                    // leaves only the date row.
                    if (!string.IsNullOrEmpty(vmanifest.ExportOperation_manifestRejectionReason))
                    {
                        sb.AppendLine($"  <tr>");
                        sb.AppendLine($"    <td width=\"200\"; align=\"left\">{"Důvod odmítnutí manifestu:"}</td>");
                        sb.AppendLine($"    <td align=\"left\">{WebUtility.HtmlEncode(vmanifest.ExportOperation_manifestRejectionReason)}</td>");
                        sb.AppendLine($"  </tr>");
                    }
                    sb.AppendLine($"</table><br/>");

                    // This table is appended before the errors are read, so it stays in the notice
                    // even if the error part later throws and the failure note is added after it.
                    z.Obsah += sb.ToString();

                    // pridani funkčních chyb
                    sb = new StringBuilder();
                    sb.AppendLine($"<h3>Seznam chyb:</h3>");
                    sb.AppendLine($"<table id=\"errors\" style=\"width: 100%;\"");
                    sb.AppendLine($"  <tr class=\"header\">");
                    sb.AppendLine($"    <th align=\"left\">{"Ukazatel na chybu"}</th>");
                    sb.AppendLine($"    <th align=\"left\">{"Důvod chyby"}</th>");
                    sb.AppendLine($"    <th align=\"left\">{"Původní chybná hodnota"}</th>");
                    sb.AppendLine($"  </tr>");

                    // A plain XName matches only FunctionalError elements without a namespace,
                    // found at any depth.
                    var nodes1 = originalXML.Descendants((XName)"FunctionalError");

                    bool zalogujeme = false;
                    // odd_row starts false, so rows 1, 3 and 5 get class "data-row odd" and rows 2
                    // and 4 get "data-row".
                    bool odd_row = false;
                    string longErrorReason = "";

                    foreach (var error in nodes1)
                    {
                        sb.AppendLine(odd_row ? $"  <tr class=\"data-row\">" : $"  <tr class=\"data-row odd\">");
                        // Missing child elements render as empty text, because the
                        // null-conditional chain yields null and interpolation prints null as
                        // nothing. The pointer is shown raw and again translated through
                        // NodeTranslations.
                        sb.AppendLine($"    <td class=\"errorPointer\">{WebUtility.HtmlEncode(error.Element("errorPointer")?.Value)} ({WebUtility.HtmlEncode(error.Element("errorPointer")?.Value?.TranslateXMLPath(VVyvoz_Dictionaries.NodeTranslations))})</td>");
                        // The long form is the raw reason followed, in parentheses, by the reason
                        // mapped through the constraints dictionary, with the node paths in that
                        // text then translated. It is encoded into a hidden paragraph beside the
                        // bold short reason.
                        longErrorReason = $"{error.Element("errorReason")?.Value} ({error.Element("errorReason")?.Value?.TranslateXMLPath(VyvozV2_Constraints_Dictionary.Constraints)?.TranslateXMLPathInText(VVyvoz_Dictionaries.NodeTranslations)})";
                        sb.AppendLine($"    <td style=\"cursor: help;\"><b>{WebUtility.HtmlEncode(error.Element("errorReason")?.Value)}</b><p style=\"display: none\">{WebUtility.HtmlEncode(longErrorReason)}</p>");
                        sb.AppendLine($"    <td>{WebUtility.HtmlEncode(error.Element("originalAttributeValue")?.Value)}</td>");
                        sb.AppendLine($"  </tr>");

                        // Set as soon as one error row exists. It decides whether the error table
                        // is used at all.
                        zalogujeme = true;
                        odd_row = !odd_row;
                    }

                    sb.AppendLine($"</table>");
                    sb.AppendLine(TABLE_DETAIL_SCRIPT);

                    // With no FunctionalError elements, the built table and the appended script
                    // are dropped, and a note that the message has no error description is added
                    // instead.
                    if (zalogujeme)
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
                    // Any exception in the detail part appends a failure note. Text already
                    // appended before the failure stays in the notice.
                    z.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail chyby.</span>";
                }
            }

            z.AdresátId = vmanifest.Metadata_VlastnikId.Value;
            z.ManifestId = vmanifest.ID;
            // The uppercased LRN is used when mrn is null.
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ548C";

            this.páťa.VložZprávu(z);
        }
    }
}
