using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_ENES : ZpravaZGrcETD
    {
        /// <summary>
        /// Filled by NačtiETD. The later steps assume it is not null.
        /// </summary>
        private ETD.ETD etdo;

        /// <summary>
        /// Vytvoří instanci pro ETDO.
        /// </summary>
        public ZprávaC_I_ENES()
        {
            NázevTypuZprávy = "C_I_ENES";
        }

        /// <summary>
        /// Načte ETDO s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // A missing ETDO throws, so UpravETD and ZalogujAVytvořZprávu never run with a null
            // document.
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));
            vlastníkId = etdo.VlastnikId;
            this.ETDou = etdo;
        }

        /// <summary>
        /// Odesílající CÚ (C_I_ENES) informuje o nesrovnalostech.
        /// </summary>
        protected override void UpravETD()
        {
            // The message content is merged into the stored ETDO before the state is set, so the
            // merge cannot overwrite the new state.
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            // uložíme si aktuální stav a nastavíme nový
            etdo.PredchoziStav = etdo.Stav;
            // The state before the discrepancy report is kept in PredchoziStav, so an error
            // message can restore it.
            etdo.Stav = ETDStav.NalezenyNejakyNesrovnalostiNaOdesilajicimCU;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        /// <summary>
        /// Odesílající CÚ (C_I_ENES) informuje o nesrovnalostech. Zaloguje a vytvoří zprávu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ odeslání informuje o nesrovnalostech u ETDO s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "CÚ odeslání informuje o nesrovnalostech u ETD";
            zpráva.Obsah = sProtokol;
            // The owner of the document is the recipient. The casts assume the ids fit in an int.
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
