/*
 * Handles a C_R_NEPECM refusal of departure for an e-Cargo manifest. It loads the manifest by its
 * MRN and merges the message XML into the manifest's XML. It then rebuilds the manifest, sets it
 * to Negativní_odpověď_na_provedení_odletu_od_CÚ and saves it through UpravDoklad. It finally logs
 * the event and posts a CZ544A notice to the owner.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    internal class ZprávaC_R_NEPECM : ZpravaZGrcVyvoz
    {
        private Manifest.Manifest manifest;

        public ZprávaC_R_NEPECM()
        {
            NázevTypuZprávy = "C_R_NEPECM";
        }

        protected override void NačtiVyvoz()
        {
            // The lookup is by MRN; if no manifest is found, processing ends with an exception
            // before anything is changed.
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
            manifest.Stav = ManifestStav.Negativní_odpověď_na_provedení_odletu_od_CÚ;

            // The manifest travels through an object local for the ref parameter; any reassignment
            // of o inside UpravDoklad does not reach the manifest field.
            object o = manifest;
            páťa.UpravDoklad(ref o, TypDokladu.Manifest);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            páťa.db.ZapišDoLogu(-1, string.Format("Manifest s ID {0} - potvrzení zprávy o odletu.", mrn), 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Manifest - nepovolení odletu.";
            p.Obsah = string.Format("CÚ výstupu nepovoluje odlet zboží v příslušném e-Cargo manifestu s ID {0}.", mrn);
            p.AdresátId = (int)manifest.VlastnikId;
            p.ManifestId = (int)manifest.Id;
            p.Mrn = manifest.MH01;
            // The notice links to the manifest by Id and carries MH01 as its MRN.
            p.TypZpravy = "CZ544A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
