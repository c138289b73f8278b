/*
 * Processes a C_I_DODP confirmation that the customs office handled a request to change AZS/N
 * write-offs for an export. NačtiVyvoz finds the export, and UpravVyvoz moves it to
 * Schvalovani_AZSN_registrace, stamps the scenario GUID and saves it. ZalogujAVytvořZprávu then
 * logs the confirmation and posts a CZ531A notice to the owner. GetHtml is a standalone helper
 * that renders export data through the C_I_DODP transform.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Tools;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaC_I_DODP : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz;

        /// <summary>
        /// Returns an empty string both for null input and for any exception from Transform, so a
        /// failed render looks the same as an empty one.
        /// </summary>
        public string GetHtml(VyvozData vyvozdata)
        {
            if (vyvozdata == null)
                return "";

            try
            {
                return vyvozdata.Transform("C_I_DODP");
            }
            catch
            {
                return "";
            }
        }

        public ZprávaC_I_DODP()
        {
            NázevTypuZprávy = "C_I_DODP";
        }

        protected override void NačtiVyvoz()
        {
            // The incoming value is upper-cased before the lookup; if no export is found,
            // processing ends with an exception.
            vyvoz = NačtiVyvozSLrn(mrn.ToUpper());

            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn));

            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        protected override void UpravVyvoz()
        {
            // Parsing happens before any field is changed, so if Parse throws, the export keeps
            // its current state.
            VyvozData zpráva = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);

            // Přenesu data ze zprávy do dokladu
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Schvalovani_AZSN_registrace;

            // The inherited scenario GUID is stored on the document before it is saved.
            vyvoz.GuidScenare = grcGuidScénáře;

            // Uložím to
            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            string s = string.Format("CÚ potvrzuje zpracování žádosti na změnu odpisů AZS/N pro vývoz s MRN {0}.", vyvoz.H01);
            // The same text goes into both the log entry and the notice body.
            páťa.db.ZapišDoLogu(-1, s, 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Potvrzení zpracování žádosti na změnu odpisů AZS/N";
            p.Obsah = s;
            p.AdresátId = (int)vyvoz.VlastnikId;
            p.VyvozId = (int)vyvoz.Id;
            p.Mrn = vyvoz.H01;
            // The notice is typed CZ531A even though this handler's NázevTypuZprávy is C_I_DODP.
            p.TypZpravy = "CZ531A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
