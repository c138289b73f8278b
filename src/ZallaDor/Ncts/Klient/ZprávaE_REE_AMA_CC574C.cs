/*
 * Handles an incoming E_REE_AMA (CZ574C) message reporting that a correction to a re-export
 * notification was carried out. It applies the message to an output record (VVystup) found by MRN.
 * Before merging, the message's Consignment and ConsignmentItem tags are renamed to GoodsShipment
 * and GoodsItem. The merged XML rebuilds the record, which moves to
 * PrijatOznameniOOpraveOriginalZpravy, is saved, and is signalled as a Vyvoz change. A plain-text
 * notice then goes to the owner.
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
    /// Zpráva CZ574C (E_REE_AMA) - Informace o provedení opravy Oznámení o zpětném vývozu
    /// </summary>
    public class ZprávaE_REE_AMA_CC574C : ZpravaZGrcVyvozV2
    {
        /// <summary>
        /// Filled by NačtiVyvoz and replaced by the rebuilt record in UpravVyvoz. Later overrides
        /// dereference it directly.
        /// </summary>
        private VVystup vvystup = null;

        public ZprávaE_REE_AMA_CC574C()
        {
            this.NázevTypuZprávy = "E_REE_AMA";
        }

        protected override void NačtiVyvoz()
        {
            // Načtení vystupu
            vvystup = NačtiVVystup(this.mrn);

            if (vvystup == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt výstup s MRN {0}", this.mrn));
            }

            // A record without an owner makes .Value throw InvalidOperationException here.
            vlastníkId = vvystup.Metadata_VlastnikId.Value;

            this.VVystup = vvystup;
        }
 
        /// <summary>
        /// No state is checked, so the update below is applied whatever state the record is in.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        protected override void UpravVyvoz()
        {
            // Uprava originalni zpravy na XML, se kterym umi predpripraveny procesor
            string upravenaZprava = this.rozšifrovanáZpráva
                 .Replace("<Consignment>", "<GoodsShipment>")
                 .Replace("</Consignment>", "</GoodsShipment>")
                 .Replace("<ConsignmentItem>", "<GoodsItem>")
                 .Replace("</ConsignmentItem>", "</GoodsItem>");

            //  V procesu je vyuzivan pro nase zpracovani misto datove kolekce puvodni XML jako jinak predpripraveny procesor
            XDocument originalXML = XDocument.Parse(vvystup.ToXml(), LoadOptions.None);
            // The renamed text, not the original message, is what gets parsed and merged.
            XDocument updateXML = XDocument.Parse(upravenaZprava, LoadOptions.None);

            // The renamed message root is merged over the record's serialized XML.
            this.UpdateOriginalXml(originalXML.Document.Root, updateXML.Document.Root);

            this.vvystup = VVystup_ToXmlExtension.VVystupFromXml(originalXML.ToString(SaveOptions.DisableFormatting), this.vvystup);

            // For example, a record in any state S ends with Metadata_PredchoziStav = S and
            // Metadata_Stav = PrijatOznameniOOpraveOriginalZpravy.
            vvystup.Metadata_PredchoziStav = vvystup.Metadata_Stav;
            vvystup.Metadata_Stav = (int)VystupStav.PrijatOznameniOOpraveOriginalZpravy;
            vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
            ZallaDor.PostLine.DataEF.Queries.SaveChanges(_dc);

            // Raised only after the save returns, and typed as a Vyvoz change because the record
            // is an output record.
            this.páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Upraveno, TypDokladu.Vyvoz, -1, "", "", false);  
        }

        protected override void ZalogujAVytvořZprávu()
        {
            //log
            this.páťa.db.ZapišDoLogu(
                -1,
                string.Format("Vystup - CZ574C - E_REE_AMA - Informace o provedení opravy Oznámení o zpětném vývozu s MRN {0}.", mrn), 0);

            // Vytvořeni zpravy
            var z = new Common.Zpráva();
            z.Titulek = "Vystup - CZ574C - E_REE_AMA - Informace o provedení opravy Oznámení o zpětném vývozu";
            // Unlike the other notices, this content is plain text with no heading or markup.
            z.Obsah = $"E_REE_AMA - Informace o provedení opravy Oznámení o zpětném vývozu s MRN {mrn.ToUpper()}";
            z.AdresátId = vvystup.Metadata_VlastnikId.Value;
            z.VystupId = vvystup.ID;
            // Falls back to the uppercased LRN when mrn is null.
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ574C";

            this.páťa.VložZprávu(z);
        }
    }
}
