/*
 * Handles an incoming E_EXP_REJ rejection (CZ556C), which can belong either to an export
 * declaration or to an EXS exit document. NačtiVyvoz tries the export record first and looks for
 * an EXS record only when no export is found. After it succeeds, exactly one of vvyvoz and vexs is
 * set, and every later step branches on which one. OtestujStav accepts only listed states, and
 * UpravVyvoz moves the record to a follow-up state or back to its stored previous state and saves.
 * ZalogujAVytvořZprávu builds an error notice with the rejection details and the functional errors
 * read from the received XML.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Zprava = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXP_REJ_CC556C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Exactly one of these two fields is non-null once NačtiVyvoz returns; an export match
        /// takes precedence, and vexs is then never loaded.
        /// </summary>
        VVyvoz vvyvoz;
        VExs vexs;

        public ZprávaE_EXP_REJ_CC556C()
        {
            NázevTypuZprávy = "E_EXP_REJ";
        }

        protected override void NačtiVyvoz()
        {
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
            {
                // The EXS lookup runs only when no export matches. If both are missing, the
                // message is refused with an ApplicationException.
                vexs = NačtiVExs(lrn, mrn);
                if (vexs == null)
                {
                    throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt vývoz ani výstup EXS {0}{1}{2}.",
                                                                                           (lrn != null) ? String.Format("s LRN {0}", lrn) : "",
                                                                                           (lrn != null) ? " a " : "",
                                                                                           (mrn != null) ? String.Format("s MRN {0}", mrn) : ""));
                }

                // The owner id is taken from whichever document was found.
                VExs = vexs;
                vlastníkId = (CeleCislo)(vexs.Metadata_VlastnikId.Value);
            }
            else
            {
                VVyvoz = vvyvoz;
                vlastníkId = (CeleCislo)(vvyvoz.Metadata_VlastnikId.Value);
            }   
        }

        protected override void OtestujStav()
        {
            // Any state not listed in the switch for the found document kind refuses the message.
            // The export and EXS branches each have their own allowed states.
            if (vvyvoz != null)
            {
                switch (vvyvoz.Metadata_Stav)
                {
                    case (int)VyvozStav.Odmítnuto_Symboly:
                    case (int)VyvozStav.Manifest_Přijatoo_CelníÚřaduVývozu:
                    case (int)VyvozStav.Manifest_Odeslánío_CelníÚřadVývozu:
                    case (int)VyvozStav.Odmítnuto_CelníÚřadVývozu:
                    case (int)VyvozStav.Odmítnuto_KompetentníÚředí:
                    case (int)VyvozStav.Registrováno_KompetentníÚřad:
                    case (int)VyvozStav.Registrováno_CelníÚřadVývozu:
                        break;
                    default:
                        throw new ApplicationException(@"Zpráva E_EXP_REJ  (CZ556C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.".StanovInterpolovanýString((VyvozStav)vvyvoz.Metadata_Stav));
                }
            }
            else
            {
                if(vexs != null)
                {
                    switch(vexs.Metadata_Stav)
                    {
                        case (int?)VystupEXSStav.RegistrováníVystupuEXS:
                        case (int?)VystupEXSStav.Předán_CÚvývozu:
                        case (int?)VystupEXSStav.PřipravenéKEvidenci:
                        case (int?)VystupEXSStav.OdmítnutoCÚVývozu:
                            break;
                        default:
                            throw new ApplicationException(@"Zpráva E_EXP_REJ  (CZ556C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.".StanovInterpolovanýString((VystupEXSStav)vexs.Metadata_Stav));
                    }
                }
            }
        }

        protected override void UpravVyvoz()
        {
            if (vvyvoz != null)
            {
                // The export moves to Manifest_KOdesláníCelníÚřaduVývozu when the rejection hits
                // an accepted manifest, or a record in Odmítnuto_Symboly whose additional
                // declaration type is D, E or F. "DEF".Contains is a substring test, and a null
                // type is replaced by a space, which never matches. In every other allowed state,
                // the state returns to the stored Metadata_PredchoziStav.
                if (vvyvoz.Metadata_Stav == (int)VyvozStav.Manifest_Přijatoo_CelníÚřaduVývozu || (vvyvoz.Metadata_Stav == (int)VyvozStav.Odmítnuto_Symboly && "DEF".Contains((vvyvoz.ExportOperation_additionalDeclarationType ?? " "))))
                {
                    // Only this branch overwrites the previous state; the else branch reads it
                    // back unchanged.
                    vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
                    vvyvoz.Metadata_Stav = (int)VyvozStav.Manifest_KOdesláníCelníÚřaduVývozu;
                }
                else
                    vvyvoz.Metadata_Stav = vvyvoz.Metadata_PredchoziStav;

                vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
            }
            else
            {
                if(vexs != null)
                {
                    // An EXS record rejected by the export office goes back to
                    // RegistrováníVystupuEXS; in any other allowed state it returns to its stored
                    // previous state. Unlike the export branch, Metadata_PredchoziStav is not
                    // overwritten here.
                    if(vexs.Metadata_Stav == (int)VystupEXSStav.OdmítnutoCÚVývozu)
                        vexs.Metadata_Stav = (int)VystupEXSStav.RegistrováníVystupuEXS;
                    else
                        vexs.Metadata_Stav = vexs.Metadata_PredchoziStav;

                    vexs.Metadata_NaposledyUpraveno = DateTime.Now;
                }
            }

            // One save covers whichever record changed; the event raised after it names the
            // matching document type.
            Queries.SaveChanges(_dc, null);

            if (vvyvoz != null)
                páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Update, TypDokladu.Vyvoz);
            else
                páťa.RaiseDocListInvalid(vexs.ID, TypOperace.Update, TypDokladu.VystupEXS);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Zprava zprava = new Zprava();
            // The notice is marked as an error for both document kinds.
            zprava.Typ = TypZprávy.Chyba;
            if (vvyvoz != null)
            {
                páťa.db.ZapišDoLogu(-1, String.Format(@"Vyvoz - CZ556C - E_EXP_REJ - Odmítnutí VCP CÚ vývozu (formální chyby) s MRN {0}.", mrn), 0);

                zprava.Titulek = @"Vývoz - CZ556C - E_EXP_REJ - Odmítnutí VCP CÚ vývozu (formální chyby)";
                // {0} is a line break used twice at the end, {1} the upper-cased LRN, {2} an
                // optional " a MRN …" part and {3} the title. With LRN "abc" and MRN "m1" the text
                // reads "… Vývozu s LRN ABC a MRN M1...<br/><br/>".
                zprava.Obsah = string.Format(@"<h3>{3}</h3>Celní správa Vám zasílá informace o <span style=""color: red; font-weight: bold;"">odmítnutí</span> Vývozu s LRN {1}{2}...{0}{0}", "<br/>", WebUtility.HtmlEncode(lrn?.ToUpper()), ((mrn != null) ? " a MRN " + WebUtility.HtmlEncode(mrn.ToUpper()) : ""), zprava.Titulek);
            }
            else
            {
                if(vexs != null)
                {
                    // The log entry text is the same as in the export branch.
                    páťa.db.ZapišDoLogu(-1, String.Format(@"Vyvoz - CZ556C - E_EXP_REJ - Odmítnutí VCP CÚ vývozu (formální chyby) s MRN {0}.", mrn), 0);

                    zprava.Titulek = @"Výstup EXS - CZ556C - E_EXP_REJ - Odmítnutí dokladu CÚ vývozu (formální chyby)";
                    zprava.Obsah = string.Format(@"<h3>{3}</h3>Celní správa Vám zasílá informace o <span style=""color: red; font-weight: bold;"">odmítnutí</span> výstupu EXS s LRN {1}{2}...{0}{0}", "<br/>", WebUtility.HtmlEncode(lrn?.ToUpper()), ((mrn != null) ? " a MRN " + WebUtility.HtmlEncode(mrn.ToUpper()) : ""), zprava.Titulek);
                }
            }


            #region Načtení chyb
            // Details are read from the received XML, not from the stored record. Any exception,
            // such as the one thrown at the rejectionReason check when ExportOperation is absent,
            // replaces the whole detail with a single red notice.
            try
            {
                XDocument doc = XDocument.Parse(rozšifrovanáZpráva);
                var builder = new StringBuilder();
                
                builder.AppendLine(@"<h3 style=""margin-bottom:0;"">Vývozní operace</h3>");
                builder.AppendLine(@"<table style=""width: 100%;margin-top:0;"">");
                // DateTime.TryParse uses the current culture; a missing or unparseable value
                // leaves the date cell empty.
                bool dateValue = DateTime.TryParse(doc.Root.Element("ExportOperation")?.Element("rejectionDateAndTime")?.Value, out var datetime);
                
                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Datum a čas odmítnutí:"));
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", (dateValue) ? datetime.ToString("dd.MM.yyyy HH:mm:ss") : ""));
                builder.AppendLine("  </tr>");

                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Typ odmítnutí zpracování:"));
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(doc.Root.Element("ExportOperation")?.Element("businessRejectionType")?.Value)));
                builder.AppendLine("  </tr>");

                builder.AppendLine("  <tr>");
                builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Kód odmítnutí:"));
                builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(doc.Root.Element("ExportOperation")?.Element("rejectionCode")?.Value)));
                builder.AppendLine("  </tr>");

                if (doc.Root.Element("ExportOperation").Element("rejectionReason") != null)
                {
                    builder.AppendLine("  <tr>");
                    builder.AppendLine(string.Format("    <td width=\"200\"; align=\"left\">{0}</td>", "Důvod odmítnutí:"));
                    builder.AppendLine(string.Format("    <td align=\"left\">{0}</td>", WebUtility.HtmlEncode(doc.Root.Element("ExportOperation")?.Element("rejectionReason")?.Value)));
                    builder.AppendLine("  </tr>");
                }

                builder.AppendLine(@"</table><br/>");
                // The operation table is appended right away, and a fresh builder starts the error
                // table, which is kept only if it gets rows.
                zprava.Obsah += builder.ToString();
                builder = new StringBuilder();

                builder.AppendLine(@"<h3>Seznam chyb:</h3>");
                builder.AppendLine(@"<table id=""errors"" style=""width: 100%;"">");
                builder.AppendLine(@"  <tr class=""header"">");
                builder.AppendLine(string.Format(@"    <th align=""left"">{0}</th>", "Ukazatel na chybu"));
                builder.AppendLine(string.Format(@"    <th align=""left"">{0}</th>", "Důvod chyby"));
                builder.AppendLine(string.Format(@"    <th align=""left"">{0}</th>", "Původní chybná hodnota"));
                builder.AppendLine(@"  </tr>");

                // Every FunctionalError element anywhere in the document becomes one row.
                var errors = doc.Descendants("FunctionalError");
                bool zprávaObsahujeChyby = false;
                // odd starts false, so the first, third and later odd-numbered rows get the class
                // "data-row odd" and the rest get "data-row".
                bool odd = false;
                var chybaText = "";

                foreach (var item in errors)
                {
                    builder.AppendLine((odd) ? @"  <tr class=""data-row"">" : @"  <tr class=""data-row odd"">");
                    // The raw pointer is shown with its translation in parentheses, using the node
                    // dictionary for whichever document kind was found.
                    builder.AppendLine(string.Format("    <td class=\"errorPointer\">{0} ({1})</td>", WebUtility.HtmlEncode(item.Element("errorPointer")?.Value), WebUtility.HtmlEncode(item.Element("errorPointer")?.Value?.TranslateXMLPath((vvyvoz != null) ? VVyvoz_Dictionaries.NodeTranslations : VExs_Dictionaries.NodeTranslations))));

                    // The reason is first translated through the constraint dictionary, and then
                    // node paths inside that text are translated. The result goes into a hidden
                    // paragraph under the bold raw reason.
                    chybaText = string.Format("{0} ({1})", item.Element("errorReason")?.Value, item.Element("errorReason")?.Value?.TranslateXMLPath(VyvozV2_Constraints_Dictionary.Constraints)?.TranslateXMLPathInText((vvyvoz != null) ? VVyvoz_Dictionaries.NodeTranslations : VExs_Dictionaries.NodeTranslations));
                    builder.AppendLine(string.Format("    <td style=\"cursor: help;\"><b>{0}</b><p style=\"display: none\">{1}</p>", WebUtility.HtmlEncode(item.Element("errorReason")?.Value), WebUtility.HtmlEncode(chybaText)));

                    builder.AppendLine(string.Format("    <td>{0}</td>", WebUtility.HtmlEncode(item.Element("originalAttributeValue")?.Value)));
                    builder.AppendLine("  </tr>");

                    zprávaObsahujeChyby = true;
                    odd = !odd;
                }

                builder.AppendLine("</table>");
                builder.AppendLine(TABLE_DETAIL_SCRIPT);

                // With no FunctionalError elements, the error table is dropped and a red note says
                // the message has no error description; the operation table already appended
                // stays.
                if (zprávaObsahujeChyby)
                    zprava.Obsah += builder.ToString();
                else
                    zprava.Obsah += @"<span style=""color: Red;"">Zpráva neobsahuje žádný popis chyby.</span>";
            }
            catch (Exception)
            {
                zprava.Obsah += @"<span style=""color: Red;"">Nepodařilo se načíst detail chyby.</span>";
            }

            #endregion

            // Recipient and link come from the found document: VyvozId is set for an export,
            // VystupEXSId for an EXS record.
            zprava.AdresátId = (vvyvoz != null) ? vvyvoz.Metadata_VlastnikId.Value : vexs.Metadata_VlastnikId.Value;
            if (vvyvoz != null)
                zprava.VyvozId = vvyvoz.ID;
            else
                zprava.VystupEXSId = vexs.ID;

            // The MRN is used if present, otherwise the LRN, upper-cased in both cases.
            zprava.Mrn = (mrn != null) ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ556C";

            páťa.VložZprávu(zprava);
        }
    }
}
