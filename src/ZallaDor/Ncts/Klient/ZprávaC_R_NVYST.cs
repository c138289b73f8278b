/*
 * Cancels an exit record in response to a C_R_NVYST message. NačtiVyvoz loads the VystupData by
 * upper-cased MRN and throws when none exists. UpravVyvoz depends on that loaded record. It copies
 * only QSTO01 from the parsed message, moves the state to Zrušen after saving the old state, and
 * persists the record. ZalogujAVytvořZprávu then writes a log line and queues a CZ522A notice to
 * the record's owner.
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
    class ZprávaC_R_NVYST : ZpravaZGrcVyvoz
    {
        private VystupData vystup;
        public ZprávaC_R_NVYST()
        {
            NázevTypuZprávy = "C_R_NVYST";
        }
        protected override void NačtiVyvoz()
        {
            vystup = NačtiVystupSMrn(mrn.ToUpper());
            if (vystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN = {0}.", mrn.ToUpper()));
            
            vlastníkId = vystup.VlastnikId;
            this.Vystup = vystup;
        }
        protected override void UpravVyvoz()
        {
            // The whole message is parsed, but only QSTO01 is taken over; every other stored field
            // keeps its database value.
            var zpráva = VystupData.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            vystup.QSTO01 = zpráva.QSTO01;

            vystup.PredchoziStav = vystup.Stav;
            vystup.Stav = VystupStav.Zrušen;

           // The record is passed by ref, so UpravVystup can replace the instance held in the
           // vystup field.
           páťa.UpravVystup(ref vystup);
        }
        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Výstup s MRN {0} byl zrušen.", mrn.ToUpper()), 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Výstup zrušen";
            zpráva.Obsah = string.Format("Výstup s MRN {0} byl zrušen.", mrn.ToUpper());
            // VlastnikId and Id are cast to int for the notice fields.
            zpráva.AdresátId = (int)vystup.VlastnikId;
            zpráva.VystupId = (int)vystup.Id;
            zpráva.Mrn = vystup.H01;
            zpráva.TypZpravy = "CZ522A";
            
            páťa.VložZprávu(zpráva);
        }
    }
}
