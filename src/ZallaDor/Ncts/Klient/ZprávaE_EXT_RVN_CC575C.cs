/*
 * Handles an incoming E_EXT_RVN (CZ575C) decision on a request to recall an export output record
 * (VVystup) rather than a manifest. The record is loaded by MRN and must be in state
 * SeZadostiOOdvolani. The decrypted message is merged into its XML, and the record is rebuilt,
 * moved to PrijatoRozhodnutiOOdvolani, and saved. A change signal of type Vyvoz is then raised,
 * and the owner is sent a notice linked by VystupId.
 */
using System;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Serializable;
using ZallaDor.Ncts.Serializable.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz;

using ZallaDor.PostLine.DataEF.Models.VVystup;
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
    /// Zpráva CZ575C (E_EXT_RVN) - Rozhodnutí o odvolání výstupu
    /// </summary>
    public class ZprávaE_EXT_RVN_CC575C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Filled by NačtiVyvoz and replaced in UpravVyvoz by the record rebuilt from the merged
        /// XML. The other overrides read it without a null check.
        /// </summary>
        private VVystup vvystup = null;

        public ZprávaE_EXT_RVN_CC575C()
        {
            this.NázevTypuZprávy = "E_EXT_RVN";
        }

        protected override void NačtiVyvoz()
        {
            // Načtení vystupu
            vvystup = NačtiVVystup(this.mrn);

            // A missing record stops processing before the state check.
            if (vvystup == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt výstup s MRN {0}", this.mrn));
            }

            vlastníkId = vvystup.Metadata_VlastnikId.Value;

            this.VVystup = vvystup;
        }
 
        protected override void OtestujStav()
        {
            // Only a record waiting in SeZadostiOOdvolani is accepted. Any other state, including
            // PrijatoRozhodnutiOOdvolani after an earlier decision, throws before anything
            // changes.
            if (vvystup.Metadata_Stav != (int)VystupStav.SeZadostiOOdvolani)
            {
                throw new ApplicationException(String.Format(
                    "Zpráva E_EXT_RVN  (CZ575C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    ((VystupStav)vvystup.Metadata_Stav.Value)
                ).ToString());
            }
        }

        protected override void UpravVyvoz()
        {
            //  V procesu je vyuzivan pro nase zpracovani misto datove kolekce puvodni XML jako jinak predpripraveny procesor
            XDocument originalXML = XDocument.Parse(vvystup.ToXml(), LoadOptions.None);
            XDocument updateXML = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            this.UpdateOriginalXml(originalXML.Document.Root, updateXML.Document.Root);

            // The merged XML is rebuilt with the VVystup converter, and the result replaces the
            // field before the metadata is changed.
            this.vvystup = VVystup_ToXmlExtension.VVystupFromXml(originalXML.ToString(SaveOptions.DisableFormatting), this.vvystup);

            // For example, SeZadostiOOdvolani becomes the previous state and
            // PrijatoRozhodnutiOOdvolani the new one.
            vvystup.Metadata_PredchoziStav = vvystup.Metadata_Stav;
            vvystup.Metadata_Stav = (int)VystupStav.PrijatoRozhodnutiOOdvolani;
            vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
            ZallaDor.PostLine.DataEF.Queries.SaveChanges(_dc);

            // The list-change signal uses TypDokladu.Vyvoz because the changed document is an
            // output record. It is sent only after the save returns.
            this.páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Upraveno, TypDokladu.Vyvoz, -1, "", "", false);  
        }

        protected override void ZalogujAVytvořZprávu()
        {
            //log
            this.páťa.db.ZapišDoLogu(
                -1,
                string.Format("Vystup - CZ575C - E_EXT_RVN - Rozhodnutí o odvolání výstupu s MRN {0}.", mrn), 0);

            // Vytvořeni zpravy
            var z = new Common.Zpráva();
            z.Titulek = "Vystup - CZ575C - E_EXT_RVN - Rozhodnutí o odvolání výstupu";
            z.Obsah = $"<h3>{z.Titulek}</h3>Celní úřad výstupu vám potvrzuje <span style=\"color: #3a82b0; font-weight: bold;\">potvrzuje</span> odvolání výstupu s MRN <b>{mrn?.ToUpper()}</b>.";
            z.AdresátId = vvystup.Metadata_VlastnikId.Value;
            // The notice is linked through VystupId rather than ManifestId, matching the record
            // type loaded here.
            z.VystupId = vvystup.ID;
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ575C";

            this.páťa.VložZprávu(z);
        }
    }
}
