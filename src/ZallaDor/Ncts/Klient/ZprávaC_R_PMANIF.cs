/*
 * Handles a C_R_PMANIF confirmation that the customs office of exit received the departure message
 * for an e-Cargo manifest. It loads the manifest by its MRN and merges the message XML into it. It
 * then rebuilds the manifest, sets it back to Aktivní and saves it through UpravDoklad. It finally
 * logs the event and posts a CZ546A notice to the owner.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    internal class ZprávaC_R_PMANIF : ZpravaZGrcVyvoz
    {
        private Manifest.Manifest manifest;

        public ZprávaC_R_PMANIF()
        {
            NázevTypuZprávy = "C_R_PMANIF";
        }

        protected override void NačtiVyvoz()
        {
            // The lookup is by MRN; a missing manifest throws before any change is made.
            manifest = NačtiManifestSMrn(mrn);

            if (manifest == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt manifest s ID = {0}.", mrn));

            vlastníkId = manifest.VlastnikId;
            Manifest = manifest;
        }

        protected override void UpravVyvoz()
        {
            // Spojím data ze zprávy s daty dokladu
            XmlDocument tmpXml = MergeXML(manifest.ToXml("root"), rozšifrovanáZpráva);
            manifest = new Manifest.Manifest(páťa.Číselníky, tmpXml);
            this.Manifest = manifest;

            // Uložím všechna nastavení
            manifest.PredchoziStav = manifest.Stav;
            // Confirmation returns the manifest to Aktivní rather than to a new terminal state.
            manifest.Stav = ManifestStav.Aktivní;

            // The value is passed through an object local because UpravDoklad takes a ref object;
            // a replacement assigned to o is not copied back.
            object o = manifest;
            páťa.UpravDoklad(ref o, TypDokladu.Manifest);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            páťa.db.ZapišDoLogu(-1, string.Format("Manifest s ID {0} - potvrzení zprávy o odletu.", mrn), 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Manifest - potvrzení zprávy o odletu.";
            p.Obsah = string.Format("CÚ výstupu potvrzuje přijetí zprávy o odletu zboží v příslušném e-Cargo manifestu s ID {0}.", mrn);
            p.AdresátId = (int)manifest.VlastnikId;
            p.ManifestId = (int)manifest.Id;
            p.Mrn = manifest.MH01;
            // The notice type CZ546A is stored on the notice in place of the handler name.
            p.TypZpravy = "CZ546A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
