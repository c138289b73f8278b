/*
 * Handles an incoming E_EXT_DNR (CZ546C) message confirming that the departure notice for an
 * e-Cargo manifest was received. It loads the manifest by MRN, requires state PrijatoOtevreny,
 * merges the decrypted message into the manifest XML, and saves the manifest in state
 * OdletPotvrzen. Afterwards it logs the event and posts a short HTML notice to the manifest owner.
 * Every override works on the vmanifest field filled by NačtiVyvoz, which therefore has to run
 * first.
 */
using System;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Serializable;
using ZallaDor.Ncts.Serializable.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;

using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Data;
using System.Xml.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient.Manifest;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva CZ546C - Potvrzení přijetí zprávy o odletu eCM
    /// </summary>
    public class ZprávaE_EXT_DNR_CC546C : ZpravaZGrcVyvozV2
    {
        private VManifest vmanifest = null;

        public ZprávaE_EXT_DNR_CC546C()
        {
            this.NázevTypuZprávy = "E_EXT_DNR";
        }

        protected override void NačtiVyvoz()
        {
            // Načtení manifestu
            vmanifest = NačtiVManifest(this.mrn);

            if (vmanifest == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt manifest s MRN {0}", this.mrn));
            }

            // A manifest without an owner makes .Value throw InvalidOperationException here,
            // before any change.
            vlastníkId = vmanifest.Metadata_VlastnikId.Value;

            this.VManifest = vmanifest;
        }
 
        protected override void OtestujStav()
        {
            // Unlike the CZ543C and CZ544C handlers, this one expects PrijatoOtevreny. A manifest
            // in any other state, including one already at OdletPotvrzen, is rejected with an
            // exception.
            if (vmanifest.Metadata_Stav != (int)ManifestStav.PrijatoOtevreny)
            {
                throw new ApplicationException(String.Format(
                    "Zpráva E_EXT_DNR  (CZ546C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    ((ManifestStav)vmanifest.Metadata_Stav.Value)
                ).ToString());
            }
        }

        protected override void UpravVyvoz()
        {
            //  V procesu je vyuzivan pro nase zpracovani misto datove kolekce puvodni XML jako jinak predpripraveny procesor
            XDocument originalXML = XDocument.Parse(vmanifest.ToXml(), LoadOptions.None);
            // The decrypted message root is merged over the manifest's serialized XML, and the
            // result is rebuilt into vmanifest.
            XDocument updateXML = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            this.UpdateOriginalXml(originalXML.Document.Root, updateXML.Document.Root);

            this.vmanifest = VManifest_ToXmlExtension.VManifestFromXml(originalXML.ToString(SaveOptions.DisableFormatting), this.vmanifest);

            // For example, a manifest in PrijatoOtevreny ends with Metadata_PredchoziStav =
            // PrijatoOtevreny and Metadata_Stav = OdletPotvrzen.
            vmanifest.Metadata_PredchoziStav = vmanifest.Metadata_Stav;
            vmanifest.Metadata_Stav = (int)ManifestStav.OdletPotvrzen;
            vmanifest.Metadata_NaposledyUpraveno = DateTime.Now;
            // The change is announced to document lists only after this save returns.
            ZallaDor.PostLine.DataEF.Queries.SaveChanges(_dc);

            // Posleme signal, ze doslo ke zmene manifestu   
            this.páťa.RaiseDocListInvalid(vmanifest.ID, TypOperace.Upraveno, TypDokladu.Manifest, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            //log
            this.páťa.db.ZapišDoLogu(
                -1,
                string.Format("Manifest - CZ546C - E_EXT_DNR - Potvrzení přijetí zprávy o odletu eCM s MRN {0}.", mrn), 0);

            // Vytvořeni zpravy
            var z = new Common.Zpráva();
            z.Titulek = "Manifest - CZ546C - E_EXT_DNR - Potvrzení přijetí zprávy o odletu eCM";
            z.Obsah = $"<h3>{z.Titulek}</h3>Celní úřad výstupu <span style=\"color: #3a82b0; font-weight: bold;\">potvrzuje </span> přijetí zprávy o odletu zbotí v e-Cargo manifestu s MRN <b>{mrn?.ToUpper()}</b>.";
            z.AdresátId = vmanifest.Metadata_VlastnikId.Value;
            z.ManifestId = vmanifest.ID;
            // Uses the uppercased LRN when mrn is null, and null when both are missing.
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ546C";

            this.páťa.VložZprávu(z);
        }
    }
}
