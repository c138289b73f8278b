/*
 * Processes an incoming E_TSD_DEC (CZ389C) decision for an import document. It finds the matching
 * DovozDU record, or failing that a DovozPN record, by LRN and MRN, and checks that the record's
 * state allows the decision. It then merges the received XML into the record, sets the new state,
 * logs the event and files an HTML notice for the record's owner. NačtiDovoz fills the
 * dovozdu/dovozpn fields and the jdeODovozDU flag that the other three overrides branch on, so it
 * has to run before them. UpravDovoz then sets jdeOPropusteni and Metadata_Stav, which
 * ZalogujAVytvořZprávu reads to choose the notice text.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.Ncts.Klient.Dovoz_PN;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Implementace zprávy E_TSD_DEC s kódem CZ389C
    /// Propuštění do dalšího režimu
    /// </summary>
    public class ZprávaE_TSD_DEC_CZ389C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// NačtiDovoz fills exactly one of these two fields, or throws; the other stays null.
        /// </summary>
        private DovozDU dovozdu = null;
        private DovozPN dovozpn = null;

        /// <summary>
        /// True when a DU record was found. Every later override uses this flag to choose between
        /// the DU and PN branches, so the PN branches rely on dovozpn being set.
        /// </summary>
        private bool jdeODovozDU = false;
        /// <summary>
        /// Starts as true and is recomputed only in the DU branch of UpravDovoz. On the PN path it
        /// keeps its initial value and is never read.
        /// </summary>
        private bool jdeOPropusteni = true;

        public ZprávaE_TSD_DEC_CZ389C() 
            : base()
        {
            this.NázevTypuZprávy = "E_TSD_DEC";
        }

        /// <summary>
        /// The DU lookup runs first, so a DU match wins even if a PN with the same keys exists. The
        /// owner id comes from the found record's Metadata_VlastnikId, and the record is also
        /// assigned to the matching DovozDU or DovozPN property.
        /// </summary>
        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn);
            jdeODovozDU = (dovozdu != null);

            if ((dovozdu != null))
            {
                vlastníkId = (int)dovozdu.Metadata_VlastnikId.Value;
                DovozDU = dovozdu;
                return;
            }

            dovozpn = NačtiDovozPN(lrn, mrn);
            if ((dovozpn != null))
            {
                vlastníkId = (int)dovozpn.Metadata_VlastnikId.Value;
                DovozPN = dovozpn;
                return;
            }

            // Reached only when neither lookup returned a record; processing stops with an
            // ApplicationException that names both keys.
            throw new System.ApplicationException(String.Format("Nepodařilo se v databázi nalézt Dovoz DU nebo Dovoz PN s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        /// <summary>
        /// Acts only as a gate. It changes nothing and rejects any state it does not list by
        /// throwing an ApplicationException that shows the state's enum name.
        /// </summary>
        protected override void OtestujStav()
        {
            if (jdeODovozDU)
            {
                // A DU is accepted only in one of the eight states listed here; every other value
                // fails.
                if ((dovozdu.Metadata_Stav != (int)DovozDUStav.Přijatá_CZ320C)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.Přijatá_CZ324C)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.Přijatá_CZ325C)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.Přijatá_CZ351C)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.Odbaveno)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.Odesláno)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.DUZruseno)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.EPNaPropuštěnéUmístěno))
                {
                    throw new ApplicationException(String.Format("Zpráva E_TSD_DEC  (CZ389C) přišla ve chvíli, kdy je doklad ve stavu {0}. " +
                                                       "Pro tuto kombinaci není definováno chování. " +
                                                       "Zpracovánízprávy bylo ukončeno.", ((DovozDUStav)dovozdu.Metadata_Stav.Value)).ToString());
                }
            }
            else
            {
                // A PN is accepted only in Přijatá or DPNOdeslanáCZ323C.
                if ((dovozpn.Metadata_Stav != (int)DovozPNStav.Přijatá)
                    && (dovozpn.Metadata_Stav != (int)DovozPNStav.DPNOdeslanáCZ323C))
                {
                    throw new ApplicationException(String.Format("Zpráva E_TSD_DEC  (CZ389C) přišla ve chvíli, kdy je doklad ve stavu {0}. " +
                                                   "Pro tuto kombinaci není definováno chování. " +
                                                   "Zpracovánízprávy bylo ukončeno.", ((DovozPNStav)dovozpn.Metadata_Stav.Value)).ToString());
                }
            }
        }

        /// <summary>
        /// Both the decrypted message and the stored record are parsed into XDocuments.
        /// UpdateOriginalXml writes the message values into the record's XML, and the entity is
        /// rebuilt from that merged XML before its state is set and saved.
        /// </summary>
        protected override void UpravDovoz()
        {
            // The decrypted message must be well-formed XML. Parse throws otherwise, before any
            // record is changed.
            var xOriginal = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            XDocument xDovoz;

            if (jdeODovozDU)
            {
                xDovoz = XDocument.Parse(dovozdu.ToXml(), LoadOptions.None);
            }
            else
            {
                xDovoz = XDocument.Parse(dovozpn.ToXml(), LoadOptions.None);
            }

            // v xDocument z dovozu uprav hodnoty z přijaté zprávy
            UpdateOriginalXml(xDovoz.Document.Root, xOriginal.Document.Root);

            // aktulizuj doklad v DB

            if (jdeODovozDU)
            {
                // The existing entity is passed in together with the merged XML, and the returned
                // instance replaces the field, so every following read sees the merged values. The
                // release flag derived next treats every
                // temporaryStorageOperation_decisionResultCode except "B", null included, as a
                // release.
                this.dovozdu= xDovoz.ToString(SaveOptions.DisableFormatting).DovozDUFromXml(this.dovozdu);
                // Metadata_Stav
                this.jdeOPropusteni = (this.dovozdu.temporaryStorageOperation_decisionResultCode != "B");
                // The previous state is stored before it is overwritten, so Metadata_PredchoziStav
                // holds the state the record had when the decision arrived.
                this.dovozdu.Metadata_PredchoziStav = this.dovozdu.Metadata_Stav;

                if (this.jdeOPropusteni)
                {
                    this.dovozdu.Metadata_Stav = (int)DovozDUStav.Propuštěná;
                }
                else
                {
                    // Přítomnost nuly typeOfDecision -> DUZamitnuti nebo DUCastPropustenaCZ152C 
                    bool existujeNula = dovozdu.consignment_consignmentHouseLevel.Any(consignmentHouseLevel => consignmentHouseLevel.goodsItem.Any(goodsItem => goodsItem.typeOfDecision != "B"));
                    // Example: goods items with typeOfDecision "B" and "A" give DUCastPropustena,
                    // while all items "B" give DUZamitnuti. With no house-level consignments or no
                    // goods items, Any is false, so the record is also marked DUZamitnuti.
                    this.dovozdu.Metadata_Stav = existujeNula ? (int)DovozDUStav.DUCastPropustena : (int)DovozDUStav.DUZamitnuti;
                }

                this.dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;

                Queries.SaveChanges(_dc);

                // Aktualizuj stav dokladu v panelu
                páťa.RaiseDocListInvalid(this.dovozdu.ID, TypOperace.Změna, TypDokladu.DovozDU, -1, "", "", false);

                // NEv is set automatically only on a release, and only when Config exists and its
                // AutoSetDovozSD_NEv entry equals exactly "true". The == comparison is ordinal and
                // case-sensitive, so "True" leaves it off.
                if (this.jdeOPropusteni) 
                    if (this.Config != null)
                        if (this.Config["AutoSetDovozSD_NEv"] == "true")
                            Functions.SetDovozDU_NEv(this.dovozdu);

                // Ends the DU path so the PN handling below never runs for a DU.
                return;
            }

            // V jiném case se jedná o DovozPN, jelikož na začátku metody se nenašel doklad DovozDU v DB

            this.dovozpn= xDovoz.ToString(SaveOptions.DisableFormatting).DovozPNFromXml(this.dovozpn);
            // Metadata_Stav
            if (this.dovozpn.Metadata_Stav.GetValueOrDefault() != (int)DovozPNStav.PNZruseno)
           {
                // The state moves to PNZruseno only once. If the record is already cancelled,
                // PredchoziStav is not overwritten, so a repeated message keeps the original
                // previous state.
                this.dovozpn.Metadata_PredchoziStav = this.dovozpn.Metadata_Stav;
                this.dovozpn.Metadata_Stav = (int)DovozPNStav.PNZruseno;
            }
            // The timestamp and save run even when the state was already PNZruseno, so the merged
            // XML values are still stored.
            this.dovozpn.Metadata_NaposledyUpraveno = DateTime.Now;
            Queries.SaveChanges(_dc);

            // Aktualizuj stav dokladu v panelu
            páťa.RaiseDocListInvalid(this.dovozpn.ID, TypOperace.Změna, TypDokladu.DovozPN, -1, "", "", false);
        }

        /// <summary>
        /// Logs the event and builds one HTML notice. Its title and text depend on the path and,
        /// for a DU, on jdeOPropusteni and the state UpravDovoz set. lrn and mrn are upper-cased
        /// for display and may be null.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            Zpráva zpráva = new Zpráva();

            if (jdeODovozDU)
            {
                if (jdeOPropusteni)
                {
                    páťa.db.ZapišDoLogu(-1, String.Format("DovozDU - CZ389C - E_TSD_DEC - Rozhodnutí o propuštění zboží do dalšího režimu pro doklad s MRN {0}.", mrn), 0);
                    zpráva.Titulek = "DovozDU - CZ389C - E_TSD_DEC - Rozhodnutí o propuštění zboží do dalšího režimu";
                    zpráva.Obsah = String.Format("<h3>{0}</h3>" + "Celní úřad vám zasílá rozhodnutí o <span style=\"color: {3}; font-weight: bold;\">propuštění zboží</span> do dalšho režimu pro doklad s LRN {1} a MRN <b>{2}</b>.", zpráva.Titulek, lrn?.ToUpper(), mrn?.ToUpper(), INFO_COLOR);
                }
                else
                {
                    // A DU that was not released is either rejected or partially released. The
                    // state set in UpravDovoz tells the two apart, and only the partial case lists
                    // items.
                    if (dovozdu.Metadata_Stav == (int)DovozDUStav.DUZamitnuti)
                    {
                        páťa.db.ZapišDoLogu(-1, String.Format("CZ389C - E_TSD_DEC - Rozhodnutí o zamítnutí propuštění zboží do dalšího režimu pro doklad s MRN {0}.", mrn), 0);
                        zpráva.Titulek = "DovozDU - CZ389C - E_TSD_DEC - Rozhodnutí o zamítnutí propuštění zboží do dalšího režimu"; 
                        zpráva.Obsah = String.Format("<h3>{0}</h3>" + "Celní úřad vám zasílá rozhodnutí o <span style=\"color: red; font-weight: bold;\">zamítnutí propuštění zboží</span> do dalšho režimu pro doklad s LRN {1} a MRN <b>{2}</b>.", zpráva.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
                    }
                    else
                    {
                        páťa.db.ZapišDoLogu(-1, String.Format("CZ389C - E_TSD_DEC - Rozhodnutí o částečném propuštění zboží do dalšího režimu pro doklad s MRN {0}.", mrn), 0);
                        zpráva.Titulek = "DovozDU - CZ389C - E_TSD_DEC - Rozhodnutí o částečném propuštění zboží do dalšího režimu"; 
                        zpráva.Obsah = String.Format("<h3>{0}</h3>" + "Celní úřad vám zasílá rozhodnutí o <span style=\"color: red; font-weight: bold;\">částečném propuštění zboží</span> do dalšho režimu pro doklad s LRN {1} a MRN <b>{2}</b>.", zpráva.Titulek, lrn?.ToUpper(), mrn?.ToUpper());

                        // The item list is read from the raw received message, not from the merged
                        // record. Any exception while parsing or reading it is caught and replaced
                        // by a failure note, so the notice is still filed.
                        try
                        {
                            XDocument zOriginal = XDocument.Parse(rozšifrovanáZpráva);
                            StringBuilder zaznam = new StringBuilder();

                            zaznam.AppendLine("<h3>Seznam nepropuštěných položek:</h3>");
                            zaznam.AppendLine("<table cellpadding=\"6\" style=\"width: 100%;\">");
                            zaznam.AppendLine("  <tr style=\"background-color: #B6DDEF;\">");
                            zaznam.AppendLine(String.Format("    <th align=\"center\">{0}</th>", "Dílčí zásilka číslo"));
                            zaznam.AppendLine(String.Format("    <th align=\"center\">{0}</th>", "Položka číslo"));
                            zaznam.AppendLine(String.Format("    <th align=\"center\">{0}</th>", "Položka  v rámci deklarace číslo"));
                            zaznam.AppendLine(String.Format("    <th align=\"left\" width=\"80%\">{0}</th>", "Popis rozhodutí"));
                            zaznam.AppendLine("  </tr>");

                            // Descendants and Elements here match elements with no namespace only.
                            // Elements of these names in a namespaced message would not match, and
                            // the text for an empty list would be appended.
                            var vCHL = zOriginal.Descendants("consignmentHouseLevel");

                            bool existujePolozka = false;
                            int cislo = 0;

                            foreach (var CHL in vCHL)
                            {
                                var gIt = CHL.Elements("goodsItem");

                                foreach (var GIt in gIt)
                                {
                                    // Only goods items whose typeOfDecision is "B" get a row; a
                                    // missing element yields null and the item is skipped.
                                    string tOD = GIt.Element("typeOfDecision")?.Value;

                                    if (tOD == "B")
                                    {
                                        zaznam.AppendLine((cislo > 0) ? "  <tr style=\"background-color: #EDFBFF;\">" : "  <tr style=\"background-color: white;\">");
                                        zaznam.AppendLine(String.Format("    <td  align=\"right\">{0}</td>", CHL.Element("sequenceNumber")?.Value));
                                        zaznam.AppendLine(String.Format("    <td align=\"right\">{0}</td>", GIt.Element("goodsItemNumber")?.Value));
                                        zaznam.AppendLine(String.Format("    <td align=\"right\">{0}</td>", GIt.Element("declarationGoodsItemNumber")?.Value));
                                        zaznam.AppendLine(String.Format("    <td align=\"left\">{0}</td>", GIt.Element("decisionReason")?.Value));
                                        zaznam.AppendLine("  </tr>");
                                    }
                                    // Set for any goods item, listed or not. A message whose items
                                    // are all non-"B" still appends the table with only its header
                                    // row.
                                    existujePolozka = true;
                                    // cislo flips for every goods item, listed or not, so the row
                                    // shade follows position among all items. Example: items B, A,
                                    // B give cislo 0, 1, 0, so both listed rows are white.
                                    cislo = (cislo > 0) ? 0 : 1;
                                }
                            }

                            zaznam.AppendLine("</table>");

                            if (existujePolozka)
                            {
                                zpráva.Obsah = zpráva.Obsah + zaznam.ToString();
                            }
                            else
                            {
                                // Reached only when the message holds no goods item under any
                                // consignmentHouseLevel.
                                zpráva.Obsah = zpráva.Obsah + "<span style=\"color: Red;\">Zpráva neobsahuje žádný seznam zamítnutých položek.</span>";
                            }

                        }
                        catch (Exception)
                        {
                            zpráva.Obsah = zpráva.Obsah + "<span style=\"color: Red;\">Nepodařilo se načíst seznam zamítnutých položek.</span>";
                        }
                    }
                }
            }
            else
            {
                // A PN always gets the same placement-in-temporary-storage notice, whatever the
                // decision content.
                páťa.db.ZapišDoLogu(-1, String.Format("DovozPN - CZ389C - E_TSD_DEC - Rozhodnutí o umístění zboží do dočasného skladu pro doklad s MRN {0}.", mrn), 0);
                zpráva.Titulek = "DovozPN - CZ389C - E_TSD_DEC - Rozhodnutí o umístění zboží v dočasném skladu "; 
                zpráva.Obsah = String.Format("<h3>{0}</h3>" + "Celní úřad vám zasílá rozhodnutí o <span style=\"color: {3}; font-weight: bold;\">umístění zboží</span> do dočasného skladu pro doklad s LRN {1} a MRN <b>{2}</b>.", zpráva.Titulek, lrn?.ToUpper(), mrn?.ToUpper(), INFO_COLOR);
            }

            // pošli info zprávu
            if (jdeODovozDU)
            {
                // The addressee is the owner of the same record NačtiDovoz loaded, and the notice
                // is linked to that record's id.
                zpráva.AdresátId = (int)dovozdu.Metadata_VlastnikId.Value;
                zpráva.DovozDUId = dovozdu.ID;
            }
            else
            {
                zpráva.AdresátId = (int)dovozpn.Metadata_VlastnikId.Value;
                zpráva.DovozPNId = dovozpn.ID;
            }
            // The notice key prefers the upper-cased MRN and falls back to the LRN only when mrn
            // is null.
            zpráva.Mrn = (mrn != null) ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ389C";
            páťa.VložZprávu(zpráva);
        }
    }
}
