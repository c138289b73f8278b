/*
 * Handles a C_R_KONV message for an export record (VyvozData). The record is found by LRN when one
 * is present, otherwise by MRN. In most states it is then moved to physical inspection, and H69
 * from the parsed message is copied in. A log line and an error-typed CZ560A message tell the
 * owner. The shared vyvoz field has to be loaded before UpravVyvoz and ZalogujAVytvořZprávu read
 * it.
 */
using System;
using ZallaDor.Ncts.Common;

using ZallaDor.Ncts.Klient.Vyvoz;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_KONV : ZpravaZGrcVyvoz
    {
        VyvozData vyvoz;

        public ZprávaC_R_KONV()
            : base()
        {
            this.NázevTypuZprávy = "C_R_KONV";
        }

        protected override void NačtiVyvoz()
        {
            // The LRN lookup is tried first. If lrn is null or nothing is found, the code falls
            // back to MRN, and only a failed MRN lookup throws.
            if (lrn != null)
            {
                vyvoz = NačtiVyvozSLrn(lrn.ToUpper());
            }
            if (vyvoz != null)
            {
                vlastníkId = vyvoz.VlastnikId;
                this.Vyvoz = vyvoz;
                return;
            }            

            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

            if (vyvoz == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn.ToUpper()));
            }
            vlastníkId = vyvoz.VlastnikId;
            this.Vyvoz = vyvoz;
        }


        protected override void UpravVyvoz()
        {
            VyvozData vývozZprávy = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);

            // The states PropuštěnDlePodaného, Nepropuštěn, ByloMuPřiděleno and
            // ByloMuOdmítnutoPřiděleníMrn are left as they are. Any other state becomes
            // ProbíhaKontrolaFyzická, and the old state is kept in PredchoziStav.
            if (vyvoz.Stav != VyvozStav.PropuštěnDlePodaného
                && vyvoz.Stav != VyvozStav.Nepropuštěn
                && vyvoz.Stav != VyvozStav.ByloMuPřiděleno
                && vyvoz.Stav != VyvozStav.ByloMuOdmítnutoPřiděleníMrn)
            {
                vyvoz.PredchoziStav = vyvoz.Stav;
                vyvoz.Stav = VyvozStav.ProbíhaKontrolaFyzická;
            }
            // H69 is copied whether or not the state changed, so a record in one of the four
            // excluded states still gets the new value saved.
            vyvoz.H69 = vývozZprávy.H69;
            páťa.UpravVyvoz(vyvoz);                  
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string buňka = (string.Format("Celní správa nařídila kontrolu vyvozu s MRN{0}.", mrn.ToUpper()));
            páťa.db.ZapišDoLogu(-1, buňka, 0);

            ZallaDor.Ncts.Common.Zpráva ocz = new ZallaDor.Ncts.Common.Zpráva();
            ocz.Typ = ZallaDor.Ncts.Common.TypZprávy.Chybová;
            ocz.Titulek = "Kontrola vývozu";
            ocz.Obsah = buňka;
            ocz.AdresátId = (int)vyvoz.VlastnikId;
            ocz.VyvozId = (int)vyvoz.Id;
            ocz.Přečteno = false;
            ocz.Mrn = vyvoz.H01;
            ocz.TypZpravy = "CZ560A";
            páťa.VložZprávu(ocz);
        }

    }
}
