/*
 * Handles a C_R_POSD message for an SD import record. The record is found by MRN and accepted in
 * state Registrováno or KontrolaGenius. It takes AOSD17 and the whole item list from the decoded
 * message, is moved to Přijato and saved, then the change is logged and the owner gets a
 * confirmation. When both item lists have the same length, the G_ fields of the stored items are
 * copied by position onto the incoming ones before the list is replaced.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_POSD : ZpravaZGrcDovoz
    {
        private DovozSD dovozSD;

        public ZprávaC_R_POSD()
        {
            NázevTypuZprávy = "C_R_POSD";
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
                if (dovozSD.Stav != DovozSDStav.Registrováno && dovozSD.Stav != DovozSDStav.KontrolaGenius) 
                    throw new ApplicationException(string.Format("Zpráva C_R_POSD ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.", názevSouboru, DovozSD.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_R_POSD ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            DovozSD dovozSD1 = DovozSD.Parse(páťa.Číselníky, this.rozšifrovanáZpráva);
            dovozSD.AOSD17 = dovozSD1.AOSD17;
            // The count is taken from the returned items, so it matches the list that is stored
            // below.
            dovozSD.AOSD05 = (CeleCislo)(long)dovozSD1.AISD.Count;
            // Items are paired only by index and only when the counts match. With 3 stored and 4
            // incoming items, none of the stored G_ values are carried over.
            if (dovozSD.AISD.Count == dovozSD1.AISD.Count)
            {
                for (int i = 0; i < dovozSD.AISD.Count; i++)
                {
                    ((Dovoz.AISD)dovozSD1.AISD[i]).G_Pozn = ((Dovoz.AISD)dovozSD.AISD[i]).G_Pozn;
                    ((Dovoz.AISD)dovozSD1.AISD[i]).G_NEv = ((Dovoz.AISD)dovozSD.AISD[i]).G_NEv;
                    ((Dovoz.AISD)dovozSD1.AISD[i]).G_PoznKontrola = ((Dovoz.AISD)dovozSD.AISD[i]).G_PoznKontrola;

                    // G_Zajisteni and G_AOSD06 are copied only when set on the stored item, so an
                    // unset stored value leaves the parsed one. The three fields above are copied
                    // unconditionally.
                    if (((Dovoz.AISD)DovozSD.AISD[i]).G_Zajisteni.IsSet)
                        ((Dovoz.AISD)dovozSD1.AISD[i]).G_Zajisteni = ((Dovoz.AISD)dovozSD.AISD[i]).G_Zajisteni;

                    if (((Dovoz.AISD)DovozSD.AISD[i]).G_AOSD06.IsSet)
                        ((Dovoz.AISD)dovozSD1.AISD[i]).G_AOSD06 = ((Dovoz.AISD)dovozSD.AISD[i]).G_AOSD06;
                }
            }
            // The stored list is replaced wholesale, so the items and their order come from the
            // message.
            dovozSD.AISD = dovozSD1.AISD;

            // Set ahead of the new Stav, so the prior state can still be kept.
            this.dovozSD.PredchoziStav = this.DovozSD.Stav;

            dovozSD.Stav = DovozSDStav.Přijato;

            this.páťa.UpravDovozSD(ref this.dovozSD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zalogování zpěvu
            this.páťa.db.ZapišDoLogu(-1, String.Format("Dovoz SD s MRN {0} přesunut do stavu Přijato.", mrn), 0);
           

            // založení hlášení
			Zpráva hlášení = new Zpráva();
			hlášení.Typ = TypZprávy.Potvrzení;
            hlášení.Titulek = "Rozhodnutí o povolení změny SD";
			hlášení.Obsah = String.Format("Celní úřad zaslal rozhodnutí o povolení změny SD.{0}{0}", Environment.NewLine);
			hlášení.AdresátId = (int)this.dovozSD.VlastnikId;
			hlášení.DovozSDId = (int)this.dovozSD.Id;
			hlášení.Mrn = this.dovozSD.AOSD01;
			hlášení.TypZpravy = "CZ387A";
			this.páťa.VložZprávu(hlášení);
        }
    }
}
