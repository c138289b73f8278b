using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_EPRIU : ZpravaZGrcETD
    {
        /// <summary>
        /// Incoming document (ETDU). All the steps of this message work on it.
        /// </summary>
        private ETD.ETD etdu;

        /// <summary>
        /// Vytvoří instanci pro ETDU.
        /// </summary>
        public ZprávaC_I_EPRIU()
        {
            NázevTypuZprávy = "C_I_EPRIU";
        }

        /// <summary>
        /// Načte ETDU s daným LRN z databáze.
        /// </summary>
        protected override void NačtiETD()
        {
            // This searches incoming documents only. A missing ETDU throws before any change is
            // made.
            etdu = NačtiETDUSLrn(lrn);
            if (etdu == null)
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETDU s LRN = {0}.", lrn));
            vlastníkId = etdu.VlastnikId;
            this.ETDou = etdu;
        }

        /// <summary>
        /// Na určovacím CÚ (C_I_EPRIU) přijali ETDU.
        /// </summary>
        protected override void UpravETD()
        {
            // The message content is merged into the ETDU before the state changes, so the saved
            // record carries both.
            etdu = UpadateOriginal(etdu, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdu;
            // uložíme si aktuální stav a nastavíme nový
            etdu.PredchoziStav = etdu.Stav;
            // PredchoziStav keeps the state before acceptance, so an error message can restore it.
            etdu.Stav = ETDStav.PrijataNaDestinaci;
            // upravíme stav v databázi
            páťa.UpravDoklad(ref o, TypDokladu.ETDU);
        }

        /// <summary>
        /// CÚ určení potvrzuje přijetí ETDU s daným LRN. Zaloguje a vytvoří zprávu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            string sProtokol = string.Format("CÚ určení potvrzuje přijetí ETDU s Lrn {0}.", lrn.ToUpper());

            // zalogujeme zprávu do logu
            páťa.db.ZapišDoLogu(-1, sProtokol, (int)ZdrojeLogu.PrijataZprava);

            // Vytvoříme zprávu v databázi
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Potvrzení přijetí ETD na CÚ určení";
            zpráva.Obsah = sProtokol;
            zpráva.AdresátId = (int)etdu.VlastnikId;
            // The notification is linked to the incoming document through ETDUId.
            zpráva.ETDUId = (int)etdu.Id;
            zpráva.Mrn = etdu.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
