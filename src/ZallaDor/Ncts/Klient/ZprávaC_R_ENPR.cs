using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Status message C_R_ENPR: the office of departure refused release of the ETDO.
    /// </summary>
    class ZprávaC_R_ENPR : ZpravaZGrcETD
    {
        private ETD.ETD etdo;

        public ZprávaC_R_ENPR()
        {
            NázevTypuZprávy = "C_R_ENPR";
        }

        /// <summary>
        /// Načte ETDO s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // If no ETDO has this LRN, the exception stops processing before the state or the log
            // is touched.
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));
            vlastníkId = etdo.VlastnikId;
            this.ETDou = etdo;
        }

        /// <summary>
        /// Odesílající CÚ (C_R_ENPR) rozhodl o nepropuštění.
        /// </summary>
        protected override void UpravETD()
        {
            // The received data is merged first, so the saved record holds both the message
            // content and the new state.
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            // uložíme si aktuální stav a nastavíme nový
            etdo.PredchoziStav = etdo.Stav;
            // PredchoziStav keeps the state from before the refusal, so an error message can roll
            // back to it.
            etdo.Stav = ETDStav.NepropusteneOdesilatelem;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        /// <summary>
        /// Zaloguje a vytvoří zprávu, že odesílající CÚ (C_R_ENPR) rozhodl o nepropuštění.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ odeslání rozhodl o nepropuštění ETDO s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o nepropuštění ETD";
            zpráva.Obsah = sProtokol;
            // The notification goes to the ETDO owner and is linked to the ETDO through its Id.
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
