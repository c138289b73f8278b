/*
 * Handles an incoming E_REQ_REG (CZ386C) message for an import DovozDU record. NačtiDovoz finds
 * the record by LRN and MRN and keeps it in a private field. The other three overrides read that
 * field, so NačtiDovoz has to run first. OtestujStav accepts only state 6 or 7. UpravDovoz then
 * moves the record to a new state, copies a few fields from the decrypted response and saves.
 * ZalogujAVytvořZprávu writes a log line and posts a notice to the record's owner, worded from the
 * previous state that UpravDovoz stored, so it must run after the update.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using Zprava = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_REQ_REG_CZ386C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// Record loaded by NačtiDovoz; every later step reads and changes this same instance.
        /// </summary>
        private DovozDU dovozdu;
        public ZprávaE_REQ_REG_CZ386C()
        {
            this.NázevTypuZprávy = "E_REQ_REG";
        }


        protected override void NačtiDovoz()
        {
            this.dovozdu = NačtiDovozDU(this.lrn, this.mrn, false);
            if (this.dovozdu == null)
            {
                // The message names only the keys that were given. With LRN "X1" and no MRN it
                // ends "s LRN X1"; with both keys it joins them with " a ".
                throw new ApplicationException($"Nepodařilo se v databázi nalézt DovozDU {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null && mrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }

            // The owner id comes from the record, which is also handed to the base class's
            // DovozDU, so Metadata_VlastnikId has to be filled.
            this.vlastníkId = (CeleCislo)(long)this.dovozdu.Metadata_VlastnikId.Value;
            this.DovozDU = this.dovozdu;
        }

        protected override void OtestujStav()
        {
            // A missing state reads as 0 and is rejected like any other value outside 6 and 7.
            int stav = this.dovozdu.Metadata_Stav.GetValueOrDefault();
            if (stav != 6 && stav != 7) { throw new ApplicationException($"Zpráva E_REQ_REG  (CZ386C) přišla ve chvíli, kdy je doklad ve stavu {(DovozDUStav)this.dovozdu.Metadata_Stav.Value}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno."); }
        }

        protected override void UpravDovoz()
        {
            this.dovozdu.Metadata_PredchoziStav = this.dovozdu.Metadata_Stav;
            // The old state is saved first so the mapping can read it: 6 becomes 8, and 7 becomes
            // 9.
            this.dovozdu.Metadata_Stav = (this.dovozdu.Metadata_PredchoziStav == 6 ? 8 : 9);
            this.dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;

            // The decrypted response is turned into a separate DovozDU. Only its non-null MRN,
            // registration time and supervising office are copied onto the stored record, so
            // values absent from the response keep what was stored.
            DovozDU odpovědDU = this.rozšifrovanáZpráva.DovozDUFromXml(null);

            if (odpovědDU.temporaryStorageOperation_MRN != null)
            {
                this.dovozdu.temporaryStorageOperation_MRN = odpovědDU.temporaryStorageOperation_MRN;
            }
            if (odpovědDU.temporaryStorageOperation_requestRegistrationDateAndTime != null)
            {
                this.dovozdu.temporaryStorageOperation_requestRegistrationDateAndTime = odpovědDU.temporaryStorageOperation_requestRegistrationDateAndTime;
            }

            if (odpovědDU.supervisingCustomsOffice_referenceNumber != null)
            {
                dovozdu.supervisingCustomsOffice_referenceNumber = odpovědDU.supervisingCustomsOffice_referenceNumber;
            }

            // Changes are committed before the document list is told that this record's ID
            // changed.
            this._dc.SaveChanges();
            páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.SeznamZmena, TypDokladu.DovozDU, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Previous state 6 gives "opravu". Any other value, which after OtestujStav can only
            // be 7, gives "zrušení".
            string důvod = (this.dovozdu.Metadata_PredchoziStav == 6 ? "opravu" : "zrušení");

            this.páťa.db.ZapišDoLogu(-1, $"DovozDU - CZ386C - E_REQ_REG - Potvrzení přijetí žádosti na {důvod} CP DU s MRN {this.mrn}.");

            var zprava = new Zprava();
            {
                zprava.Titulek = $"DovozDU - CZ386C - E_REQ_REG - Potvrzení přijetí žádosti na {důvod} CP DU, nebo předloženého ENS";
                zprava.Obsah = $"<h3>{zprava.Titulek}</h3>Celní úřad vám zasílá potvrzení <span style=\"color: {INFO_COLOR}; font-weight: bold;\">přijetí žádosti</span> {důvod} CP DU pro doklad s LRN {this.lrn?.ToUpper()} a MRN <b>{this.mrn?.ToUpper()}</b>.";

                zprava.AdresátId = (int)this.dovozdu.Metadata_VlastnikId.Value;

                zprava.DovozDUId = this.dovozdu.ID;

                // The notice is keyed by the upper-cased MRN, falling back to the upper-cased LRN
                // when no MRN came with the message.
                zprava.Mrn = (this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper());
                zprava.TypZpravy = "CZ386C";

            }
            this.páťa.VložZprávu(zprava);
        }
    }
}
