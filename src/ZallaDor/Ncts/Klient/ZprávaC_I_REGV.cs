/*
 * Processes a C_I_REGV message confirming that the customs office registered an export for further
 * processing. It finds the export by its LRN and copies the H01 value from the message onto it. It
 * then moves the export to Čeká_na_dodavatelský_poplatek, stamps the scenario GUID and saves it,
 * and finally logs and posts a CZ512A notice. GetHtml renders export data through the C_I_REGV
 * transform.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Tools;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaC_I_REGV : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz;

        /// <summary>
        /// Null input and any exception from Transform both yield an empty string.
        /// </summary>
        public string GetHtml(VyvozData vyvozdata)
        {
            if (vyvozdata == null)
                return "";

            try
            {
                return vyvozdata.Transform("C_I_REGV");
            }
            catch
            {
                return "";
            }
        }

        public ZprávaC_I_REGV()
        {
            NázevTypuZprávy = "C_I_REGV";
        }

        protected override void NačtiVyvoz()
        {
            // The LRN is upper-cased before the lookup; if no export is found, processing ends
            // with an exception.
            vyvoz = NačtiVyvozSLrn(lrn.ToUpper());

            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s LRN = {0}.", lrn));

            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        protected override void UpravVyvoz()
        {
            // The message is parsed into a separate VyvozData, and only its H01 is carried over to
            // the stored export.
            VyvozData zpráva = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);

            // Přenesu data ze zprávy do dokladu
            vyvoz.H01 = zpráva.H01;

            // PredchoziStav keeps the state that held before this message.
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Čeká_na_dodavatelský_poplatek;

            vyvoz.GuidScenare = grcGuidScénáře;

            // Uložím to
            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            string s = string.Format("CÚ potvrzuje registraci VCP k dalšímu zpracování (schálení jednorázového povolení RHÚ - PZS) pro vývoz s MRN {0}.", vyvoz.H01);
            páťa.db.ZapišDoLogu(-1, s, 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Potvrzení registrace VCP na CÚ vývozu";
            p.Obsah = s;
            p.AdresátId = (int)vyvoz.VlastnikId;
            p.VyvozId = (int)vyvoz.Id;
            p.Mrn = vyvoz.H01;
            // The notice type CZ512A differs from the handler's C_I_REGV name.
            p.TypZpravy = "CZ512A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
