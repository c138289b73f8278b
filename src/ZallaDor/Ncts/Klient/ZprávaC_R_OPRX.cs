/*
 * Handles a C_R_OPRX confirmation of a correction to a výstup EXS found by MRN. The document must
 * be in ČekáNaPotvrzeníCú. It takes H35 and H35T from the message, moves to JePotvrzenoPřijetíCú
 * with the message's scenario GUID and is saved. Its owner then gets a confirmation message. The
 * other overrides read the vystupEXS field set by NačtiVyvoz.
 */
using System;

using ZallaDor.Ncts.Klient.Vystup_EXS;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_OPRX : ZpravaZGrcVyvoz
    {
        VystupEXS vystupEXS;

        public ZprávaC_R_OPRX() { NázevTypuZprávy = "C_R_OPRX"; }

        protected override void NačtiVyvoz()
        {
            vystupEXS = NačtiVystupEXSSMrn(mrn.ToUpper());

            if (vystupEXS == null)
                throw new System.ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup OPRX s MRN = {0}.", mrn));

            vlastníkId = vystupEXS.VlastnikId;

            VystupEXS = vystupEXS;
        }

        protected override void OtestujStav()
        {
            if (vystupEXS.Stav != VystupEXSStav.ČekáNaPotvrzeníCú) throw new System.ApplicationException(string.Format("Zpráva C_R_EXS ({0}) přišla ve chvíli, kdy je vývoz EXS ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vystupEXS.Stav));
        }
        protected override void UpravVyvoz()
        {
            // Unlike C_R_EXS handling, H01 is not copied, since the document was already found by
            // that MRN.
            VystupEXS v = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            vystupEXS.H35 = v.H35;
            vystupEXS.H35T = v.H35T;
            vystupEXS.PredchoziStav = vystupEXS.Stav;
            vystupEXS.Stav = VystupEXSStav.JePotvrzenoPřijetíCú;
            vystupEXS.GuidScenare = grcGuidScénáře;

            páťa.UpravVystupEXS(ref vystupEXS);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string popis = string.Format("CÚ výstupu potvrzuje přijetí změny EXS s MRN {0}.", vystupEXS.H01);
            páťa.db.ZapišDoLogu(-1, popis, TypLogu.Info);

            ZallaDor.Ncts.Common.Zpráva zprava = new ZallaDor.Ncts.Common.Zpráva();
            zprava.Titulek = "Potvrzení opravy podané EXS";
            zprava.Obsah = popis;
            zprava.AdresátId = (int)vystupEXS.VlastnikId;
            zprava.VystupEXSId = (int)vystupEXS.Id;
            zprava.Mrn = vystupEXS.H01;

            zprava.TypZpravy = "CZ604A";
            páťa.VložZprávu(zprava);
        }
    }
}
