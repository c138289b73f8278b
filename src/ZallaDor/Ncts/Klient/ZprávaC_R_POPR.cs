/*
 * Handles a C_R_POPR message, which accepts a requested correction of an import declaration found
 * by MRN. NačtiDovoz sets the dovozCP field used by the later overrides. OtestujStav admits only
 * ZadostSpravcePrijataMuzeBytOtevrena. UpravDovoz merges the decrypted message into the stored
 * record, rebuilds it, moves it to VeVyrizovani and saves. ZalogujAVytvořZprávu logs and queues a
 * notice to the owner.
 */
using System;
using System.Security.Cryptography;
using System.Xml;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_POPR : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;

        public ZprávaC_R_POPR()
        {
            NázevTypuZprávy = "C_R_POPR";
        }

        protected override void NačtiDovoz()
        {
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());

            if (dovozCP is null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));
            }
            vlastníkId = dovozCP.VlastnikId;
            DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                // Only ZadostSpravcePrijataMuzeBytOtevrena is accepted; every other state throws.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.ZadostSpravcePrijataMuzeBytOtevrena)
                {
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
                }
            }
            else
            {
                throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
            }
        }

        protected override void UpravDovoz()
        {
            // The record is serialized under a root element, merged with the decrypted message and
            // rebuilt, so the corrected values from the message end up in the saved record.
            XmlDocument xmlDovoz = dovozCP.ToXml("root");
            XmlDocument obohaceno = MergeXML(xmlDovoz, rozšifrovanáZpráva);
            dovozCP = new Dovoz_CP.DovozCP(páťa.Číselníky, obohaceno);
            DovozCP = dovozCP;

            // The state is checked again on the rebuilt object. If the merged data no longer holds
            // ZadostSpravcePrijataMuzeBytOtevrena, the record is still saved, but with its state
            // unchanged.
            if (DovozCP.Stav == Dovoz_CP.DovozCPStav.ZadostSpravcePrijataMuzeBytOtevrena)
            {
                dovozCP.PredchoziStav = DovozCP.Stav;
                dovozCP.Stav = Dovoz_CP.DovozCPStav.VeVyrizovani;
            }
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);


            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;
            zpráva.Titulek = "Rozhodnutí o kladném vyřízení žádosti na opravu CP.";
            // The body holds only the upper-cased MRN; no corrected values are listed.
            zpráva.Obsah = string.Format("Celní úřad dovozu oznamuje přijetí navrhovaných změn v CP s mrn {1}.", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ419A";
            páťa.VložZprávu(zpráva);
        }
    }
}
