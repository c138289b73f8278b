/*
 * Marks an export record Stornován on a C_R_STOV message. NačtiVyvoz finds the VyvozData by
 * upper-cased MRN, or throws. UpravVyvoz copies QSTO01 from the parsed message, keeps the old
 * state in PredchoziStav and saves the record. ZalogujAVytvořZprávu logs the cancellation and
 * queues a CZ509A notice addressed to the owner. The later methods rely on the vyvoz field that
 * the first one sets.
 */
using System;

using ZallaDor.Common;
using ZallaDor.Ncts.Collections;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Exceptions;
using ZallaDor.Ncts.Klient.DB;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Nastaveni;
using ZallaDor.Ncts.Klient.Reference;
using ZallaDor.Ncts.Klient.Tisk;
using ZallaDor.Ncts.Klient.UI;
using ZallaDor.Ncts.Klient.Uzivatele;
using ZallaDor.Ncts.Klient.Vahiky;
using ZallaDor.Ncts.Klient.ZboziEnums;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz.Pomocne;
using ZallaDor.Ncts.Props;
using ZallaDor.Ncts.Zpravy;
using ZallaDor.Ncts.Klient.Reports;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.Design;
using System.Data.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_STOV : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz;

        public ZprávaC_R_STOV()
        {
            NázevTypuZprávy = "C_R_STOV";
        }
        protected override void NačtiVyvoz()
        {
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());
            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn.ToUpper()));
            vlastníkId = vyvoz.VlastnikId;
            this.Vyvoz = vyvoz;
        }
        protected override void UpravVyvoz()
        {
            // Only QSTO01 is read from the parsed message; the rest of the stored record is left
            // untouched.
            var zpráva = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);
            vyvoz.QSTO01 = zpráva.QSTO01;

            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Stornován;
            
            // Unlike the exit-record handlers, the record is passed by value, so the instance in
            // vyvoz stays the one being saved.
            páťa.UpravVyvoz(vyvoz);
        }
        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vývoz s MRN {0} byl stornován.", mrn.ToUpper()), 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Vývoz stornován";
            zpráva.Obsah = string.Format("Vývoz s MRN {0} byl stornován.", mrn.ToUpper());
            // The owner id also becomes vlastníkId during loading, so the notice goes to the
            // record's owner.
            zpráva.AdresátId = (int)vyvoz.VlastnikId;
            zpráva.VyvozId = (int)vyvoz.Id;
            zpráva.Mrn = vyvoz.H01;
            zpráva.TypZpravy = "CZ509A";
            
            páťa.VložZprávu(zpráva);
        }

    }
}
