/*
 * Marks an exit record Stornován when a C_R_RUKOV message arrives. The record is loaded by
 * upper-cased MRN, and a missing record raises an ApplicationException. The update copies only
 * QRUKO05 from the parsed message and keeps the previous state in PredchoziStav. It then saves
 * through UpravVystup by ref. A log entry and a CZ571A notice for the owner follow.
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
    class ZprávaC_R_RUKOV : ZpravaZGrcVyvoz
    {
        private VystupData vystup;
        public ZprávaC_R_RUKOV()
        {
            NázevTypuZprávy = "C_R_RUKOV";
        }
        protected override void NačtiVyvoz()
        {
            vystup = NačtiVystupSMrn(mrn.ToUpper());
            if (vystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN = {0}.", mrn));
            
            vlastníkId = vystup.VlastnikId;
            this.Vystup = vystup;
        }
        protected override void UpravVyvoz()
        {
            // Only QRUKO05 is taken from the parsed message; all other fields stay as loaded.
            var zpráva = VystupData.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            vystup.QRUKO05 = zpráva.QRUKO05;

            vystup.PredchoziStav = vystup.Stav;
            vystup.Stav = VystupStav.Stornován;

            // Passing by ref lets UpravVystup swap the instance that later builds the notice.
            páťa.UpravVystup(ref vystup);
        }
        protected override void ZalogujAVytvořZprávu()
        {
            // The log line uses mrn as received, while the notice body at the next step uses the
            // upper-cased form.
            páťa.db.ZapišDoLogu(-1, string.Format("Výstup s MRN {0} byl stornován.", mrn), 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Výstup stornován";
            zpráva.Obsah = string.Format("Výstup s MRN {0} byl stornován.", mrn.ToUpper());
            zpráva.AdresátId = (int)vystup.VlastnikId;
            zpráva.VystupId = (int)vystup.Id;
            zpráva.Mrn = vystup.H01;
            zpráva.TypZpravy = "CZ571A";
            
            páťa.VložZprávu(zpráva);
        }
    }
}
