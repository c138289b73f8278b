/*
 * Handles the customs reply that carries current SD data. It finds the stored SD by MRN, merges
 * the reply's XML over the stored record's XML, rebuilds and saves the SD, then logs the change
 * and posts a notice to the owner. Each later override reads the dovozSD field that NačtiDovoz
 * fills, so each relies on being called after it.
 */
using System;
using System.Xml;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_DATASD : ZpravaZGrcDovoz
    {

        private DovozSD dovozSD;

        public ZprávaC_I_DATASD()
        {
            NázevTypuZprávy = "C_I_DATASD";
        }

        protected override void NačtiDovoz()
        {
            // The lookup uses the upper-cased MRN, while the error text shows the MRN as received.
            dovozSD = this.NačtiDovozSDSMrn(mrn.ToUpper());
            if (dovozSD == null)
            {
                throw new ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt SD s MRN = {0}.", mrn));
            }
            this.vlastníkId = dovozSD.VlastnikId;
            DovozSD = dovozSD;
        }

        protected override void OtestujStav()
        {
            if (dovozSD == null)
            {
                throw new ApplicationException(
                    string.Format(
                        "Zpráva C_R_ZOSD ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                        názevSouboru));
            }
        }

        protected override void UpravDovoz()
        {
            // The stored SD is serialised under a "root" element and merged with the decrypted
            // reply. The merged XML is parsed into a new DovozSD, which replaces both the field
            // and the base property, so the later steps see the merged data.
            XmlDocument xml = MergeXML(dovozSD.ToXml("root"), rozšifrovanáZpráva);
            dovozSD = new DovozSD(páťa.Číselníky, xml);
            DovozSD = dovozSD;

            // The SD is passed by ref, so the save can replace the object that dovozSD refers to.
            páťa.UpravDovozSD(ref dovozSD);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz SD s MRN {0} doplněn o aktuální data SD.", mrn), 0);

            var zpráva = new Common.Zpráva
            {
                Typ = TypZprávy.Oznámení,
                Titulek = "Poskytnutí aktuálních dat",
                Obsah =
                    string.Format(
                        "Celní úřad zaslal na vaši žádost aktuální data SD s MRN {1}.{0}",
                        Environment.NewLine, dovozSD.AOSD01),
                AdresátId = (int)dovozSD.VlastnikId,
                DovozSDId = (int)dovozSD.Id,
                Mrn = dovozSD.AOSD01,
                TypZpravy = "CZ391A"
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
