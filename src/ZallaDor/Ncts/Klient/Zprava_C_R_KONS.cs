/*
 * Handles a C_R_KONS message for an exit record (VystupData) found by MRN. NačtiVyvoz loads the
 * record into the shared vystup field and records its owner. UpravVyvoz moves the record from
 * Navrzen to ByloMuPřiděleno and saves it through páťa. ZalogujAVytvořZprávu writes a log line and
 * stores an error-typed CZ561A message for the owner. The other two overrides read vystup, so the
 * load has to run first.
 */
using System;
using ZallaDor.Ncts.Common;

using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_KONS : ZpravaZGrcVyvoz
    {
        VystupData vystup;

        public ZprávaC_R_KONS()
            : base ()
        {
            NázevTypuZprávy = "C_R_KONS";
        }

        protected override void NačtiVyvoz()
        {
            // The MRN is upper-cased for the lookup and for every text built later.
            vystup = NačtiVystupSMrn(mrn.ToUpper());

            if (vystup == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn.ToUpper()));
            }
            vlastníkId = vystup.VlastnikId;
            this.Vystup = vystup;
         }


        protected override void UpravVyvoz()
        {
            ZallaDor.Ncts.Klient.Vyvoz.VystupData výstupZprávy = VystupData.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // Only a record still in Navrzen changes state. In any other state it is saved
            // unchanged, and PredchoziStav keeps its earlier value.
            if (vystup.Stav == VystupStav.Navrzen)
            {
                vystup.PredchoziStav = vystup.Stav;
                vystup.Stav = VystupStav.ByloMuPřiděleno;
            }
            páťa.UpravVystup(ref vystup);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string buňka = (string.Format("Celní správa nařídila kontrolu vystupu s MRN{0}.", mrn.ToUpper()));
            páťa.db.ZapišDoLogu(-1, buňka, 0);

            ZallaDor.Ncts.Common.Zpráva ocz = new ZallaDor.Ncts.Common.Zpráva();
            ocz.Typ = ZallaDor.Ncts.Common.TypZprávy.Chybová;
            ocz.Titulek = "Kontrola výstupu";
            ocz.Obsah = buňka;
            // The owner Id and record Id are cast to int for the message.
            ocz.AdresátId = (int)vystup.VlastnikId;
            ocz.VystupId = (int)vystup.Id;
            ocz.Přečteno = false;
            ocz.Mrn = vystup.H01;
            ocz.TypZpravy = "CZ561A";
            páťa.VložZprávu(ocz);
        }
    }
}
