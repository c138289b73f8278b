/*
 * Handles a C_R_SD message for an SD import record. The record is found by LRN and accepted only
 * in state Předáno. It gets AOSD01 and AOSD08 from the decoded message, is moved to Přijato and
 * saved, and is then also passed to SaveGeniusSummaryDeclarationMessage. Finally the change is
 * logged and the owner gets a confirmation.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_SD : ZpravaZGrcDovoz
    {
        private DovozSD dovozSD;

        public ZprávaC_R_SD()
        {
            NázevTypuZprávy = "C_R_SD";
        }


        protected override void NačtiDovoz()
        {
            // The lookup uses the upper-cased LRN only. AOSD01, which the notice later uses as
            // Mrn, is filled from this message in UpravDovoz.
            dovozSD = NačtiDovozSDSLrn(lrn.ToUpper());
            if (dovozSD == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt SD s MRN = {0}.", mrn));

            this.vlastníkId = this.dovozSD.VlastnikId;
            this.DovozSD = dovozSD;
        }

        protected override void OtestujStav()
        {
            if (dovozSD != null)
            {
                if (dovozSD.Stav != DovozSDStav.Předáno)
                    throw new ApplicationException(string.Format("Zpráva C_R_SD ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.", názevSouboru, DovozSD.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_R_SD ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            // Only AOSD01 and AOSD08 are taken from the parsed copy; the rest stays as loaded.
            DovozSD dovozSD1 = DovozSD.Parse(páťa.Číselníky, this.rozšifrovanáZpráva);

            dovozSD.AOSD01 = dovozSD1.AOSD01;
            dovozSD.AOSD08 = dovozSD1.AOSD08;

            // Set ahead of the new Stav, so the prior state can still be kept.
            this.dovozSD.PredchoziStav = this.DovozSD.Stav;

            dovozSD.Stav = DovozSDStav.Přijato;
            
            this.páťa.UpravDovozSD(ref this.dovozSD);

            // Called after the ref save, so it receives whatever object the save left in the
            // field.
            SaveGeniusSummaryDeclarationMessage(dovozSD); // S086a - ukládání XML zprávy
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zalogování zpěvu
            this.páťa.db.ZapišDoLogu(-1, String.Format("Dovoz SD s MRN {0} přesunut do stavu Přijato.", mrn), 0);
           
			
            // založení hlášení
			Zpráva hlášení = new Zpráva();
			hlášení.Typ = TypZprávy.Potvrzení;
            hlášení.Titulek = "Oznámení o přijetí SD";
			hlášení.Obsah = String.Format("Celní úřad zaslal oznámení o přijetí SD.{0}{0}", Environment.NewLine);
			hlášení.AdresátId = (int)this.dovozSD.VlastnikId;
			hlášení.DovozSDId = (int)this.dovozSD.Id;
			hlášení.Mrn = this.dovozSD.AOSD01;
			hlášení.TypZpravy = "CZ381A";
			this.páťa.VložZprávu(hlášení);
        }
    }
}
