/*
 * Handles a C_R_KONSD message for an SD import record. The record is found by MRN and accepted
 * only in state Přijato or Registrováno. It gets AOSD09 from the decoded message, is moved to
 * KontrolaGenius and saved, then the change is logged and the owner gets a confirmation. The
 * private field set in NačtiDovoz is what the other overrides check, change and read.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_KONSD : ZpravaZGrcDovoz
    {
        private DovozSD dovozSD;

        public ZprávaC_R_KONSD()
        {
            NázevTypuZprávy = "C_R_KONSD";
        }

        protected override void NačtiDovoz()
        {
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
                // The throw needs both comparisons true, so either allowed state passes.
                // KontrolaGenius itself is rejected, so once the record is in that state a
                // repeated message fails here.
                if ((dovozSD.Stav != DovozSDStav.Přijato) && (dovozSD.Stav != DovozSDStav.Registrováno))
                    throw new ApplicationException(string.Format("Zpráva C_R_KONSD ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.", názevSouboru, DovozSD.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_R_KONSD ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            // Only AOSD09 is taken from the parsed copy; all other stored data stays as loaded.
            DovozSD dovozSD1 = DovozSD.Parse(páťa.Číselníky, this.rozšifrovanáZpráva);

            dovozSD.AOSD09 = dovozSD1.AOSD09;

            // Set ahead of the new Stav, so the prior state can still be kept.
            this.dovozSD.PredchoziStav = this.DovozSD.Stav;
            dovozSD.Stav = DovozSDStav.KontrolaGenius;
            
            this.páťa.UpravDovozSD(ref this.dovozSD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zalogování zpěvu
            this.páťa.db.ZapišDoLogu(-1, String.Format("Dovoz SD s MRN {0} přesunut do stavu Kontrola.", mrn), 0);
           

            // založení hlášení 
            Zpráva hlášení = new Zpráva();
            hlášení.Typ = TypZprávy.Potvrzení;
            hlášení.Titulek = "Upozornění na rozhodnutí o kontrole SD";
            hlášení.Obsah = String.Format("Celní úřad zaslal upozornění na rozhodnutí o kontrole SD.{0}{0}", Environment.NewLine);
            // VlastnikId and Id come from the field, which the ref save in UpravDovoz may have
            // replaced.
            hlášení.AdresátId = (int)this.dovozSD.VlastnikId;
            hlášení.DovozSDId = (int)this.dovozSD.Id;
            hlášení.Mrn = this.dovozSD.AOSD01;
            hlášení.TypZpravy = "CZ382A";
            this.páťa.VložZprávu(hlášení);
        }
    }
}
