/*
 * Handles a message for an import declaration (Dovoz CP) found by MRN. It merges the decrypted
 * message into the stored record and moves the record to DosetreniZpochybneniNCP. NačtiDovoz sets
 * the dovozCP field used by the later overrides. OtestujStav admits only
 * ProvedenaKontrolaPredUvolnenim and Uvolnen. ZalogujAVytvořZprávu logs the change and queues a
 * notice that includes the deadline RHU11 from the message.
 */
using System;
using System.Security.Cryptography;
using System.Xml;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_DJZCP : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;

        public ZprávaC_R_DJZCP()
        {
            NázevTypuZprávy = "C_R_DNCP";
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
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.ProvedenaKontrolaPredUvolnenim && dovozCP.Stav != Dovoz_CP.DovozCPStav.Uvolnen)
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
            // rebuilt, so all values the message carries replace or extend the stored ones.
            XmlDocument xmlDovoz = dovozCP.ToXml("root");
            XmlDocument obohaceno = MergeXML(xmlDovoz, rozšifrovanáZpráva);
            dovozCP = new Dovoz_CP.DovozCP(páťa.Číselníky, obohaceno);
            DovozCP = dovozCP;

            // PredchoziStav takes the state of the merged object, because DovozCP was reassigned
            // to it just above. This line has to come before the next one, which overwrites that
            // state.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.DosetreniZpochybneniNCP;
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // If RHU11 is not set, the deadline after the label in the body is an empty string.
            string lhůta = dCP.RHU11.IsSet ? dCP.RHU11.ToString() : "";

            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;
            zpráva.Titulek = "Rozhodnutí o přijetí doplněného NCP.";
            zpráva.Obsah = string.Format("Celní úřad rozhodl o přijetí ECR návrh na doplnění NCP s mrn {1}.{0}Lhůta: {2}", Environment.NewLine, mrn.ToUpper(), lhůta);
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ432A";
            páťa.VložZprávu(zpráva);
        }
    }
}
