/*
 * Handles a C_R_ZESD message for an ESD import record. The record is found by MRN and accepted
 * only in state Přijato. It gets N020 from the decoded message, is moved to Zaevidováno and saved,
 * then the change is logged and the owner gets a confirmation. The private field set in NačtiDovoz
 * is what the other overrides check, change and read.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_ZESD : ZpravaZGrcDovoz
    {
        private DovozESD dovozESD;

        public ZprávaC_R_ZESD()
        {
            NázevTypuZprávy = "C_R_ZESD";
        }


        protected override void NačtiDovoz()
        {
            // The MRN is upper-cased before the lookup; a miss throws ApplicationException.
            dovozESD = NactiDovozESDSMrn(mrn.ToUpper());
            if (dovozESD == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ESD s MRN = {0}.", mrn));

            this.vlastníkId = this.dovozESD.VlastnikId;
            this.DovozESD = dovozESD;
        }

        protected override void OtestujStav()
        {
            if (dovozESD != null)
            {
                // Only Přijato is accepted, so once the record is Zaevidováno a repeated message
                // fails here.
                if (dovozESD.Stav != DovozESDStav.Přijato)
                    throw new ApplicationException(string.Format("Zpráva C_R_ZESD ({0}) přišla ve chvíli, kdy je ESD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozESD.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_R_ZESD ({0}) přišla pro jiný doklad než ESD, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            // Only N020 is taken from the parsed copy; the rest of the ESD stays as loaded.
            DovozESD dovozESD1 = DovozESD.Parse(páťa.Číselníky, this.rozšifrovanáZpráva);

            dovozESD.N020 = dovozESD1.N020;
            
            // Set ahead of the new Stav, so the prior state can still be kept.
            this.dovozESD.PredchoziStav = this.DovozESD.Stav;

            dovozESD.Stav = DovozESDStav.Zaevidováno;

            this.páťa.UpravDovozESD(ref this.dovozESD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            //Zalogování zprávy
            this.páťa.db.ZapišDoLogu(-1, String.Format("Dovoz ESD s MRN {0} přesunut do stavu Přijato.", this.mrn), 0);
            
            // založení hlášení
            Zpráva hlášení = new Zpráva();
            hlášení.Typ = TypZprávy.Potvrzení;
            hlášení.Titulek = "Potvrzení přijetí změny ESD";
            hlášení.Obsah = String.Format("Celní úřad prvního vstupu akceptoval požadované změny v ESD.{0}{0}", Environment.NewLine);
            // VlastnikId and Id come from the field, which the ref save may have replaced.
            hlášení.AdresátId = (int)this.dovozESD.VlastnikId;
            hlášení.DovozESDId = (int)this.dovozESD.Id;
            hlášení.Mrn = this.dovozESD.H01;
            hlášení.TypZpravy = "CZ304A";
            this.páťa.VložZprávu(hlášení);
        }
    }
}
