/*
 * Handles E_REE_REG (CZ571C) for a stored exit record found by MRN, and accepts it only in
 * ZahajenProces. UpravVyvoz renames the consignment element names in the incoming XML to the names
 * the stored document uses, merges the message into it, moves the record to
 * ZahajenaKontrolaNaCÚvývozu and saves. ZalogujAVytvořZprávu then logs the registration and
 * notifies the owner.
 */
using System;
using System.Xml.Linq;

using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Common;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_REE_REG_CC571C : ZpravaZGrcVyvozV2
    {
        private PostLine.DataEF.Models.VVystup.VVystup vvystup;

        public ZprávaE_REE_REG_CC571C()
            : base()
        {
            NázevTypuZprávy = "E_REE_REG";
        }

        protected override void NačtiVyvoz()
        {
            vvystup = NačtiVVystup(mrn);
            if (vvystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN {0}", mrn));

            vlastníkId = (CeleCislo)((int)vvystup.Metadata_VlastnikId);
            VVystup = vvystup;
        }

        protected override void OtestujStav()
        {
            // Only ZahajenProces is accepted; every other state throws with its enum name in the
            // text.
            if (vvystup.Metadata_Stav != (int)Vyvoz.VystupStav.ZahajenProces)
            {
                throw new ApplicationException(string.Format(
                    "Zpráva E_REE_REG  (CZ571C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    (VystupStav)vvystup.Metadata_Stav).ToString());
            }
        }

        protected override void UpravVyvoz()
        {
            // aktualizace doklad z přišlé zprávy asi bude pro každý typ dokladu trochu specifická.
            // F E Ř   A L E   P O U Z I J E M E   U P D A T O V Á N Í  O R I G I N Á L N Í  D E K L A R A C E

            string pomXml = rozšifrovanáZpráva.Replace("<Consignment>", "<GoodsShipment>").Replace("</Consignment>", "</GoodsShipment>")
               .Replace("<ConsignmentItem>", "<GoodsItem>").Replace("</ConsignmentItem>", "</GoodsItem>");

            string ddXml = VVystup.ToXml();
            XDocument origDoc = XDocument.Parse(ddXml, LoadOptions.None);

            XDocument incomingDoc = XDocument.Parse(pomXml, LoadOptions.None);
            UpdateOriginalXml(origDoc.Document.Root, incomingDoc.Document.Root);

            vvystup = origDoc.ToString(SaveOptions.DisableFormatting).VVystupFromXml(vvystup);

            // The previous state is saved before the switch, so the rejection handler can restore
            // it.
            vvystup.Metadata_PredchoziStav = vvystup.Metadata_Stav;
            vvystup.Metadata_Stav = (int)Vyvoz.VystupStav.ZahajenaKontrolaNaCÚvývozu;
            vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Upraveni, TypDokladu.Vystup, -1, "", "", false);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vystup - CZ571C - E_REE_REG - Potvrzení registrace Oznámení o zpětném vývozu  s MRN {0}.", mrn), 0);

            Ncts.Common.Zpráva z = new Ncts.Common.Zpráva();
            z.Titulek = "Vystup - CZ571C - E_REE_REG - Potvrzení registrace Oznámení o zpětném vývozu ";
            // The LRN and MRN are upper-cased, and a null value leaves its place blank.
            z.Obsah = string.Format("<h3>{0}</h3>Celní úřad výstupu vám oznamuje rozhodnutí o <span style=\"color: #3a82b0; font-weight: bold;\">propuštění</span> zboží do režimu vývoz pro VCP s LRN {1} a MRN <b>{2}</b>.",
                z.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
            z.AdresátId = (int)vvystup.Metadata_VlastnikId;
            z.VystupId = vvystup.ID;
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ571C";
            páťa.VložZprávu(z);
        }
    }
}
