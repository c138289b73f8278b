using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_ENESU : ZpravaZGrcETD
    {
        /// <summary>
        /// The ETDU that the office of destination reports discrepancies for. It is set in
        /// NačtiETD.
        /// </summary>
        private ETD.ETD etdu;

        /// <summary>
        /// Vytvoří instanci pro ETDU.
        /// </summary>
        public ZprávaC_I_ENESU()
        {
            NázevTypuZprávy = "C_I_ENESU";
        }

        /// <summary>
        /// Načte ETDU s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // A missing ETDU throws before any state, log or notification change.
            etdu = NačtiETDUSLrn(lrn);
            if (etdu == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDU s LRN = {0}.", lrn));
            vlastníkId = etdu.VlastnikId;
            this.ETDou = etdu;
        }

        /// <summary>
        /// Určovací CÚ (C_I_ENESU) informuje o nesrovnalostech.
        /// </summary>
        protected override void UpravETD()
        {
            // The received data is merged first, so the new state below is not overwritten.
            etdu = UpadateOriginal(etdu, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdu;
            // uložíme si aktuální stav a nastavíme nový
            etdu.PredchoziStav = etdu.Stav;
            // PredchoziStav keeps the state before the discrepancy report, so an error message can
            // restore it.
            etdu.Stav = ETDStav.NalezenyNejakyNesrovnalostiNaDestinaciCU;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDU);
        }

        /// <summary>
        /// Určovací CÚ (C_I_ENESU) informuje o nesrovnalostech. Zaloguje a vytvoří zprávu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ určení informuje o nesrovnalostech u ETDU s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "CÚ určení informuje o nesrovnalostech u ETD";
            zpráva.Obsah = sProtokol;
            zpráva.AdresátId = (int)etdu.VlastnikId;
            // The notification is linked to the ETDU through ETDUId.
            zpráva.ETDUId = (int)etdu.Id;
            zpráva.Mrn = etdu.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
