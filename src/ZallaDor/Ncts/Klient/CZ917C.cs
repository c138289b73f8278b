/*
 * Processes an incoming error notice (type E_XML_NCK, code CZ917C) that reports XML schema errors
 * in a message sent earlier, and ties it to one stored transit or ETD record. NačtiTcp searches
 * four record tables by MRN and then by LRN, and stores the first match in exactly one of the four
 * private fields and in the matching base-class property. OtestujStav, UpravTranzit and
 * ZalogujAVytvořZprávu each branch on whichever field is non-null, so all three depend on NačtiTcp
 * having run first. UpravTranzit puts the record back into its previous state and announces the
 * change. ZalogujAVytvořZprávu writes a log line and inserts an HTML notice that lists every
 * reported XMLError as a table row.
 */
namespace ZallaDor.Ncts.Klient
{
    using DataModel;
    using System;
    using System.Data.Entity;
    using ZallaDor.Common;
    using ZallaDor.Ncts.Common;
    using ZallaDor.Ncts.Klient.ETD;
    using ZallaDor.Ncts.Klient.Manifest;
    using ZallaDor.Ncts.Klient.Tcp;
    using ZallaDor.Ncts.Klient.Vyvoz;
    using ZallaDor.PostLine.DataEF.Extensions;
    using static ZallaDor.PostLine.DataEF.Queries;

    public class ZprávaE_XML_NCK_CC917C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// At most one of these four fields is set, because NačtiTcp returns right after its first
        /// match; the other methods test them in the order tcpv, tcpp, tetdu, tetdo.
        /// </summary>
        private PostLine.DataEF.Models.TcpV.TcpV tcpv;
        private PostLine.DataEF.Models.TcpP.TcpP tcpp;
        private PostLine.DataEF.Models.TETDU.TETDU tetdu;
        private PostLine.DataEF.Models.TETDO.TETDO tetdo;

        public ZprávaE_XML_NCK_CC917C() : base()
        {
            NázevTypuZprávy = "E_XML_NCK";
        }


        /// <summary>
        /// The lookup order is: by MRN, TcpP and then TcpV; by LRN, TcpV, then TETDU, then TETDO.
        /// The first hit wins, and no hit at all ends in an ApplicationException. Each async query
        /// is blocked on with GetAwaiter().GetResult().
        /// </summary>
        protected override void NačtiTcp()
        {
            Guid? id;
            if (mrn != null)
            {
                id = TcpPGetUUIdByMrnAsync(mrn, _dc).GetAwaiter().GetResult();
                // A null id and Guid.Empty both count as not found, and the search moves on to the
                // next table.
                if (id != null && id != Guid.Empty)
                {
                    tcpp = TcpPGet(id.Value, _dc);
                    // The record must have an owner id, because .Value on a null
                    // Metadata_VlastnikId throws InvalidOperationException.
                    vlastníkId = tcpp.Metadata_VlastnikId.Value;
                    TcpP = tcpp;
                    return;
                }
                id = TcpVGetUUIdByMrnAsync(mrn, _dc).GetAwaiter().GetResult();
                if (id != null && id != Guid.Empty)
                {
                    tcpv = TcpVGet(id.Value, _dc);
                    vlastníkId = tcpv.Metadata_VlastnikId.Value;
                    TcpV = tcpv;
                    return;
                }
            }
            // This is reached when mrn is null or matched neither TcpP nor TcpV. It also searches
            // TcpV by LRN, which the MRN branch has already searched by MRN.
            if (lrn != null)
            {
                id = TcpVGetUUIdByLrnAsync(lrn, _dc).GetAwaiter().GetResult();
                if (id != null && id != Guid.Empty)
                {
                    tcpv = TcpVGet(id.Value, _dc);
                    vlastníkId = tcpv.Metadata_VlastnikId.Value;
                    TcpV = tcpv;
                    return;
                }
                id = TETDUGetUUIdByLrnAsync(lrn, _dc).GetAwaiter().GetResult();
                if (id != null && id != Guid.Empty)
                {
                    tetdu = TETDUGet(id.Value, _dc);
                    vlastníkId = tetdu.Metadata_VlastnikId.Value;
                    TETDU = tetdu;
                    return;
                }
                id = TETDOGetUUIdByLrnAsync(lrn, _dc).GetAwaiter().GetResult();
                if (id != null && id != Guid.Empty)
                {
                    tetdo = TETDOGet(id.Value, _dc);
                    vlastníkId = tetdo.Metadata_VlastnikId.Value;
                    TETDO = tetdo;
                    return;
                }

            }
            // A null lrn or mrn is formatted as empty text in this message.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt tranzit s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        /// <summary>
        /// Rejected states are 1 for TcpV, anything other than 4 or 10 for TcpP, 51 for TETDU and 1
        /// for TETDO. For TcpV, TETDU and TETDO a null state passes, because a nullable compared
        /// with == to a number is false when null.
        /// </summary>
        protected override void OtestujStav()
        {
            if (tcpv != null)
            {
                if (tcpv.Metadata_Stav == 1)
                    ThrowException(((TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString());
            }
            else if (tcpp != null)
            {
                // The literal 04 is the decimal value 4, because C# has no octal literals.
                if (tcpp.Metadata_Stav != 04 && tcpp.Metadata_Stav != 10)
                {
                    ThrowException(((TcpPrijateStav)tcpp.Metadata_Stav.Value).ToString());
                }
            }
            else if (tetdu != null)
            {
                if (tetdu.Metadata_Stav == 51)
                {
                    ThrowException(((ETDStav)tetdu.Metadata_Stav.Value).ToString());
                }

            }
            else if (tetdo != null)
            {
                if (tetdo.Metadata_Stav == 1)
                {
                    ThrowException($"{((ETDStav)tetdo.Metadata_Stav.Value).ToString()}");
                }
            }

            // The state is cast to its enum and printed with ToString, so a value that has no enum
            // member prints as its number.
            void ThrowException(string state)
            {
                throw new ApplicationException($"Zpráva E_XML_NCK  (CZ917C) přišla ve chvíli, kdy je doklad ve stavu {state}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        /// <summary>
        /// Each branch copies Metadata_PredchoziStav back into Metadata_Stav, saves through _dc,
        /// and then raises RaiseDocListInvalid with the document type that matches the table. The
        /// save comes before the notification.
        /// </summary>
        protected override void UpravTranzit()
        {
            if (tcpv != null)
            {
                tcpv.Metadata_Stav = tcpv.Metadata_PredchoziStav;
                SaveChanges(_dc);
                páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Edit, TypDokladu.TranzitV2_Export, -1, "", "", false);
            }
            else if (tcpp != null)
            {
                tcpp.Metadata_Stav = tcpp.Metadata_PredchoziStav;
                SaveChanges(_dc);
                páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Edit, TypDokladu.TranzitV2_Import, -1, "", "", false);
            }
            else if (tetdu != null)
            {
                tetdu.Metadata_Stav = tetdu.Metadata_PredchoziStav;
                SaveChanges(_dc);
                páťa.RaiseDocListInvalid(tetdu.ID, TypOperace.Edit, TypDokladu.ETD_Unijni, -1, "", "", false);
            }
            else if (tetdo != null)
            {
                tetdo.Metadata_Stav = tetdo.Metadata_PredchoziStav;
                SaveChanges(_dc);
                páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Edit, TypDokladu.ETD_Odeslani, -1, "", "", false);
            }
        }

        /// <summary>
        /// The notice type is always Chyba. Its title, recipient and linked-record id come from
        /// whichever record NačtiTcp loaded.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            var z = new ZallaDor.Ncts.Common.Zpráva();
            z.Typ = TypZprávy.Chyba;

            if (tcpv != null)
            {
                páťa.db.ZapišDoLogu(-1, $"TcpV - CZ917C - E_XML_NCK - Chyba XML s LRN {lrn} a MRN {mrn}.", 0);
                z.Titulek = $"TcpV - CZ917C - E_XML_NCK - Chyba XML";
                z.AdresátId = tcpv.Metadata_VlastnikId.Value;
                z.TcpVydanéId = tcpv.ID;
            }
            else if (tcpp != null)
            {
                páťa.db.ZapišDoLogu(-1, $"TcpP - CZ917C - E_XML_NCK - Chyba XML s LRN {lrn} a MRN {mrn}.", 0);
                z.Titulek = $"TcpP - CZ917C - E_XML_NCK - Chyba XML";
                z.AdresátId = tcpp.Metadata_VlastnikId.Value;
                z.TcpPřijatéId = tcpp.ID;
            }
            else if (tetdu != null)
            {
                páťa.db.ZapišDoLogu(-1, $"ETDU - CZ917C - E_XML_NCK - Chyba XML s LRN {lrn}.", 0);
                z.Titulek = $"ETD Určení - CZ917C - E_XML_NCK - Chyba XML";
                z.AdresátId = tetdu.Metadata_VlastnikId.Value;
                z.ETDUId = tetdu.ID;
            }
            else if (tetdo != null)
            {
                páťa.db.ZapišDoLogu(-1, $"ETDO - CZ917C - E_XML_NCK - Chyba XML s LRN {lrn}.", 0);
                z.Titulek = $"ETD Odeslání - CZ917C - E_XML_NCK - Chyba XML";
                z.AdresátId = tetdo.Metadata_VlastnikId.Value;
                z.ETDOId = tetdo.ID;
            }
            // The heading falls back to "ETD Odeslání" when the first three fields are null. For
            // example, lrn "ab1" and mrn "xy2" give "LRN AB1 a MRN XY2", and lrn "ab1" with a null
            // mrn gives just "LRN AB1".
            z.Obsah = $"<h3>{(tcpv != null ? "TcpV" : (tcpp != null ? "TcpP" : (tetdu != null ? "ETD Určení" : "ETD Odeslání")))} - CZ917C - E_XML_NCK - Chyba XML</h3>Celní úřad informuje o <span style=\"color: red; font-weiht: bold\">chybách</span> v XML schématu zaslané zprávy s " +
                $"{(lrn != null ? "LRN " + lrn.ToUpper() : "")}{(lrn != null && mrn != null ? " a " : "")}{(mrn != null ? "MRN " + mrn.ToUpper() : "")}...<br/><br/>";

            // Any failure while parsing or rendering the error details is caught and replaced by a
            // short red sentence, so the notice is still inserted.
            try
            {
                var originalXml = System.Xml.Linq.XDocument.Parse(rozšifrovanáZpráva);
                var content = new System.Text.StringBuilder();
                content.AppendLine("<h3>Seznam chyb:</h3>");
                content.AppendLine("<table style=\"width: 100%;\">");
                content.AppendLine("  <tr style=\"background-color: #B6DDEF;\">");
                content.AppendLine($"    <th align=\"center\">{"Číslo řádku"}</th>");
                content.AppendLine($"    <th align=\"center\">{"Číslo sloupce"}</th>");
                content.AppendLine($"    <th align=\"left\">{"Ukazatel na chybu"}</th>");
                content.AppendLine($"    <th align=\"center\">{"Kód chyby"}</th>");
                content.AppendLine($"    <th align=\"left\">{"Popis chyby"}</th>");
                content.AppendLine($"    <th align=\"left\">{"Původní chybná hodnota"}</th>");
                content.AppendLine("  </tr>");
                // Descendants is given a plain name, so it matches only XMLError elements that
                // have no XML namespace.
                var errors = originalXml.Descendants("XMLError");
                var atLeastOneError = false;
                // bkg switches between 0 and 1 after each row, so the first row is white, the
                // second is light blue, and the colours keep alternating.
                var bkg = 0;
                foreach (var error in errors)
                {
                    content.AppendLine(bkg > 0 ? "  <tr style=\"background-color: #EDFBFF;\">" : "  <tr style=\"background - color: white;\">");
                    content.AppendLine($"    <td  align=\"center\">{error.Element("errorLineNumber")?.Value}</td>");
                    content.AppendLine($"    <td align=\"center\">{error.Element("errorColumnNumber")?.Value}</td>");
                    // The pointer is shown raw and then translated through TranslateXMLPath, using
                    // the TcpV dictionary when tcpv is set and the TcpP dictionary otherwise, ETD
                    // records included. When the element is missing, ?. short-circuits the whole
                    // chain and both parts print empty.
                    content.AppendLine($"    <td>{error.Element("errorPointer")?.Value} ({error.Element("errorPointer")?.Value.TranslateXMLPath(tcpv != null ? ZallaDor.PostLine.DataEF.Data.TcpV_Dictionaries.NodeTranslations : ZallaDor.PostLine.DataEF.Data.TcpP_Dictionaries.NodeTranslations, '/')})</td>");
                    content.AppendLine($"    <td align=\"center\">{error.Element("errorCode")?.Value}</td>");
                    content.AppendLine($"    <td>{error.Element("errorText")?.Value}</td>");
                    content.AppendLine($"    <td>{error.Element("originalAttributeValue")?.Value} ({error.Element("originalAttributeValue")?.Value.TranslateXMLPath(tcpv != null ? ZallaDor.PostLine.DataEF.Data.TcpV_Dictionaries.NodeTranslations : ZallaDor.PostLine.DataEF.Data.TcpP_Dictionaries.NodeTranslations, '/')})</td>");
                    content.AppendLine("  </tr>");
                    atLeastOneError = true;
                    bkg = bkg <= 0 ? 1 : 0;
                }
                content.AppendLine("</table>");
                // The header-only table is thrown away when no XMLError element was found.
                if (atLeastOneError)
                    z.Obsah += content.ToString();
                else
                {
                    z.Obsah += $"<span style=\"color: Red;\">Zpráva neobsahuje žádný popis chyby.</span>";
                }
            }
            catch (Exception ex)
            {
                z.Obsah += $"<span style=\"color: Red;\">Nepodařilo se načíst detail chyby.</span>";
            }

            // For ETD records the Mrn field holds the upper-cased LRN, and otherwise the
            // upper-cased MRN. A null value stays null.
            z.Mrn = tetdu != null || tetdo != null ? lrn?.ToUpper() : mrn?.ToUpper();
            z.TypZpravy = "CZ917C";
            páťa.VložZprávu(z);
        }
    }
}
