/*
 * Handles a C_R_VST message for an ESD import record. The record is found by MRN and accepted in
 * OznámenýPříjezd or ČekáníNaPotvrzeníRozhodnutíOPovoleníVstupu. It gets AO09 and AO13 from the
 * decoded message, is moved to UmístěnoVDočasnémSkladu and saved. Then the change is logged and
 * the owner gets a confirmation whose text includes AO13.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_VST : ZpravaZGrcDovoz
    {
        private DovozESD dovozESD;

        public ZprávaC_R_VST()
        {
            NázevTypuZprávy = "C_R_VST";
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
                // Both comparisons must hold for the throw, so either of the two states passes.
                // Any other state is rejected, such as UmístěnoVDočasnémSkladu when a message
                // repeats.
                if ((dovozESD.Stav != DovozESDStav.OznámenýPříjezd)
                    && (dovozESD.Stav != DovozESDStav.ČekáníNaPotvrzeníRozhodnutíOPovoleníVstupu))
                    throw new ApplicationException(string.Format("Zpráva C_R_VST ({0}) přišla ve chvíli, kdy je ESD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozESD.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_R_VST ({0}) přišla pro jiný doklad než ESD, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            // Only AO09 and AO13 are taken from the parsed copy; the rest of the ESD stays as
            // loaded.
            DovozESD dovozESD1 = DovozESD.Parse(páťa.Číselníky, this.rozšifrovanáZpráva);

            dovozESD.AO09 = dovozESD1.AO09;
            dovozESD.AO13 = dovozESD1.AO13;

            this.dovozESD.PredchoziStav = this.DovozESD.Stav;

            dovozESD.Stav = DovozESDStav.UmístěnoVDočasnémSkladu;
            
            this.páťa.UpravDovozESD(ref this.dovozESD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            //Zalogování zprávy
            this.páťa.db.ZapišDoLogu(-1, String.Format("Dovoz ESD s MRN {0} přesunut do stavu {1}.", 
                this.mrn, dovozESD.Stav == DovozESDStav.Propuštěno ? "Propuštěno" : "Zamítnuto"), 0);
           
            // založení hlášení
            Zpráva hlášení = new Zpráva();
            hlášení.Typ = TypZprávy.Potvrzení;
            hlášení.Titulek = "Rozhodnutí o povolení vstupu zboží";
            // {1} is AO13 as copied from the message in UpravDovoz; {0} is the line break.
            hlášení.Obsah = String.Format("Celní úřad zaslal rozhodnutí o povolení vstupu zboží s následujícím výsledkem: {1}{0}{0}", 
                Environment.NewLine, dovozESD.AO13);
            hlášení.AdresátId = (int)this.dovozESD.VlastnikId;
            hlášení.DovozESDId = (int)this.dovozESD.Id;
            hlášení.Mrn = this.dovozESD.H01;
            hlášení.TypZpravy = "CZ363A";
            this.páťa.VložZprávu(hlášení);
        }
    }
}
