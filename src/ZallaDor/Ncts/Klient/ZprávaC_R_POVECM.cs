/*
 * Handles a C_R_POVECM permission to depart for an e-Cargo manifest. It loads the manifest by its
 * MRN and merges the message XML into it. It then rebuilds the manifest, sets it to
 * Posláno_CÚv_Povolen_výstup and saves it through UpravDoklad. It finally logs that the manifest
 * was released and posts a CZ543A notice to the owner.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    internal class ZprávaC_R_POVECM : ZpravaZGrcVyvoz
    {
        private Manifest.Manifest manifest;

        public ZprávaC_R_POVECM()
        {
            NázevTypuZprávy = "C_R_POVECM";
        }

        protected override void NačtiVyvoz()
        {
            // The lookup is by MRN; if no manifest is found, processing ends with an exception.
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
            manifest.Stav = ManifestStav.Posláno_CÚv_Povolen_výstup;

            // UpravDoklad receives the manifest as a ref object; a replacement assigned to o is
            // not copied back into the field.
            object o = manifest;
            páťa.UpravDoklad(ref o, TypDokladu.Manifest);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            páťa.db.ZapišDoLogu(-1, string.Format("Manifest s ID {0} byl propuštěn (odlet povolen).", mrn), 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Manifest - povolení odletu";
            // The notice body quotes the incoming mrn, while the notice's Mrn field takes MH01
            // from the rebuilt manifest.
            p.Obsah = string.Format("CÚ výstupu povoluje odlet zboží v příslušném e-Cargo manifestu s ID {0}.", mrn);
            p.AdresátId = (int)manifest.VlastnikId;
            p.ManifestId = (int)manifest.Id;
            p.Mrn = manifest.MH01;
            p.TypZpravy = "CZ543A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }
    }
}
