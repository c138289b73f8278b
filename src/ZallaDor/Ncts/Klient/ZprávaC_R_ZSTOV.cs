/*
 * Handles a C_R_ZSTOV decision in which the customs office of export rejects a request to cancel
 * the VCP and closes the export. It finds the export by its MRN, and then UpravVyvoz moves the
 * export to Schválení_zrušení_VCP_potvrzení_CÚ, stamps the scenario GUID and saves it.
 * ZalogujAVytvořZprávu logs the decision and posts a CZ511A notice titled as a closed export.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Tools;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaC_R_ZSTOV : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz;

        public string DphFilePath { get; set; }
        public string DphSignedMessage { get; set; }

        public ZprávaC_R_ZSTOV()
        {
            NázevTypuZprávy = "C_R_ZSTOV";
        }

        protected override void NačtiVyvoz()
        {
            // The MRN is upper-cased before the lookup; if no export is found, processing stops
            // with an exception.
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn));

            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        protected override void UpravVyvoz()
        {
            // The message is parsed before any change is made, so if parsing throws, the export
            // stays as it was.
            VyvozData zpráva = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);

            // Přenesu data ze zprávy do dokladu
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Schválení_zrušení_VCP_potvrzení_CÚ;
            vyvoz.GuidScenare = grcGuidScénáře;

            // Uložím to
            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            string s = string.Format("CÚ vývozu rozhodl o zamítnutí žádosti na zrušení VCP. Vývoz s MRN {0} byl uzavřen.", vyvoz.H01);
            // The log entry and the notice body use the same text.
            páťa.db.ZapišDoLogu(-1, s, 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Vývoz uzavřen";
            p.Obsah = s;
            p.AdresátId = (int)vyvoz.VlastnikId;
            p.VyvozId = (int)vyvoz.Id;
            p.Mrn = vyvoz.H01;
            // The notice type CZ511A is set explicitly on the notice rather than taken from
            // NázevTypuZprávy.
            p.TypZpravy = "CZ511A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
