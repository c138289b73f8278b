/*
 * Handles a C_R_PRIV message, which gives an MRN to an export record found by LRN. OtestujStav
 * accepts only four working or failed-send states and throws for all others. UpravVyvoz copies
 * H01, H02, H34 and H34T from the parsed message, stores the scenario GUID, sets Podán and saves
 * the record. ZalogujAVytvořZprávu then logs the event and stores a CZ528A message that quotes
 * both the LRN and the MRN.
 */
using System;
using ZallaDor.Ncts.Common;

using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_PRIV : ZpravaZGrcVyvoz
    {
        VyvozData vyvoz;

        public ZprávaC_R_PRIV()
            : base ()
        {
            NázevTypuZprávy = "C_R_PRIV";
        }

        protected override void NačtiVyvoz()
        {
            // Only the LRN is used for the lookup. A null lrn makes ToUpper throw before the
            // database is queried.
            vyvoz = NačtiVyvozSLrn(lrn.ToUpper());
                        
            if (vyvoz == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s LRN = {0}.", lrn.ToUpper()));
            }
            vlastníkId = vyvoz.VlastnikId;
            this.Vyvoz = vyvoz;
        }

        protected override void OtestujStav()
        {
            // The four accepted states are Rozpracován, ZprávaSeCNeúspěšněOdeslala,
            // NepomocDejDoStornovanoMažMě and ProvedlJsemCoJsemMohl.
            if (vyvoz.Stav != VyvozStav.Rozpracován 
                && vyvoz.Stav != VyvozStav.ZprávaSeCNeúspěšněOdeslala 
                && vyvoz.Stav != VyvozStav.NepomocDejDoStornovanoMažMě 
                && vyvoz.Stav != VyvozStav.ProvedlJsemCoJsemMohl)
            {
                // The exception text names názevSouboru, so the rejected input can be traced to
                // its file.
                throw new ApplicationException(string.Format("Zpráva C_R_PRIV ({0}) přišla ve chvíli, kdy je vývoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vyvoz.Stav));
            }
        }

        protected override void UpravVyvoz()
        {
            VyvozData zprávaOVyvozu = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);

            vyvoz.H01 = zprávaOVyvozu.H01;
            vyvoz.H02 = zprávaOVyvozu.H02;
            vyvoz.H34 = zprávaOVyvozu.H34;
            vyvoz.H34T = zprávaOVyvozu.H34T;
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Podán;
            // The inherited grcGuidScénáře is saved with the record together with the new state.
            vyvoz.GuidScenare = grcGuidScénáře;
            páťa.UpravVyvoz(vyvoz);  
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vývoz s LRN {0} byl přijat a bylo mu přiděleno MRN {1}.", lrn.ToUpper(), mrn.ToUpper()), 0);

            ZallaDor.Ncts.Common.Zpráva ocz = new ZallaDor.Ncts.Common.Zpráva();
            ocz.Titulek = "Návrh přijat";
            ocz.Obsah = string.Format("Návrh na propuštění zboží do režimu vývoz s LRN {0} byl přijat a bylo mu přiděleno MRN {1}.", lrn.ToUpper(), mrn.ToUpper());
            ocz.AdresátId = (int)vyvoz.VlastnikId;
            ocz.VyvozId = (int)vyvoz.Id;
            // Mrn is read from H01, which UpravVyvoz has just filled from the message.
            ocz.Mrn = vyvoz.H01;
            ocz.TypZpravy = "CZ528A";
            
            páťa.VložZprávu(ocz);
        }

        
    }
}
