/*
 * Handles an incoming E_EXT_DER (CZ544C) message that refuses departure for an e-Cargo manifest.
 * It loads the manifest by MRN, requires it to be in state Prijat, merges the decrypted message
 * XML into the manifest's own XML, and saves the manifest in state
 * NepovolenOdletECustomsManifestu. It then logs the event and posts an HTML notice to the manifest
 * owner with the rejection time and reason. All overrides share the vmanifest field and
 * dereference it without a null check, so NačtiVyvoz must run before the other three.
 */
using System;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Serializable;
using ZallaDor.Ncts.Serializable.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;

using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Data;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient.Manifest;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva CZ544 (E_EXT_DER) - Nepovolení odletu eCM
    /// </summary>
    public class ZprávaE_EXT_DER_CC544C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Set only by NačtiVyvoz, then replaced in UpravVyvoz by the object rebuilt from the
        /// merged XML. The notice built afterwards reads the rejection fields from that rebuilt
        /// object.
        /// </summary>
        private VManifest vmanifest = null;

        public ZprávaE_EXT_DER_CC544C()
        {
            this.NázevTypuZprávy = "E_EXT_DER";
        }

        protected override void NačtiVyvoz()
        {
            // Načtení manifestu
            vmanifest = NačtiVManifest(this.mrn);

            if (vmanifest == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt manifest s MRN {0}", this.mrn));
            }

            // Metadata_VlastnikId must be set. A null owner makes .Value throw
            // InvalidOperationException before anything is changed.
            vlastníkId = vmanifest.Metadata_VlastnikId.Value;

            this.VManifest = vmanifest;
        }
 
        protected override void OtestujStav()
        {
            // Only a manifest in Prijat is accepted. Any other state, including one already at
            // NepovolenOdletECustomsManifestu, aborts processing with an exception naming that
            // state. A null state also fails this comparison, and then .Value throws
            // InvalidOperationException instead of this message.
            if (vmanifest.Metadata_Stav != (int)ManifestStav.Prijat)
            {
                throw new ApplicationException(String.Format(
                    "Zpráva E_EXT_DER  (CZ544C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    ((ManifestStav)vmanifest.Metadata_Stav.Value)
                ).ToString());
            }
        }

        protected override void UpravVyvoz()
        {
            //  V procesu je vyuzivan pro nase zpracovani misto datove kolekce puvodni XML jako jinak predpripraveny procesor
            XDocument originalXML = XDocument.Parse(vmanifest.ToXml(), LoadOptions.None);
            // rozšifrovanáZpráva holds the decrypted incoming message. UpdateOriginalXml merges
            // its root over the root of the manifest's current XML.
            XDocument updateXML = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            this.UpdateOriginalXml(originalXML.Document.Root, updateXML.Document.Root);

            // The merged document is serialized without formatting whitespace and turned back into
            // a VManifest, which replaces the field. The state changes below are made on that
            // returned object.
            this.vmanifest = VManifest_ToXmlExtension.VManifestFromXml(originalXML.ToString(SaveOptions.DisableFormatting), this.vmanifest);

            // The current state is kept before it is overwritten. For example, a manifest in
            // Prijat ends with Metadata_PredchoziStav = Prijat and Metadata_Stav =
            // NepovolenOdletECustomsManifestu.
            vmanifest.Metadata_PredchoziStav = vmanifest.Metadata_Stav;
            vmanifest.Metadata_Stav = (int)ManifestStav.NepovolenOdletECustomsManifestu;
            vmanifest.Metadata_NaposledyUpraveno = DateTime.Now;
            // The change signal below is raised only after this save returns, so a save that
            // throws sends no signal.
            ZallaDor.PostLine.DataEF.Queries.SaveChanges(_dc);

            // Posleme signal, ze doslo ke zmene manifestu   
            this.páťa.RaiseDocListInvalid(vmanifest.ID, TypOperace.Upraveno, TypDokladu.Manifest, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            //log
            this.páťa.db.ZapišDoLogu(
                -1,
                string.Format("Manifest - CZ544C - E_EXT_DER - Nepovolení odletu eCM  s MRN {0}.", mrn), 0);

            // Vytvořeni zpravy
            var z = new Common.Zpráva();
            z.Titulek = "Manifest - CZ544C - E_EXT_DER - Nepovolení odletu eCM ";
            // mrn?.ToUpper() leaves the MRN blank in the text when mrn is null, rather than
            // throwing.
            z.Obsah = $"<h3>{z.Titulek}</h3>Celní úřad výstupu <span style=\"color: red; font-weight: bold;\">nepovoluje odlet</span> zboží pro e-Cargo manifest s MRN <b>{mrn?.ToUpper()}</b>.";
            
            // pridani detailu
            try
            {
                // Any exception while building the detail table is caught. The heading text stays,
                // and a red failure note is appended instead of the table.
                var sb = new StringBuilder();

                sb.AppendLine($"<h3 style=\"margin-bottom:0;\">Vývozní operace</h3>");
                sb.AppendLine($"<table style=\"width: 100%;margin-top:0;\"");
                sb.AppendLine($"  <tr>");
                sb.AppendLine($"    <td width=\"200\"; align=\"left\">{"\tDatum a čas zákazu odletu:"}</td>");
                sb.AppendLine($"    <td align=\"left\">{vmanifest.ExportOperation_departureRejectionDateAndTime}</td>");
                sb.AppendLine($"  </tr>");
                sb.AppendLine($"  <tr>");
                sb.AppendLine($"    <td width=\"200\"; align=\"left\">{"Důvod nepovolení odletu:"}</td>");
                // The reason comes from the rebuilt manifest and is HTML-encoded before insertion.
                // The date on the line above is written in its default string form.
                sb.AppendLine($"    <td align=\"left\">{WebUtility.HtmlEncode(vmanifest.ExportOperation_depatureRejectionReason)}</td>");
                sb.AppendLine($"  </tr>");
                sb.AppendLine($"</table>");

                z.Obsah += sb.ToString();
            }
            catch (Exception) 
            {
                z.Obsah += "<span style=\"color: Red;\">Nepodařilo se načíst detail zprávy.</span>";
            }

            z.AdresátId = vmanifest.Metadata_VlastnikId.Value;
            z.ManifestId = vmanifest.ID;
            // Falls back to the uppercased LRN when no MRN is set. With both null the field stays
            // null.
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ544C";

            this.páťa.VložZprávu(z);
        }
    }
}
