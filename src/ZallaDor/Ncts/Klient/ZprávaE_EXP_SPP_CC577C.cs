/*
 * Handles an incoming E_EXP_SPP call to the declarant (CZ577C) for an export declaration.
 * NačtiVyvoz finds the record by LRN and MRN and sets the shared vvyvoz field that the other
 * overrides rely on. OtestujStav lets the message through only in the Podáno_KompetentníÚřad
 * state. UpravVyvoz merges the received XML into the stored record, records the previous state,
 * switches to Vyzva_Deklarantovi and saves. ZalogujAVytvořZprávu then sends the owner a short
 * notice without a detail table.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Net;
using System.Xml.Linq;
using Zprava = ZallaDor.Ncts.Common.Zpráva;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXP_SPP_CC577C : ZpravaZGrcVyvozV2
    {
        VVyvoz vvyvoz;

        public ZprávaE_EXP_SPP_CC577C()
        {
            NázevTypuZprávy = "E_EXP_SPP";
        }

        protected override void NačtiVyvoz()
        {
            // When no record matches, the message is refused. A null LRN omits both the LRN text
            // and the " a " joiner from the error message.
            vvyvoz = NačtiVVyvoz(lrn, mrn);
            if (vvyvoz == null)
            {
                throw new ApplicationException(String.Format("Nepodařilo se v databázi nalézt vývoz {0}{1}{2}.",
                                                                                       (lrn != null) ? String.Format("s LRN {0}", lrn) : "",
                                                                                       (lrn != null) ? " a " : "",
                                                                                       (mrn != null) ? String.Format("s MRN {0}", mrn) : ""));
            }

            vlastníkId = (CeleCislo)(vvyvoz.Metadata_VlastnikId.Value);

            VVyvoz = vvyvoz;
        }

        protected override void OtestujStav()
        {
            // Podáno_KompetentníÚřad is the only state that lets processing continue; every other
            // state throws.
            switch (vvyvoz.Metadata_Stav)
            {
                case (int)VyvozStav.Podáno_KompetentníÚřad:
                    break;
                default:
                    throw new ApplicationException(@"Zpráva E_EXP_SPP  (CZ577C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.".StanovInterpolovanýString((VyvozStav)vvyvoz.Metadata_Stav));

            }
        }

        protected override void UpravVyvoz()
        {
            // načtení původního XML z databáze a XML zprávy
            XDocument originalXml = XDocument.Parse(vvyvoz.ToXml(), LoadOptions.None);
            // A malformed received message throws here, before the record or its state is touched.
            XDocument receivedXml = XDocument.Parse((rozšifrovanáZpráva), LoadOptions.None);

            // Vykopírují se technical data
            UpdateOriginalXml(originalXml.Document.Root, receivedXml.Document.Root);

            // a zase se vlije do objektu pro úpravu (ochrana proti ztrátě historie)
            vvyvoz = VVyvoz_ToXmlExtension.VVyvozFromXml(originalXml.ToString(SaveOptions.DisableFormatting), vvyvoz);

            // The old state is kept in Metadata_PredchoziStav before the switch to
            // Vyzva_Deklarantovi.
            vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
            vvyvoz.Metadata_Stav = (int)VyvozStav.Vyzva_Deklarantovi;
            vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;

            // Saving comes before the list-invalid event, so a failed save raises no event.
            Queries.SaveChanges(_dc, null);

            páťa.RaiseDocListInvalid(vvyvoz.ID, TypOperace.Update, TypDokladu.Vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, String.Format(@"Vyvoz - CZ577C - E_EXP_SPP - Výzva deklarantovi s MRN {0}.", mrn), 0);
            
            Zprava zprava = new Zprava();
            zprava.Titulek = @"Vyvoz - CZ577C - E_EXP_SPP - Výzva deklarantovi";
            // LRN and MRN are upper-cased and HTML-encoded; a null one leaves its place empty.
            zprava.Obsah = string.Format(@"<h3>{0}</h3>Celní úřad zasílá výzvu na <span style=""color: #3a82b0; font-weight: bold;"">předložení</span> DCP před uplynutím lhůty pro VCP s LRN {1} a MRN <b>{2}</b>.", zprava.Titulek, WebUtility.HtmlEncode(lrn?.ToUpper()), WebUtility.HtmlEncode(mrn?.ToUpper()));

            zprava.AdresátId = vvyvoz.Metadata_VlastnikId.Value;
            zprava.VyvozId = vvyvoz.ID;
            zprava.Mrn = (mrn != null) ? mrn.ToUpper() : lrn?.ToUpper();
            zprava.TypZpravy = "CZ577C";

            páťa.VložZprávu(zprava);
        }
    }
}
