using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_EVYK : ZpravaZGrcETD
    {
        /// <summary>
        /// The ETDU for which unloading was permitted. It is set in NačtiETD.
        /// </summary>
        private ETD.ETD etdu;

        public ZprávaC_R_EVYK()
        {
            NázevTypuZprávy = "C_R_EVYK";
        }

        /// <summary>
        /// Načte ETDU s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // A missing ETDU throws, so the later steps never get a null document.
            etdu = NačtiETDUSLrn(lrn);
            if (etdu == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDU s LRN = {0}.", lrn));
            vlastníkId = etdu.VlastnikId;
            this.ETDou = etdu;
        }

        /// <summary>
        /// Určovací CÚ (C_R_EVYK) povolil vykládku.
        /// </summary>
        protected override void UpravETD()
        {
            // The received data is merged before the state change, so both are stored in one save.
            etdu = UpadateOriginal(etdu, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdu;
            // uložíme si aktuální stav a nastavíme nový
            etdu.PredchoziStav = etdu.Stav;
            // PredchoziStav keeps the state before permission, so an error message can restore it.
            etdu.Stav = ETDStav.VykladkaPovolena;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDU);
        }

        /// <summary>
        /// CÚ určení rozhodl o povolení vykládky.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ určení rozhodl o povolení vykládky ETDU s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o povolení vykládky ETD";
            zpráva.Obsah = sProtokol;
            // The owner of the ETDU receives the notification. The casts assume the ids fit in an
            // int.
            zpráva.AdresátId = (int)etdu.VlastnikId;
            zpráva.ETDUId = (int)etdu.Id;
            zpráva.Mrn = etdu.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
