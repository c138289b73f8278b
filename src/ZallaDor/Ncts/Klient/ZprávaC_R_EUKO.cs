using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_EUKO : ZpravaZGrcETD
    {
        /// <summary>
        /// The ETDU whose procedure was ended. It is set in NačtiETD.
        /// </summary>
        private ETD.ETD etdu;

        public ZprávaC_R_EUKO()
        {
            NázevTypuZprávy = "C_R_EUKO";
        }

        /// <summary>
        /// Načte ETDU s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // The lookup is among incoming documents by LRN. If none matches, an exception aborts
            // the message.
            etdu = NačtiETDUSLrn(lrn);
            if (etdu == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDU s LRN = {0}.", lrn));
            vlastníkId = etdu.VlastnikId;
            this.ETDou = etdu;
        }

        /// <summary>
        /// Určovací CÚ (C_R_EUKO) rozhodl o ukončení režimu.
        /// </summary>
        protected override void UpravETD()
        {
            // The message content is merged into the ETDU before the state is set, so the new
            // state survives the merge.
            etdu = UpadateOriginal(etdu, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdu;
            // uložíme si aktuální stav a nastavíme nový
            etdu.PredchoziStav = etdu.Stav;
            // The previous state is kept, so an error message can roll back from UkonceniRezimu.
            etdu.Stav = ETDStav.UkonceniRezimu;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDU);
        }

        /// <summary>
        /// Určovací CÚ (C_R_EUKO) rozhodl o ukončení režimu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ určení rozhld o ukončení režimu ETDU s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o ukončení režimu";
            zpráva.Obsah = sProtokol;
            // The notification goes to the owner and is linked through ETDUId.
            zpráva.AdresátId = (int)etdu.VlastnikId;
            zpráva.ETDUId = (int)etdu.Id;
            zpráva.Mrn = etdu.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
