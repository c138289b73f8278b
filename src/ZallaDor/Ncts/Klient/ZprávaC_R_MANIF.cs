/*
 * Handles a C_R_MANIF acceptance of an e-Cargo manifest. It loads the manifest by its LRN and
 * merges the message XML into the manifest's own XML. It then rebuilds the manifest from the
 * merged result, sets it to Registrováno and saves it through UpravDoklad. ZalogujAVytvořZprávu
 * logs the acceptance and posts a CZ548A notice to the owner.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    internal class ZprávaC_R_MANIF : ZpravaZGrcVyvoz
    {
        private Manifest.Manifest manifest;

        public ZprávaC_R_MANIF()
        {
            NázevTypuZprávy = "C_R_MANIF";
        }

        protected override void NačtiVyvoz()
        {
            // The lookup uses the LRN, while the error text below prints the mrn field.
            manifest = NačtiManifestSLrn(lrn);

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
            // Both the field and the inherited Manifest property are pointed at the rebuilt
            // object.
            this.Manifest = manifest;

            // Uložím všechna nastavení
            manifest.PredchoziStav = manifest.Stav;
            manifest.Stav = ManifestStav.Registrováno;

            // UpravDoklad takes a ref object, so the manifest is passed through a local; anything
            // UpravDoklad assigns to o is not copied back into manifest.
            object o = manifest;
            páťa.UpravDoklad(ref o, TypDokladu.Manifest);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            páťa.db.ZapišDoLogu(-1, string.Format("Manifest s ID {0} byl přijat.", mrn), 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Manifest přijat";
            p.Obsah = string.Format("Manifest s ID {0} byl přijat.", mrn);
            p.AdresátId = (int)manifest.VlastnikId;
            p.ManifestId = (int)manifest.Id;
            p.Mrn = manifest.MH01;
            p.TypZpravy = "CZ548A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
