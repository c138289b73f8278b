/*
 * Handles C_I_VRAT, the notice that a refund request on a Dovoz ZV record was granted. The record
 * is loaded by upper-cased MRN and must be in state PrijataVratka, which is the state C_I_VREG
 * leaves it in. UpravDovoz copies H08 and QVYH01 from the parsed message, stamps QDORU01 with the
 * current time and moves the state to VyrizenaVratka. ZalogujAVytvořZprávu then sends the owner a
 * CZ492A notice.
 */
using ZallaDor.Ncts.Common;
using System;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Vyhovění žádosti o vratku.
    /// </summary>
    class ZprávaC_I_VRAT : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Stored record loaded by NačtiDovoz and read by every later override.
        /// </summary>
        private Dovoz_ZV.DovozZV dovozZV;

        public ZprávaC_I_VRAT() {
            this.NázevTypuZprávy = "C_I_VRAT";
        }

        protected override void NačtiDovoz()
        {
            // The MRN is upper-cased for the lookup, while the error text shows it as received.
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
                // Any other state, including VratkaZamitnuta set by C_I_ZVRT, ends processing with
                // an exception.
                if (dovozZV.Stav != Dovoz_ZV.DovozZVStav.PrijataVratka)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz ZV ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozZV.Stav, NázevTypuZprávy));
            }
            else throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz ZV, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            Dovoz_ZV.DovozZV tz = Dovoz_ZV.DovozZV.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            dovozZV.H08 = tz.H08;
            dovozZV.QVYH01 = tz.QVYH01;
            // The delivery time is the local clock at processing time, not a value from the
            // message.
            dovozZV.QDORU01 = new ZallaDor.Common.DatumCas(DateTime.Now);

            // The previous state is kept before the switch. The record is then passed by ref to
            // UpravDovozZV, so dovozZV refers to whatever that call leaves in it.
            dovozZV.PredchoziStav = dovozZV.Stav;
            dovozZV.Stav = Dovoz_ZV.DovozZVStav.VyrizenaVratka;
            this.páťa.UpravDovozZV(ref dovozZV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Dovoz_ZV.DovozZV tz = Dovoz_ZV.DovozZV.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Vyhovění žádosti o vratku.";
            zpráva.Obsah = string.Format("Celní úřad dovozu informuje o vyhovění žádasti o vratku s MRN {0}.", dovozZV.H01);
            zpráva.AdresátId = (int)dovozZV.VlastnikId;
            zpráva.DovozCPId = (int)dovozZV.Id;
            zpráva.DovozZVId = (int)dovozZV.Id;
            // H01 serves as the MRN, both in the notice text and in the Mrn field.
            zpráva.Mrn = dovozZV.H01;
            zpráva.TypZpravy = "CZ492A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
