/*
 * Processes a C_I_VREGZD message for a DovozZD record found by MRN. NačtiDovoz loads the record
 * into the dovozZD field. UpravDovoz merges the message XML into the record's XML, builds a new
 * record from the merge and saves it. ZalogujAVytvořZprávu then sends the owner a plain message of
 * type CZE91A. Every later step relies on NačtiDovoz having set dovozZD.
 */
using System;
using ZallaDor.Ncts.Common;
using NzIO;
using NzIO.Formats;
using ZallaDor.Data.Xml;
using System.Xml;
using ZallaDor.Ncts.Grc;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_VREGZD : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Shared by all overrides; UpravDovoz swaps it for the record built from the merged XML.
        /// </summary>
        Dovoz_ZD.DovozZD dovozZD;

        public ZprávaC_I_VREGZD()
        {
            NázevTypuZprávy = "C_I_VREGZD";
        }

        protected override void NačtiDovoz()
        {
            // The lookup uses the upper-cased MRN, and a null mrn throws here.
            dovozZD = NačtiDovozZDSMrn(mrn.ToUpper());
            if (dovozZD == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt DovozZD s MRN = {0}.", mrn));
            }

            vlastníkId = dovozZD.VlastnikId;
            DovozZD = dovozZD;
        }

        protected override void OtestujStav()
        {
            if (dovozZD == null)
            {
                throw new ApplicationException(
                    string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než DovozZD, což je nepřípustné. " + "Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
            }
        }

        protected override void UpravDovoz()
        {
            XmlDocument doc = MergeXML(dovozZD.ToXml("root"), rozšifrovanáZpráva);
            dovozZD = new Dovoz_ZD.DovozZD(doc);
            DovozZD = dovozZD;
            // Stores the merged state as the previous one; C_I_CHB handling of a DovozZD restores
            // Stav from PredchoziStav, which brings the record back to this point.
            dovozZD.PredchoziStav = dovozZD.Stav;
            object doklad = dovozZD;
            páťa.UpravDoklad(ref doklad, TypDokladu.DovozZD);
        }
        
        protected override void ZalogujAVytvořZprávu()
        {
            // načteme záznam z dat, ze kterých jsme započetli
            Dovoz_ZD.DovozZD.Parse(rozšifrovanáZpráva);
            // vytvoříme zprávu
            ZallaDor.Ncts.Common.Zpráva zpráva = new ZallaDor.Ncts.Common.Zpráva();
            zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Zpráva;
            zpráva.Titulek = "Informace o přijetí žádosti o vrácení daně";
            // The MRN fills {1} and the newline {0}, so for MRN abc the body ends with "MRN ABC."
            // followed by a line break.
            zpráva.Obsah = string.Format("Celní úřad zasílá informace k dokladu DovozZD s MRN {1}.{0}",
                Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozZD.VlastnikId;
            zpráva.DovozZDId = (int)dovozZD.Id;
            zpráva.Mrn = dovozZD.H01;
            zpráva.TypZpravy = "CZE91A";
            páťa.VložZprávu(zpráva);
        }
    }
}
