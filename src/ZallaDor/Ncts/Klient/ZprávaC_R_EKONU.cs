using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Stavová zpráva – Rozhodnutí o kontrole na určovacím CÚ. (C_R_EKONU)
    /// </summary>
    class ZprávaC_R_EKONU: ZpravaZGrcETD
    {
        /// <summary>
        /// The ETDU for this message. It is set in NačtiETD before the other steps run.
        /// </summary>
        private ETD.ETD etdu;

        /// <summary>
        /// Vytvoří instanci pro ETDU.
        /// </summary>
        public ZprávaC_R_EKONU()
        {
            NázevTypuZprávy = "C_R_EKONU";
        }

        /// <summary>
        /// Načte ETDU s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // Only incoming documents are searched. If none has this LRN, processing stops with an
            // exception.
            etdu = NačtiETDUSLrn(lrn);
            if (etdu == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDU s LRN = {0}.", lrn));
            vlastníkId = etdu.VlastnikId;
            this.ETDou = etdu;
        }

        /// <summary>
        /// Na určovacím CÚ (C_R_EKONU) rozhodli o kontrole.
        /// </summary>
        protected override void UpravETD()
        {
            // The merge comes first, so the state set below is not overwritten by the message
            // data.
            etdu = UpadateOriginal(etdu, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdu;

            // uložíme si aktuální stav a nastavíme nový
            etdu.PredchoziStav = etdu.Stav;
            // The previous state is kept in PredchoziStav so an error message can return the ETDU
            // to it.
            etdu.Stav = ETDStav.SeKontroluCilem;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDU);
        }

        /// <summary>
        /// Na určovacím CÚ (C_R_EKONU) rozhodli o kontrole. Vytvoří a zaloguje zprávu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ určení rozhodl o kontrole ETDU s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o kontrole na CÚ určení";
            zpráva.Obsah = sProtokol;
            zpráva.AdresátId = (int)etdu.VlastnikId;
            // The notification is linked to the ETDU, and its owner is the recipient.
            zpráva.ETDUId = (int)etdu.Id;
            zpráva.Mrn = etdu.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
