/*
 * Handles a C_R_OPRI message for an ESD import record, using the ESD lookup and save methods
 * instead of the SD ones. The record is found by LRN and accepted only in
 * ČekáníNaPotvrzeníRegistraceOznámeníOPříjezdu. It gets AO01 and AO07 from the decoded message, is
 * moved to OznámenýPříjezd and saved, then the event is logged and the owner gets a confirmation.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_OPRI : ZpravaZGrcDovoz
    {
        private DovozESD dovozESD;

        public ZprávaC_R_OPRI()
        {
            NázevTypuZprávy = "C_R_OPRI";
        }

        protected override void NačtiDovoz()
        {
            // The lookup uses the upper-cased LRN only; the message MRN plays no part in finding
            // the record.
            dovozESD = NactiDovozESDSLrn(lrn.ToUpper());
            if (dovozESD == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ESD s LRN = {0}.", lrn));

            this.vlastníkId = this.dovozESD.VlastnikId;
            this.DovozESD = dovozESD;
        }

        protected override void OtestujStav()
        {
            if (dovozESD != null)
            {
                if (dovozESD.Stav != DovozESDStav.ČekáníNaPotvrzeníRegistraceOznámeníOPříjezdu)
                    throw new ApplicationException(string.Format("Zpráva C_R_OPRI ({0}) přišla ve chvíli, kdy je doklad ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozESD.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_R_OPRI ({0}) přišla pro jiný doklad než OPRI, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            // Only AO01 and AO07 are taken from the parsed copy; the rest of the ESD stays as
            // loaded.
            DovozESD dovozESD1 = DovozESD.Parse(páťa.Číselníky, this.rozšifrovanáZpráva);

            dovozESD.AO01 = dovozESD1.AO01;
            dovozESD.AO07 = dovozESD1.AO07;

            // Set ahead of the new Stav, so the prior state can still be kept.
            this.dovozESD.PredchoziStav=this.DovozESD.Stav;
            dovozESD.Stav = DovozESDStav.OznámenýPříjezd;
            this.páťa.UpravDovozESD(ref this.dovozESD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zalogování zpěvu
            this.páťa.db.ZapišDoLogu(-1, String.Format("OPRI - Přijato potvrzení registrace oznámení o příjezdu s MRN {0}.",  this.mrn), 0);
            Zpráva hlášení = new Zpráva();
            hlášení.Typ = TypZprávy.Potvrzení;
            hlášení.Titulek = "Potvrzení registrace oznámení o příjezdu";
            // Placeholders {1} and {2} take H01 and H02 of the stored record, shown as MRN and
            // LRN, while the log line above prints the MRN from the message itself.
            hlášení.Obsah = String.Format("Celní úřad zaslal potvrzení registrace oznámení o příjezdu pro zprávu s MRN {1} a LRN {2}.", Environment.NewLine, 
                this.dovozESD.H01, this.dovozESD.H02);
            hlášení.AdresátId = (int)this.dovozESD.VlastnikId;
            hlášení.DovozESDId = (int)this.dovozESD.Id;
            hlášení.Mrn = this.dovozESD.H01;
            hlášení.TypZpravy = "CZ361A";
            this.páťa.VložZprávu(hlášení);
        }
    }
}
