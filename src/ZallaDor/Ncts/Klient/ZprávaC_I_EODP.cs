using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_EODP : ZpravaZGrcETD
    {
        /// <summary>
        /// The ETDO whose transit procedure was completed. It is set in NačtiETD.
        /// </summary>
        private ETD.ETD etdo;

        /// <summary>
        /// Vytvoří instanci pro ETDO.
        /// </summary>
        public ZprávaC_I_EODP()
        {
            NázevTypuZprávy = "C_I_EODP";
        }

        /// <summary>
        /// Načte ETDO s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // The lookup is by LRN. If nothing is found, the exception aborts the message before
            // any state or notification change.
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));
            vlastníkId = etdo.VlastnikId;
            this.ETDou = etdo;
        }

        /// <summary>
        /// Odesílající CÚ (C_I_EODP) rozhodl o vyřízení režimu tranzitu.
        /// </summary>
        protected override void UpravETD()
        {
            // The received data is merged before the state change, so both are saved in one
            // UpravDoklad call.
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            // uložíme si aktuální stav a nastavíme nový
            etdo.PredchoziStav = etdo.Stav;
            // UkonceniRezimu replaces the current state, as C_R_EODP sets it for the ETDU. The
            // current state is kept in PredchoziStav so an error message can restore it.
            etdo.Stav = ETDStav.UkonceniRezimu;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        /// <summary>
        /// CÚ odeslání rozhodl o vyřízení režimu tranzitu po dořešení nesrovnalostí u ETDO s daným LRN. Zaloguje a vytvoří zprávu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ odeslání rozhodl o vyřízení režimu tranzitu po dořešení nesrovnalostí u ETDO s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o vyřízení režimu tranzitu po dořešení nesrovnalostí";
            zpráva.Obsah = sProtokol;
            zpráva.AdresátId = (int)etdo.VlastnikId;
            // The notification is linked to the ETDO through ETDOId, not ETDUId.
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
