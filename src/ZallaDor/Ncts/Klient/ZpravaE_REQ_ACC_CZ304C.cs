/*
 * Handles an E_REQ_ACC (CZ304C) decision for an import DovozDU record. NačtiDovoz finds the record
 * by LRN/MRN into the dovozdu field, and OtestujStav lets only three states through. UpravDovoz
 * merges the decrypted message XML into the record and moves it to a permission state, and
 * ZalogujAVytvořZprávu logs and posts a notice to the record's owner. The later overrides
 * dereference dovozdu, so NačtiDovoz has to run first, and the notice wording reads the
 * Metadata_PredchoziStav value that UpravDovoz sets.
 */
using System;
using System.Xml.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_REQ_ACC_CZ304C : ZpravaZGrcDovozV2
    {
        DovozDU dovozdu;

        public ZprávaE_REQ_ACC_CZ304C() : base() => NázevTypuZprávy = "E_REQ_ACC";

        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn, true);
            if (dovozdu == null)
            {
                // With LRN "A" and MRN "B" the text ends "DovozDU s LRN A a s MRN B.".
                throw new ApplicationException($"Nepodařilo se v databázi nalézt DovozDU {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }
            // Value throws InvalidOperationException when the record has no owner id, so such a
            // record stops processing here.
            vlastníkId = dovozdu.Metadata_VlastnikId.Value;
            DovozDU = dovozdu;
        }

        protected override void OtestujStav()
        {
            if (dovozdu.Metadata_Stav == (int)DovozDUStav.DodaneZboží
                || dovozdu.Metadata_Stav == (int)DovozDUStav.Vykládka
                || dovozdu.Metadata_Stav == (int)DovozDUStav.IntegrovanýŽádostError)
            {
                // DU v těchto stavech se muže zrušit, jen v IntegrovanýŽádostError to není běžný scénář, ale nemusí být.
            }
            else
            {
                throw new ApplicationException($"Zpráva E_REQ_ACC  (CZ304C) přišla ve chvíli, kdy je doklad ve stavu {((DovozDUStav)dovozdu.Metadata_Stav.Value)}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravDovoz()
        {
            // The record is round-tripped through XML: serialized, merged with the decrypted
            // message root by UpdateOriginalXml, then turned back into a DovozDU. The field is
            // reassigned to that result, and the state changes below are made on it.
            var dovozDU_sOriginalXml = XDocument.Parse(dovozdu.ToXml(), LoadOptions.None);
            var XmlRozšifrovanáZpráva = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            this.UpdateOriginalXml(dovozDU_sOriginalXml.Document.Root, XmlRozšifrovanáZpráva.Document.Root);

            dovozdu = dovozDU_sOriginalXml.ToString(SaveOptions.DisableFormatting).DovozDUFromXml(dovozdu);
            // The old state must be copied before it is overwritten, because the notice wording
            // depends on it. DodaneZboží becomes RuseníOKořeneníPovoleno, while Vykládka or
            // IntegrovanýŽádostError becomes RušeníPovoleno.
            dovozdu.Metadata_PredchoziStav = dovozdu.Metadata_Stav;
            dovozdu.Metadata_Stav = (int?)(dovozdu.Metadata_PredchoziStav == (int)DovozDUStav.DodaneZboží ?
                DovozDUStav.RuseníOKořeneníPovoleno :
                DovozDUStav.RušeníPovoleno);
            dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;
            _dc.SaveChanges();

            // Raised only after SaveChanges returns, so a failed save throws before any
            // notification.
            páťa.RaiseDocListInvalid(dovozdu.ID,
                TypOperace.Dovoz,
                TypDokladu.DovozDU,
                -1,
                string.Empty,
                string.Empty);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // A previous state of DodaneZboží gives "povolení změny"; any other previous state
            // gives "zrušení".
            var stav = dovozdu.Metadata_PredchoziStav == (int)DovozDUStav.DodaneZboží ?
                "povolení změny" :
                "zrušení";

            páťa.db.ZapišDoLogu(-1, $"DovozDU - CZ304C - E_REQ_ACC - Rozhodnutí o {stav} CP DU s MRN {mrn}.");
            var zpráva = new Zpráva
            {
                Titulek = $"DovozDU - CZ304C - E_REQ_ACC - Rozhodnutí o {stav} CP DU"
            };
            zpráva.Obsah = $@"<h3>{zpráva.Titulek}</h3>Celní úřad zasílá rozhodnutí o <span style=""color: {INFO_COLOR}; font-weight: bold;"">{stav}</span> CP DU nebo předloženého ENS pro doklad s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            zpráva.AdresátId = dovozdu.Metadata_VlastnikId.Value;
            zpráva.DovozDUId = dovozdu.ID;
            // Falls back to the upper-cased LRN when there is no MRN, and is null if both are
            // missing.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ304C";
            páťa.VložZprávu(zpráva);
        }
    }
}
