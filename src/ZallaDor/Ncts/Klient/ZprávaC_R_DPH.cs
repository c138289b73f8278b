/*
 * Closes an export record when a C_R_DPH message arrives. The record is looked up by the
 * upper-cased MRN. The decrypted message is merged into the record's XML and the record is rebuilt
 * and marked Uzavřen. It is then saved, an HTML report and the signed XML are stored under
 * DphFilePath, and a CZ599A timestamp message is issued. Finally a log entry and a CZ599A notice
 * are written for the owner. The three overrides share the vyvoz field, and only NačtiVyvoz fills
 * it from the database, so it has to run before the other two.
 */
using System;
using System.Xml;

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
    public class ZprávaC_R_DPH : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz;
        /// <summary>
        /// Passed unchanged as the target to both UlozDPHInfo and UlozDPHXML; this class never
        /// assigns it.
        /// </summary>
        public string DphFilePath 
        {
            get;set;
        }
        public string DphSignedMessage
        {
            get; set;
        }
        /// <summary>
        /// Returns the C_R_DPH transform of the record, or an empty string when the input is null
        /// or the transform throws. UlozDPHInfo therefore gets "" instead of an exception.
        /// </summary>
        public string GetHtml(VyvozData vyvozdata)
        {
            if (vyvozdata == null)
                return "";
            try
            {
                return vyvozdata.Transform("C_R_DPH");
            }
            catch (Exception)
            {
                return "";
            }
        }

        public ZprávaC_R_DPH()
        {
            NázevTypuZprávy = "C_R_DPH";
        }
        protected override void NačtiVyvoz()
        {
            // The lookup uses the upper-cased MRN, but the error text shows mrn exactly as
            // received.
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());
            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn));
            
            vlastníkId = vyvoz.VlastnikId;
            this.Vyvoz = vyvoz;
        }
        protected override void UpravVyvoz()
        {
            // The stored record is serialized under a "root" element and merged with the decrypted
            // message. Building a new VyvozData from the result replaces the loaded instance, so
            // the Vyvoz property is reassigned to keep it pointing at the new object.
            XmlDocument merged = MergeXML(vyvoz.ToXml("root"), rozšifrovanáZpráva);
            vyvoz = new VyvozData(páťa.Číselníky, merged);
            this.Vyvoz = vyvoz;

            // The current state is copied to PredchoziStav before it is overwritten.
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Uzavřen;
            vyvoz.GuidScenare = grcGuidScénáře;

            páťa.UpravVyvoz(vyvoz);

            //vytvoření DPH reportu a jeho ukládání 
            //.. do databáze
            //.. .do adresáře
            páťa.UlozDPHInfo(GetHtml(vyvoz), mrn, vyvoz, DphFilePath);
            //.. uložení podepsaného xml z DPH
            páťa.UlozDPHXML(podepsanáZpráva, DphFilePath);
            // The second argument is TDKL07 when H16N is exactly "1" and REP07N otherwise. For
            // example, H16N "1" sends TDKL07, while H16N "0" or null sends REP07N.
            DoTimeStampMessage("CZ599A", vyvoz.H16N=="1" ? vyvoz.TDKL07 : vyvoz.REP07N, podepsanáZpráva, vyvoz.H01, (int)vyvoz.VlastnikId, (int)vyvoz.Id); 


        }
        protected override void ZalogujAVytvořZprávu()
        {
            // The same text is written to the log and used as the body of the notice.
            string obsah = string.Format("CÚ vývozu potvrzuje, že uvedené zboží vystoupilo ze Společenství. Vývoz s MRN {0} byl uzavřen.", vyvoz.H01);
            
            páťa.db.ZapišDoLogu(-1, obsah, 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Vývoz uzavřen";
            zpráva.Obsah = obsah;
            zpráva.AdresátId = (int)vyvoz.VlastnikId;
            zpráva.VyvozId = (int)vyvoz.Id;
            zpráva.Mrn = vyvoz.H01;
            zpráva.PodepsanaZprava = podepsanáZpráva;
            zpráva.TypZpravy = "CZ599A";
           
            páťa.VložZprávu(zpráva);
        }
    }
}
