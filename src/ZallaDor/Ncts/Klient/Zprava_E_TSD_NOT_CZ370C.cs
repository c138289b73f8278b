/*
 * Handles an E_TSD_NOT (CZ370C) notice to the declarant for a DovozDU record or, if none matches,
 * a DovozPN record. NačtiDovoz decides which record is in play and sets jdeODovozDU. OtestujStav,
 * UpravDovoz and ZalogujAVytvořZprávu all branch on that flag and expect the matching field to be
 * filled. UpravDovoz moves the record to Vyzva and saves it. A DovozDU takes selected fields from
 * the parsed response, while a DovozPN merges the whole response XML into its own serialized form.
 * The last step logs the event and posts a notice to the record's owner.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.Ncts.Klient.Dovoz_PN;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using Zprava = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_TSD_NOT_CZ370C : ZpravaZGrcDovozV2
    {
        private DovozDU dovozdu;
        private DovozPN dovozpn;
        /// <summary>
        /// Set in NačtiDovoz. It decides whether dovozdu or dovozpn is used by each later step.
        /// </summary>
        private bool jdeODovozDU;
        public ZprávaE_TSD_NOT_CZ370C()
        {
            this.NázevTypuZprávy = "E_TSD_NOT";
        }

        protected override void NačtiDovoz()
        {
            // DovozDU is searched first, with "CZ370C" passed along. A DovozPN is looked up only
            // when that search returns null.
            this.dovozdu = NačtiDovozDU(this.lrn, this.mrn, false, "CZ370C");
            this.jdeODovozDU = dovozdu != null;
            if (dovozdu != null)
            {
                this.vlastníkId = (CeleCislo)(long)this.dovozdu.Metadata_VlastnikId.Value;
                this.DovozDU = dovozdu;
            }
            else
            {
                dovozpn = NačtiDovozPN(lrn, mrn, true);
                if (this.dovozpn != null)
                {
                    this.vlastníkId = (CeleCislo)(long)this.dovozpn.Metadata_VlastnikId.Value;
                    this.DovozPN = dovozpn;
                }
                else
                {
                    throw new ApplicationException($"Nepodařilo se v databázi nalézt Dovoz DU nebo Dovoz PN s LRN = {lrn} a MRN = {mrn}.");
                }
            }
        }

        protected override void OtestujStav()
        {
            if(jdeODovozDU)
            {
                int stav = dovozdu.Metadata_Stav.GetValueOrDefault();
                // A DovozDU is accepted in any of five states: Opraveno, Propusteno, Presunuto,
                // ZadostODataOdeslano or ZadostODataPrijato. Any other state stops processing
                // before anything is changed.
                if (!(stav == (int)DovozDUStav.Opraveno || stav == (int)DovozDUStav.Propusteno || stav == (int)DovozDUStav.Presunuto || stav == (int)DovozDUStav.ZadostODataOdeslano || stav == (int)DovozDUStav.ZadostODataPrijato))
                {
                    throw new ApplicationException($"Zpráva E_TSD_NOT  (CZ370C) přišla ve chvíli, kdy je doklad ve stavu {(DovozDUStav)dovozdu.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
                }
            }
            else
            {
                int stav = dovozpn.Metadata_Stav.GetValueOrDefault();
                // A DovozPN has a single accepted state, Uskladneno; a null state reads as 0 and
                // is checked like any other value.
                if (stav != (int)DovozPNStav.Uskladneno) { throw new ApplicationException($"Zpráva E_TSD_NOT  (CZ370C) přišla ve chvíli, kdy je doklad ve stavu {(DovozPNStav)dovozpn.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno."); }
            }
        }

        protected override void UpravDovoz()
        {
            if (jdeODovozDU)
            {
                // Whichever of the five accepted states it was is kept in Metadata_PredchoziStav,
                // and the record goes to Vyzva.
                this.dovozdu.Metadata_PredchoziStav = this.dovozdu.Metadata_Stav;
                this.dovozdu.Metadata_Stav = (int)DovozDUStav.Vyzva;
                this.dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;

                DovozDU odpovědDU = this.rozšifrovanáZpráva.DovozDUFromXml(null);

                // MRN, storage time limit and supervising office overwrite stored values only when
                // present. Notification time and text are always copied, replacing the stored
                // values with whatever the response holds.
                if (odpovědDU.temporaryStorageOperation_MRN != null)
                {
                    this.dovozdu.temporaryStorageOperation_MRN = odpovědDU.temporaryStorageOperation_MRN;
                }
                if (odpovědDU.temporaryStorageOperation_temporaryStorageTimeLimit != null)
                {
                    this.dovozdu.temporaryStorageOperation_temporaryStorageTimeLimit = odpovědDU.temporaryStorageOperation_temporaryStorageTimeLimit;
                }
                this.dovozdu.temporaryStorageOperation_notificationDateAndTime = odpovědDU.temporaryStorageOperation_notificationDateAndTime;
                this.dovozdu.temporaryStorageOperation_notificationText = odpovědDU.temporaryStorageOperation_notificationText;

                if (odpovědDU.supervisingCustomsOffice_referenceNumber != null)
                {
                    dovozdu.supervisingCustomsOffice_referenceNumber = odpovědDU.supervisingCustomsOffice_referenceNumber;
                }

                // The not-written-off goods list is replaced only when the response has items,
                // which are stored in ascending sequenceNumber order. An empty list keeps the
                // previous items.
                if (odpovědDU.notWrittenOffGoodsItems.Count > 0)
                {
                    this.dovozdu.notWrittenOffGoodsItems.Clear();
                    this.dovozdu.notWrittenOffGoodsItems.AddRange(odpovědDU.notWrittenOffGoodsItems.OrderBy(key => key.sequenceNumber));
                }

                this._dc.SaveChanges();
                páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.SeznamZmena, TypDokladu.DovozDU, -1, "", "", false);
            }
            else
            {
                // The response XML is parsed here only for the DovozPN path. It is merged into the
                // record's own XML, which is then read back into a record object that the field is
                // reassigned to.
                XDocument odpovědXml = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);
                XDocument dovozPnXml = XDocument.Parse(this.dovozpn.ToXml(), LoadOptions.None);

                UpdateOriginalXml(dovozPnXml.Document.Root, odpovědXml.Document.Root);
                this.dovozpn = dovozPnXml.ToString(SaveOptions.DisableFormatting).DovozPNFromXml(this.dovozpn);

                // State is set after the rebuild so the merged XML cannot undo it. The previous
                // state is captured from the rebuilt object.
                this.dovozpn.Metadata_PredchoziStav = this.dovozpn.Metadata_Stav;
                this.dovozpn.Metadata_Stav = (int)DovozPNStav.Vyzva;
                this.dovozpn.Metadata_NaposledyUpraveno = DateTime.Now;

                this._dc.SaveChanges();
                páťa.RaiseDocListInvalid(dovozpn.ID, TypOperace.SeznamZmena, TypDokladu.DovozPN, -1, "", "", false);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The prefix is "DovozDU" or "DovozPN" from jdeODovozDU. The MRN in the log line is
            // written as received, not upper-cased.
            this.páťa.db.ZapišDoLogu(-1, $"{(jdeODovozDU ? "DovozDU" : "DovozPN")}- CZ370C - E_TSD_NOT - Výzva deklarantovi pro doklad s MRN {this.mrn}.");

            var zprava = new Zprava();
            {
                zprava.Titulek = $"{(jdeODovozDU ? "DovozDU" : "DovozPN")} - CZ370C - E_TSD_NOT - Výzva deklarantovi";
                zprava.Obsah = $"<h3>{zprava.Titulek}</h3>Celní zpráva vám zasílá <span style=\"color: {INFO_COLOR}; font-weight: bold;\">výzvu</span> pro doklad s LRN {this.lrn?.ToUpper()} a MRN <b>{this.mrn?.ToUpper()}</b>.";

                // Owner and link come from whichever record was loaded, so only one of DovozDUId
                // and DovozPNId is set.
                if (jdeODovozDU)
                {
                    zprava.AdresátId = (int)this.dovozdu.Metadata_VlastnikId.Value;

                    zprava.DovozDUId = this.dovozdu.ID;
                }
                else
                {
                    zprava.AdresátId = (int)this.dovozpn.Metadata_VlastnikId.Value;

                    zprava.DovozPNId = this.dovozpn.ID;
                }

                // The notice is keyed by the upper-cased MRN, or by the upper-cased LRN when the
                // message carried no MRN.
                zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
                zprava.TypZpravy = "CZ370C";

            }
            this.páťa.VložZprávu(zprava);
        }
    }
}
