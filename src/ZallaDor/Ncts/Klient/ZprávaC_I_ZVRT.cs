/*
 * Handles C_I_ZVRT, the rejection of a refund request on a Dovoz ZV record. The record is found by
 * upper-cased MRN and must be in state PrijataVratka, the same precondition as C_I_VRAT. Whichever
 * of the two runs first moves the state on, so the other then fails its state test. UpravDovoz
 * copies the rejection fields QZAM01, QZAM03 and QZAM04 from the parsed message and sets state
 * VratkaZamitnuta. ZalogujAVytvořZprávu sends the owner a CZ494A notice.
 */
using ZallaDor.Ncts.Common;
using System;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Zamítnutí žádosti o vratku.
    /// </summary>
    class ZprávaC_I_ZVRT : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Stored record loaded by NačtiDovoz and read by every later override.
        /// </summary>
        private Dovoz_ZV.DovozZV dovozZV;

        public ZprávaC_I_ZVRT() {
            this.NázevTypuZprávy = "C_I_ZVRT";
        }

        protected override void NačtiDovoz()
        {
            dovozZV = NačtiDovozZVSMrn(mrn.ToUpper());
            if (dovozZV == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz ZP s MRN = {0}.", mrn));

            vlastníkId = dovozZV.VlastnikId;
            this.DovozZV = dovozZV;
        }

        protected override void OtestujStav()
        {
            if (dovozZV != null)
            {
                // Any state other than PrijataVratka ends processing with an exception. This
                // includes VyrizenaVratka, already set by C_I_VRAT.
                if (dovozZV.Stav != Dovoz_ZV.DovozZVStav.PrijataVratka)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz ZV ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozZV.Stav, NázevTypuZprávy));
            }
            else throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz ZV, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            // Only the three rejection fields are taken from the message, and the rest of the
            // stored record is kept.
            Dovoz_ZV.DovozZV tz = Dovoz_ZV.DovozZV.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            dovozZV.QZAM01 = tz.QZAM01;
            dovozZV.QZAM03 = tz.QZAM03;
            dovozZV.QZAM04 = tz.QZAM04;

            // The previous state is kept before the switch, and the record goes by ref to
            // UpravDovozZV.
            dovozZV.PredchoziStav = dovozZV.Stav;
            dovozZV.Stav = Dovoz_ZV.DovozZVStav.VratkaZamitnuta;
            this.páťa.UpravDovozZV(ref dovozZV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Dovoz_ZV.DovozZV tz = Dovoz_ZV.DovozZV.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Zamítnutí žádosti o vratku.";
            // The notice text uses the stored H01, not a value from this message.
            zpráva.Obsah = string.Format("Celní úřad dovozu informuje o zamítnutí žádosti o vratku s MRN {0}.", dovozZV.H01);
            zpráva.AdresátId = (int)dovozZV.VlastnikId;
            zpráva.DovozCPId = (int)dovozZV.Id;
            zpráva.DovozZVId = (int)dovozZV.Id;
            zpráva.Mrn = dovozZV.H01;
            zpráva.TypZpravy = "CZ494A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
