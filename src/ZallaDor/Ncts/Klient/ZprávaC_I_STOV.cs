/*
 * Processes a C_I_STOV message confirming that the customs office registered a request to cancel
 * the VCP for an export. It finds the export by its MRN, and then UpravVyvoz moves the export to
 * Schválení_zrušení_VCP_registrace_CÚ, stamps the scenario GUID and saves it. ZalogujAVytvořZprávu
 * logs the confirmation and posts a CZ506A notice to the owner. GetHtml renders export data
 * through the C_I_STOV transform and returns an empty string on null input or failure.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Tools;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaC_I_STOV : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz;

        public string GetHtml(VyvozData vyvozdata)
        {
            if (vyvozdata == null)
                return "";

            try
            {
                // Any exception from the transform is swallowed, and the caller gets an empty
                // string.
                return vyvozdata.Transform("C_I_STOV");
            }
            catch
            {
                return "";
            }
        }

        public ZprávaC_I_STOV()
        {
            NázevTypuZprávy = "C_I_STOV";
        }

        protected override void NačtiVyvoz()
        {
            // The MRN is upper-cased before the lookup; if no export is found, an exception stops
            // processing.
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn));

            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        protected override void UpravVyvoz()
        {
            // Parse runs before the state is touched, so if it throws, the export is left
            // unchanged.
            VyvozData zpráva = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);

            // Přenesu data ze zprávy do dokladu
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Schválení_zrušení_VCP_registrace_CÚ; //24

            vyvoz.GuidScenare = grcGuidScénáře;

            // Uložím to
            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            string s = string.Format("CÚ potvrzuje registraci žádosti o zrušení VCP pro vývoz s MRN {0}.", vyvoz.H01);
            // The log entry and the notice share the string s.
            páťa.db.ZapišDoLogu(-1, s, 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Potvrzení registrace žádosti o zrušení VCP na CÚ vývozu";
            p.Obsah = s;
            p.AdresátId = (int)vyvoz.VlastnikId;
            p.VyvozId = (int)vyvoz.Id;
            p.Mrn = vyvoz.H01;
            // The notice carries the export's Id and H01 so it can be matched to the document.
            p.TypZpravy = "CZ506A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
