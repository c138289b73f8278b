/*
 * Handles C_R_NPRID, the decision not to accept a Dovoz CP record for import. The record is found
 * by upper-cased MRN and must be in state Planovani or Ciste. UpravDovoz merges the stored
 * record's XML with the decrypted message, rebuilds the record from the result, sets state
 * NeprijetyKDovozu and saves it. ZalogujAVytvořZprávu logs the rejection and sends the owner a
 * CZ427A notice quoting the decision text.
 */
using ZallaDor.Ncts.Common;
using System;
using System.Xml;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Rozhodnutí o nepřijetí k dovozu
    /// </summary>
    class ZprávaC_R_NPRID : ZpravaZGrcDovoz
    {

        /// <summary>
        /// Stored record loaded by NačtiDovoz. UpravDovoz replaces it with a rebuilt object.
        /// </summary>
        private Dovoz_CP.DovozCP dovozCP;

        public ZprávaC_R_NPRID(){
            this.NázevTypuZprávy = "C_R_NPRID";
        }

        protected override void NačtiDovoz()
        {
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());
            if (dovozCP == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));

            vlastníkId = dovozCP.VlastnikId;
            this.DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                // Both states are accepted, and any other state ends processing with an exception.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.Planovani
                    && dovozCP.Stav != Dovoz_CP.DovozCPStav.Ciste)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
            }
            else throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            // The stored record is serialized under the element name "root" and merged with the
            // message. A new object is built from the merged XML instead of patching fields one by
            // one.
            XmlDocument mergedXML = MergeXML(dovozCP.ToXml("root"), this.rozšifrovanáZpráva);
            this.dovozCP = new Dovoz_CP.DovozCP(páťa.Číselníky, mergedXML);
            // The field and the inherited property are both pointed at the rebuilt object, so
            // later steps read the merged data.
            this.DovozCP = this.dovozCP;
            // dovozCP already refers to the rebuilt object here, so PredchoziStav takes the state
            // held by that object.
            this.dovozCP.PredchoziStav = dovozCP.Stav;
            this.dovozCP.Stav = Dovoz_CP.DovozCPStav.NeprijetyKDovozu;
            this.páťa.UpravDovozCP(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Doklad s MRN {0} nebyl přijat.", mrn), 0);
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Rozhodnutí o nepřijetí CP";
            // QNPRI04 comes from the rebuilt record. When it is null, the text shows "Neuveden".
            zpráva.Obsah = string.Format("Celní úřad dovozu oznamuje nepřijetí CP s MRN {1}.{0}{0}Text rozhodnutí: {2}", Environment.NewLine, mrn.ToUpper(), dovozCP.QNPRI04 ?? "Neuveden");
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ427A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
