/*
 * Handles the E_EXP_ACC (CZ504C) message confirming that a correction to an export declaration was
 * carried out. It loads the export from the EF model by LRN/MRN and accepts the message only in
 * the OdeslánaOprava or PřijatNatran states. It then passes the record's XML and the incoming
 * message to UpdateOriginalXml and rebuilds the record from the updated current tree. The record
 * is saved in PřijatNatran with its old state kept as the previous one, and the owner is notified.
 */
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXP_ACC_CC504C : ZpravaZGrcVyvozV2
    {
        public ZprávaE_EXP_ACC_CC504C()
        {
            NázevTypuZprávy = "E_EXP_ACC";
        }
        /// <summary>
        /// The hooks work on this field. The public VVyvoz property only mirrors it after a
        /// successful load.
        /// </summary>
        private VVyvoz vvyvoz;
        protected override void NačtiVyvoz()
        {
            vvyvoz = NačtiVVyvoz(lrn, mrn);

            if (vvyvoz == null)
            {
                // Builds "s LRN x a s MRN y", dropping whichever identifier is null together with
                // the joining " a ".
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.",
                    lrn != null ? string.Format("s LRN {0}", lrn) : "",
                    lrn != null && mrn != null ? " a " : "",
                    mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            }

          // Metadata_VlastnikId.Value throws when the owner id is null.
          vlastníkId = (int)vvyvoz.Metadata_VlastnikId.Value;
          VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // Any state other than OdeslánaOprava or PřijatNatran throws, which stops processing
            // before UpravVyvoz.
            if (vvyvoz.Metadata_Stav != (int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.OdeslánaOprava &&
                vvyvoz.Metadata_Stav != (int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.PřijatNatran)
            {
                throw new ApplicationException
                (
                  string.Format("Zpráva E_EXP_ACC  (CZ504C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ZallaDor.Ncts.Klient.Vyvoz.VyvozStav)vvyvoz.Metadata_Stav.Value))
                );
            }
        }

        protected override void UpravVyvoz()
        {
            // Both sides are parsed as XDocuments. The record's tree is passed first and is the
            // one serialised back afterwards.
            var xCurrent = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            var xOriginal = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(xCurrent.Document.Root, xOriginal.Document.Root);

            // The rebuilt record is assigned back to the field, so the following state changes
            // apply to what VVyvozFromXml returned.
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(xCurrent.ToString(SaveOptions.DisableFormatting), vvyvoz);
            // The old state is copied before it is overwritten so that it can be restored later.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.PřijatNatran;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
            // Saves through the shared context that loaded the record, before the document list is
            // notified.
            Queries.SaveChanges(_dc);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Uprav, TypDokladu.Vyvoz, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vyvoz - CZ504C - E_EXP_ACC - Informace o provedení opravy s MRN {0}.", mrn));

            var zpráva = new Common.Zpráva();
            zpráva.Titulek = "Vyvoz - CZ504C - E_EXP_ACC - Informace o provedení opravy";
            zpráva.Obsah = string.Format("<h3>{0}</h3>Celní úřad vývozu vás informuje o <span style=\"color: #3a82b0; font-weight: bold;\">provedení opravy</span> podaného VCP s LRN {1} a MRN <b>{2}</b>.", zpráva.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
            zpráva.AdresátId = (int)vvyvoz.Metadata_VlastnikId.Value;
            zpráva.VyvozId = vvyvoz.ID;
            // Falls back to the LRN when the message has no MRN, upper-casing either one.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ504C";
            páťa.VložZprávu(zpráva);
        }
    }
}
