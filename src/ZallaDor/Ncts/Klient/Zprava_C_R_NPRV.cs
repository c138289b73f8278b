/*
 * Handles a C_R_NPRV message: the export record is found by LRN when possible, otherwise by MRN,
 * and then marked as not released. UpravVyvoz copies H77, CRES02, CRES03 and CRES12 from the
 * parsed message, sets Nepropuštěn and saves the record. ZalogujAVytvořZprávu then logs and stores
 * a CZ551A error-typed message for the owner.
 */
using System;
using ZallaDor.Ncts.Common;

using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_NPRV : ZpravaZGrcVyvoz
    {
        VyvozData vyvoz;

        public ZprávaC_R_NPRV()
            : base()
        {
            this.NázevTypuZprávy = "C_R_NPRV";
        }

        protected override void NačtiVyvoz()
        {
            if (lrn != null)
            {
                vyvoz = NačtiVyvozSLrn(lrn.ToUpper());
            }
            // A record found by LRN is used directly. The assignments to vlastníkId and Vyvoz
            // below run only on the MRN path.
            if (vyvoz != null) return;

            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

            // The code throws only when the MRN lookup also returns null.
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

            vyvoz.H77 = vývozZprávy.H77;
            vyvoz.CRES02 = vývozZprávy.CRES02;
            vyvoz.CRES03 = vývozZprávy.CRES03;
            vyvoz.CRES12 = vývozZprávy.CRES12;
            // No state is checked here. Whatever the current state is, it is saved in
            // PredchoziStav and replaced by Nepropuštěn.
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Nepropuštěn;
            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string buňka = (string.Format("Vývoz s MRN {0} nebyl propuštěn.", mrn.ToUpper()));
            páťa.db.ZapišDoLogu(-1, buňka, 0);

            ZallaDor.Ncts.Common.Zpráva ocz = new ZallaDor.Ncts.Common.Zpráva();
            ocz.Typ = ZallaDor.Ncts.Common.TypZprávy.Chybová;
            ocz.Titulek = "Vývoz nepropuštěn";
            ocz.Obsah = buňka;
            ocz.AdresátId = (int)vyvoz.VlastnikId;
            ocz.VyvozId = (int)vyvoz.Id;
            ocz.Mrn = vyvoz.H01;
            ocz.TypZpravy = "CZ551A";
            páťa.VložZprávu(ocz);
        }

    }
}
