/*
 * Handles an E_TSD_CTR (CZ360C) control notice, which belongs either to a DovozDU or, when none
 * matches, to a DovozPN record. NačtiDovoz tries DovozDU first and records the outcome in
 * jdeODovozDU. Every later override branches on that flag and touches only the record that was
 * found. Both kinds must be in their Registrovano state, and the update moves them to Kontrola.
 * For a DovozDU, chosen fields are copied from the parsed response. For a DovozPN, the response
 * XML is merged into the record's own XML and the record is rebuilt from it. A log line and a
 * notice to the owner follow.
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

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_TSD_CTR_CZ360C : ZpravaZGrcDovozV2
    {
        private DovozDU dovozdu;
        private DovozPN dovozpn;
        /// <summary>
        /// True when the message matched a DovozDU. When false, dovozpn holds the record and
        /// dovozdu is null.
        /// </summary>
        private bool jdeODovozDU;
        public ZprávaE_TSD_CTR_CZ360C()
        {
            this.NázevTypuZprávy = "E_TSD_CTR";
        }

        protected override void NačtiDovoz()
        {
            this.dovozdu = NačtiDovozDU(this.lrn, this.mrn, false, "CZ360C");
            this.jdeODovozDU = dovozdu != null;

            if (dovozdu != null)
            {
                this.vlastníkId = (CeleCislo)(long)this.dovozdu.Metadata_VlastnikId.Value;
                this.DovozDU = dovozdu;
            }
            else
            {
                // Reached only when no DovozDU matched. If no DovozPN matches either, processing
                // stops with an exception naming both keys.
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
            if (jdeODovozDU)
            {
                // A null state reads as 0 and fails the Registrovano check.
                int stav = this.dovozdu.Metadata_Stav.GetValueOrDefault();
                if (stav != (int)DovozDUStav.Registrovano) { throw new ApplicationException($"Zpráva E_TSD_CTR  (CZ360C) přišla ve chvíli, kdy je doklad ve stavu {(DovozDUStav)this.dovozdu.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno."); }
            }
            else
            {
                int stav = dovozpn.Metadata_Stav.GetValueOrDefault();
                if (stav != (int)DovozPNStav.Registrovano) { throw new ApplicationException($"Zpráva E_TSD_CTR  (CZ360C) přišla ve chvíli, kdy je doklad ve stavu {(DovozPNStav)dovozpn.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno."); }
            }
        }

        protected override void UpravDovoz()
        {
            XDocument odpovědXml = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            if (jdeODovozDU)
            {
                this.dovozdu.Metadata_PredchoziStav = this.dovozdu.Metadata_Stav;
                this.dovozdu.Metadata_Stav = (int)DovozDUStav.Kontrola;
                this.dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;

                DovozDU odpovědDU = this.rozšifrovanáZpráva.DovozDUFromXml(null);

                // MRN and supervising office are copied only when present. The three control
                // fields below are copied even when the response lacks them, replacing what was
                // stored with whatever the response holds.
                if (odpovědDU.temporaryStorageOperation_MRN != null)
                {
                    this.dovozdu.temporaryStorageOperation_MRN = odpovědDU.temporaryStorageOperation_MRN;
                }

                this.dovozdu.temporaryStorageOperation_controlNotificationDateAndTime = odpovědDU.temporaryStorageOperation_controlNotificationDateAndTime;
                this.dovozdu.temporaryStorageOperation_scheduledPlaceOfControl = odpovědDU.temporaryStorageOperation_scheduledPlaceOfControl;
                this.dovozdu.temporaryStorageOperation_scheduledControlDateAndTime = odpovědDU.temporaryStorageOperation_scheduledControlDateAndTime;

                if (odpovědDU.supervisingCustomsOffice_referenceNumber != null)
                {
                    dovozdu.supervisingCustomsOffice_referenceNumber = odpovědDU.supervisingCustomsOffice_referenceNumber;
                }
     
                // An empty typeOfControl list in the response leaves the stored list alone.
                // Otherwise the stored list is replaced by the response items sorted by
                // sequenceNumber, so items numbered 3, 1, 2 are stored as 1, 2, 3.
                if (odpovědDU.typeOfControl.Count > 0)
                {
                    this.dovozdu.typeOfControl.Clear();
                    this.dovozdu.typeOfControl.AddRange(odpovědDU.typeOfControl.OrderBy(key => key.sequenceNumber));
                }
                // requestedDocument is tested only for null, so a non-null but empty list still
                // clears the stored documents.
                if (odpovědDU.requestedDocument != null)
                {
                    this.dovozdu.requestedDocument.Clear();
                    this.dovozdu.requestedDocument.AddRange(odpovědDU.requestedDocument.OrderBy(key => key.sequenceNumber));
                }

                this._dc.SaveChanges();
                páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.SeznamZmena, TypDokladu.DovozDU, -1, "", "", false);
            }
            else
            {
                // The stored DovozPN is serialized to XML, and UpdateOriginalXml merges the
                // response root into it. The merged text is then read back with the existing
                // record passed in, and the field is reassigned to the returned object.
                XDocument dovozPnXml = XDocument.Parse(this.dovozpn.ToXml(), LoadOptions.None);

                UpdateOriginalXml(dovozPnXml.Document.Root, odpovědXml.Document.Root);
                this.dovozpn = dovozPnXml.ToString(SaveOptions.DisableFormatting).DovozPNFromXml(this.dovozpn);

                // The state fields are written after the rebuild, so values coming from the merged
                // XML cannot replace them.
                this.dovozpn.Metadata_PredchoziStav = this.dovozpn.Metadata_Stav;
                this.dovozpn.Metadata_Stav = (int)DovozPNStav.Kontrola;
                this.dovozpn.Metadata_NaposledyUpraveno = DateTime.Now;

                this._dc.SaveChanges();
                páťa.RaiseDocListInvalid(dovozpn.ID, TypOperace.SeznamZmena, TypDokladu.DovozPN, -1, "", "", false);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The log prefix is taken from jdeODovozDU, e.g. "DovozPN - CZ360C - ..." for a
            // DovozPN. The MRN goes in as received, without upper-casing.
            this.páťa.db.ZapišDoLogu(-1, $"{(jdeODovozDU?"DovozDU":"DovozPN")} - CZ360C - E_TSD_CTR - Upozornění na rozhodnutí o kontrole s MRN {this.mrn}.");

            var zprava = new ZallaDor.Ncts.Common.Zpráva();
            {
                zprava.Titulek = $"{(jdeODovozDU ? "DovozDU" : "DovozPN")} - CZ360C - E_TSD_CTR - Upozornění na rozhodnutí o kontrole";
                zprava.Obsah = $"<h3>{zprava.Titulek}</h3>E_TSD_CTR - Celní úřad vám zasílá upozornění na rozhodnutí o <span style=\"color: red; font-weight: bold;\"> kontrole</span> zboží pro doklad s LRN {this.lrn?.ToUpper()} a MRN <b>{this.mrn?.ToUpper()}</b>.";

                // The notice is linked through DovozDUId or DovozPNId, never both, matching
                // whichever record was loaded. The addressee is that record's owner.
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

                // Upper-cased MRN, or the upper-cased LRN when no MRN is known, e.g. LRN "ab1"
                // with no MRN gives "AB1".
                zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
                zprava.TypZpravy = "CZ360C";

            }
            this.páťa.VložZprávu(zprava);
        }
    }
}
