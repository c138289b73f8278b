/*
 * Handles C_I_VREG, the notice that a refund request for a Dovoz ZV record was accepted. The
 * record is found by upper-cased LRN rather than MRN, and it must be in state NaplnovaniVratky.
 * UpravDovoz copies H01, H05, H07 and QREG01 from the parsed message and moves the record to
 * PrijataVratka. That is the state both C_I_VRAT and C_I_ZVRT require. ZalogujAVytvořZprávu then
 * sends the owner a CZ491A notice.
 */
using ZallaDor.Ncts.Common;
using System;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Informace o přijetí žádosti o vratku.
    /// </summary>
    class ZprávaC_I_VREG : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Stored record loaded by NačtiDovoz and read by every later override.
        /// </summary>
        private Dovoz_ZV.DovozZV dovozZV;

        public ZprávaC_I_VREG() {
            this.NázevTypuZprávy = "C_I_VREG";
        }

        protected override void NačtiDovoz()
        {
            // LRN lookup. A missing record stops processing with an exception.
            dovozZV = NačtiDovozZVSLrn(lrn.ToUpper());
            if (dovozZV == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz ZP s LRN = {0}.", lrn));

            vlastníkId = dovozZV.VlastnikId;
            this.DovozZV = dovozZV;
        }

        protected override void OtestujStav()
        {
            if (dovozZV != null)
            {
                if (dovozZV.Stav != Dovoz_ZV.DovozZVStav.NaplnovaniVratky)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz ZV ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozZV.Stav, NázevTypuZprávy));
            }
            else throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz ZV, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            Dovoz_ZV.DovozZV tz = Dovoz_ZV.DovozZV.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // H01 taken from the message is what ZalogujAVytvořZprávu prints as the MRN, so the
            // notice shows it only if UpravDovoz ran first.
            dovozZV.H01 = tz.H01;
            dovozZV.H05 = tz.H05;
            dovozZV.H07 = tz.H07;
            dovozZV.QREG01 = tz.QREG01;

            // The previous state is kept before the switch, and the record goes by ref to
            // UpravDovozZV.
            dovozZV.PredchoziStav = dovozZV.Stav;
            dovozZV.Stav = Dovoz_ZV.DovozZVStav.PrijataVratka;
            this.páťa.UpravDovozZV(ref dovozZV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Informace o přijetí žádosti o vratku.";
            zpráva.Obsah = string.Format("Celní úřad dovozu informuje o přijetí žádosti o vratku s MRN {0}.", dovozZV.H01);
            zpráva.AdresátId = (int)dovozZV.VlastnikId;
            zpráva.DovozCPId = (int)dovozZV.Id;
            zpráva.DovozZVId = (int)dovozZV.Id;
            zpráva.Mrn = dovozZV.H01;
            // The notice type code is not the same as the handler name held in NázevTypuZprávy.
            zpráva.TypZpravy = "CZ491A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
