using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_EODP : ZpravaZGrcETD
    {
        /// <summary>
        /// The ETDU for message C_R_EODP. It is set in NačtiETD.
        /// </summary>
        private ETD.ETD etdu;

        public ZprávaC_R_EODP()
        {
            NázevTypuZprávy = "C_R_EODP";
        }

        /// <summary>
        /// Načte ETDU s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // This looks up an incoming document by LRN. If nothing is found, the exception stops
            // all later steps.
            etdu = NačtiETDUSLrn(lrn);
            if (etdu == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDU s LRN = {0}.", lrn));
            vlastníkId = etdu.VlastnikId;
            this.ETDou = etdu;
        }

        /// <summary>
        /// Určovací CÚ (C_R_EODP) rozhodl o vyřízení režimu tranzitu.
        /// </summary>
        protected override void UpravETD()
        {
            // The merge runs before the state change, so the saved record holds both the message
            // data and the new state.
            etdu = UpadateOriginal(etdu, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdu;

            // uložíme si aktuální stav a nastavíme nový
            etdu.PredchoziStav = etdu.Stav;
            // This sets the same final state UkonceniRezimu as C_R_EUKO. The previous state is
            // kept so an error message can restore it.
            etdu.Stav = ETDStav.UkonceniRezimu;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDU);
        }

        /// <summary>
        /// CÚ určení rozhodl o vyřízení režimu tranzitu po dořešení nesrovnalostí ETDU s daným LRN. Zaloguje a vytvoří zprávu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ určení rozhodl o vyřízení režimu tranzitu po dořešení nesrovnalostí ETDU s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o vyřízení režimu tranzitu po dořešení nesrovnalostí";
            zpráva.Obsah = sProtokol;
            zpráva.AdresátId = (int)etdu.VlastnikId;
            // The notification is linked to the ETDU and addressed to its owner.
            zpráva.ETDUId = (int)etdu.Id;
            zpráva.Mrn = etdu.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
