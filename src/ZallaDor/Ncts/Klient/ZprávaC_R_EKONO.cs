using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Stavová zpráva - Rozhodnutí o kontrole na odesílajícím CÚ (C_R_EKONO).
    /// </summary>
    internal class ZprávaC_R_EKONO : ZpravaZGrcETD
    {
        /// <summary>
        /// The ETDO found in NačtiETD; UpravETD and ZalogujAVytvořZprávu use it, so NačtiETD must
        /// run first.
        /// </summary>
        private ETD.ETD etdo;

        /// <summary>
        /// Vytvoří instanci pro ETDO.
        /// </summary>
        public ZprávaC_R_EKONO()
        {
            NázevTypuZprávy = "C_R_EKONO";
        }

        /// <summary>
        /// Načte ETDO s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // The lookup uses the LRN exactly as received. If no ETDO matches, an exception stops
            // the message before any state change or notification.
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));
            vlastníkId = etdo.VlastnikId;
            this.ETDou = etdo;
        }

        /// <summary>
        /// Zpracuje informaci, že na odesílajícím CÚ (C_R_EKONO) rozhodli o kontrole.
        /// </summary>
        protected override void UpravETD()
        {
            // The decrypted message is merged into the stored ETDO before the state changes, so
            // the new state is saved together with the received data.
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            // UpravDoklad takes an object by ref, so the document is passed through this object
            // variable.
            object o = etdo;
            // uložíme si aktuální stav a nastavíme nový
            etdo.PredchoziStav = etdo.Stav;
            // The old state is kept in PredchoziStav, so a later error message can restore it.
            etdo.Stav = ETDStav.SeKontroluOdesilatelem;
            // upravíme ETD v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        /// <summary>
        /// Na odesílajícím CÚ (C_R_EKONO) rozhodli o kontrole.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ odeslání rozhodl o kontrole ETDO s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o kontrole na CÚ odeslání";
            zpráva.Obsah = sProtokol;
            // The ETDO owner receives the notification. The casts assume the owner id and the
            // document id fit in an int.
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
