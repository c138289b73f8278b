/*
 * Handles an E_REQ_REJ (CZ351C) rejection for an import DovozDU. The record is found by LRN/MRN
 * and accepted only in state Vykládka. It is set to SchválenoČástečně, given the rejection details
 * copied from the decrypted message, saved, and announced to its owner with a log entry and a
 * notice. Every override after NačtiDovoz dereferences the dovozdu field it fills, so that method
 * has to run first.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_REQ_REJ_CZ351C : ZpravaZGrcDovozV2
    {
        DovozDU dovozdu;

        public ZprávaE_REQ_REJ_CZ351C() : base() => NázevTypuZprávy = "E_REQ_REJ";

        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn);
            if (dovozdu == null)
            {
                throw new ApplicationException($"Nepodařilo se v databázi nalézt DovozDU {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }
            vlastníkId = dovozdu.Metadata_VlastnikId.Value;
            DovozDU = dovozdu;
        }

        protected override void OtestujStav()
        {
            // Any other state ends processing with an exception, and so does a record with no
            // state.
            if (dovozdu.Metadata_Stav != (int)DovozDUStav.Vykládka)
            {
                throw new ApplicationException($"Zpráva E_REQ_REJ  (CZ351C) přišla ve chvíli, kdy je doklad ve stavu {((DovozDUStav)dovozdu.Metadata_Stav.Value)}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravDovoz()
        {
            // The prior state is kept so it can be restored later; ZprávaE_TSD_REJ_CZ356C copies
            // Metadata_PredchoziStav back into Metadata_Stav.
            dovozdu.Metadata_PredchoziStav = dovozdu.Metadata_Stav;
            dovozdu.Metadata_Stav = (int)DovozDUStav.SchválenoČástečně;
            dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;
            // Here zpráva is a DovozDU parsed from the message, not a notice; it is only read
            // from.
            var zpráva = this.rozšifrovanáZpráva.DovozDUFromXml();
            // The MRN and the supervising office are copied only when present, so a message
            // without them keeps the stored values. The three rejection fields below are copied
            // even when null, which replaces what was stored.
            if (zpráva.temporaryStorageOperation_MRN != null)
            {
                dovozdu.temporaryStorageOperation_MRN = zpráva.temporaryStorageOperation_MRN;
            }
            dovozdu.temporaryStorageOperation_amendmentRejectionDateAndTime = zpráva.temporaryStorageOperation_amendmentRejectionDateAndTime;
            dovozdu.temporaryStorageOperation_cancellationRejectionDateAndTime = zpráva.temporaryStorageOperation_cancellationRejectionDateAndTime;
            dovozdu.temporaryStorageOperation_requestRejectionReason = zpráva.temporaryStorageOperation_requestRejectionReason;
            if (zpráva.supervisingCustomsOffice_referenceNumber != null)
            {
                dovozdu.supervisingCustomsOffice_referenceNumber = zpráva.supervisingCustomsOffice_referenceNumber;
            }
            _dc.SaveChanges();

            // Raised only after the save succeeds.
            páťa.RaiseDocListInvalid(dovozdu.ID,
                TypOperace.Dovoz,
                TypDokladu.DovozDU,
                -1,
                string.Empty,
                string.Empty);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"DovozDU - CZ351C - E_REQ_REJ Rozhodnutí o zamítnutí změny nebo zrušení CP DU nebo předloženého ENS s MRN {mrn}.");
            var zpráva = new Zpráva
            {
                Titulek = $"DovozDU - CZ351C - E_REQ_REJ - Rozhodnutí o zamítnutí změny nebo zrušení CP DU"
            };
            zpráva.Obsah = $@"<h3>{zpráva.Titulek}</h3>Celní úřad zasílá rozhodnutí o <span style=""color: red; font-weight: bold;"">zamítnutí</span> změny pro doklad s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            zpráva.AdresátId = dovozdu.Metadata_VlastnikId.Value;
            zpráva.DovozDUId = dovozdu.ID;
            // Uses the upper-cased MRN, or the LRN when there is no MRN.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ351C";
            páťa.VložZprávu(zpráva);
        }
    }
}
