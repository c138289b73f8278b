/*
 * Handles a C_I_DORSD message for an SD import record. The record is found by MRN and accepted
 * only in state Propuštěno. It then gets four AOSD fields from the decoded message, is moved to
 * Překročeno and saved. Finally the change is logged and the owner gets a warning that lists item
 * numbers. The private dovozSD field set in NačtiDovoz is what the other overrides check, change
 * and read.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_DORSD : ZpravaZGrcDovoz
    {
        private DovozSD dovozSD;

        public ZprávaC_I_DORSD()
        {
            NázevTypuZprávy = "C_I_DORSD";
        }

        protected override void NačtiDovoz()
        {
            // The MRN is upper-cased before the lookup; a miss returns null and the next line
            // throws ApplicationException.
            dovozSD = NačtiDovozSDSMrn(mrn.ToUpper());

            if (dovozSD == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt SD s MRN = {0}.", mrn));

            this.vlastníkId = this.dovozSD.VlastnikId;
            this.DovozSD = dovozSD;
        }

        protected override void OtestujStav()
        {            
            if (dovozSD != null)
            {
                if (dovozSD.Stav != DovozSDStav.Propuštěno)
                    throw new ApplicationException(string.Format("Zpráva C_I_DORSD ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozSD.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_I_DORSD ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            // Only the four AOSD fields below are taken from the parsed copy; the rest of the
            // stored record stays as loaded.
            DovozSD dovozSD1 = DovozSD.Parse(páťa.Číselníky, this.rozšifrovanáZpráva);

            dovozSD.AOSD01 = dovozSD1.AOSD01;
            dovozSD.AOSD10 = dovozSD1.AOSD10;
            dovozSD.AOSD23 = dovozSD1.AOSD23;
            dovozSD.AOSD24 = dovozSD1.AOSD24;
            // Set ahead of the new Stav, so the state the record had before this message can still
            // be kept.
            dovozSD.PredchoziStav = this.DovozSD.Stav;

            dovozSD.Stav = DovozSDStav.Překročeno;
            this.páťa.UpravDovozSD(ref this.dovozSD);
        }

        // Vytvoří zprávu a zaloguje se akce
        protected override void ZalogujAVytvořZprávu()
        {
            this.páťa.db.ZapišDoLogu(-1, String.Format("Dovoz SD s MRN {0} přesunut do stavu Překročeno.", mrn), 0);
            DovozSD dovozSD1 = DovozSD.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            string položky = String.Empty;
            // Items with AISD01 set are listed, each followed by ", ". For values 1 and 3 the text
            // is "1, 3, ", and with none set it stays empty.
            foreach (AISD aisd in dovozSD1.AISD)
            {
                if (aisd.AISD01.IsSet)
                    položky += aisd.AISD01.ToString() + ", ";
            }

            Zpráva hlášení = new Zpráva();
            hlášení.Typ = TypZprávy.Varování;
            hlášení.Titulek = "Výzva na dořešení odpisu SD";
            hlášení.Obsah = String.Format("Celní správa Vám zasílá výzvu na dořešení odpisu SD s mrn {1}.{0}{0} Položky: {2}{0}",
                Environment.NewLine, mrn.ToUpper(), položky);
            hlášení.AdresátId = (int)this.dovozSD.VlastnikId;
            hlášení.DovozSDId = (int)this.dovozSD.Id;
            hlášení.Mrn = this.dovozSD.AOSD01;
            hlášení.TypZpravy = "CZ388A";
            this.páťa.VložZprávu(hlášení);
        }
    }
}
