/*
 * Handles a C_R_ZMANIF confirmation that an e-Cargo manifest was cancelled. It loads the manifest
 * by its MRN and merges the message XML into it. It then rebuilds the manifest, sets it to Zrušeno
 * and saves it through UpravDoklad. It finally logs the cancellation and posts a CZ550A notice to
 * the owner.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    internal class ZprávaC_R_ZMANIF : ZpravaZGrcVyvoz
    {
        private Manifest.Manifest manifest;

        public ZprávaC_R_ZMANIF()
        {
            NázevTypuZprávy = "C_R_ZMANIF";
        }

        protected override void NačtiVyvoz()
        {
            // The lookup is by MRN; a missing manifest throws before the merge or the state
            // change.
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
            // Both the field and the inherited Manifest property point at the rebuilt object after
            // this line.
            this.Manifest = manifest;

            // Uložím všechna nastavení
            manifest.PredchoziStav = manifest.Stav;
            manifest.Stav = ManifestStav.Zrušeno;

            // The object local is needed for the ref parameter; changes to o made by UpravDoklad
            // are not copied back.
            object o = manifest;
            páťa.UpravDoklad(ref o, TypDokladu.Manifest);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            páťa.db.ZapišDoLogu(-1, string.Format("Manifest s ID {0} byl stornován (zrušen).", mrn), 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Manifest - potvrzení zrušení";
            p.Obsah = string.Format("CÚ výstupu potvrzuje zrušení e-Cargo manifestu s ID {0}.", mrn);
            p.AdresátId = (int)manifest.VlastnikId;
            // The notice sets ManifestId to the manifest ID, as the acceptance reply does.
            p.ManifestId = (int)manifest.Id;
            p.Mrn = manifest.MH01;
            p.TypZpravy = "CZ550A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
