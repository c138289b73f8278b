/*
 * Handles a C_R_DUSK message for an SD import record. The record is found by MRN, or else by LRN,
 * and checked against the allowed states. It is rebuilt from its own XML merged with the decoded
 * message, moved to Propuštěno and saved. When the AutoSetDovozSD_NEv setting is "true", two
 * follow-up updates run and their failures are swallowed. Then the change is logged and the owner
 * gets a confirmation.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.PostLine.DataEF;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_DUSK : ZpravaZGrcDovoz
    {
        private DovozSD dovozSD;

        public ZprávaC_R_DUSK()
        {
            NázevTypuZprávy = "C_R_DUSK";
        }

        protected override void NačtiDovoz()
        {
            // MRN is tried first; the LRN lookup runs only if that misses, and only when both miss
            // does the method throw.
            dovozSD = NačtiDovozSDSMrn(mrn.ToUpper());

            if (dovozSD == null)
                dovozSD = NačtiDovozSDSLrn(lrn.ToUpper());

            if (dovozSD == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt SD s MRN = {0} ani s LRN {1}.", mrn, lrn));

            this.vlastníkId = this.dovozSD.VlastnikId;
            this.DovozSD = dovozSD;
        }

        protected override void OtestujStav()
        {
            if (dovozSD != null)
            {
                // Přijato, Odepsáno and KontrolaGenius pass in any case. Předáno passes only when
                // PredchoziStav is PřevedenoZeSkladuJinéhoÚSKPV, so Předáno with any other
                // previous state throws.
                if ((dovozSD.Stav != DovozSDStav.Předáno ||  dovozSD.PredchoziStav != DovozSDStav.PřevedenoZeSkladuJinéhoÚSKPV) &&
                    dovozSD.Stav != DovozSDStav.Přijato && dovozSD.Stav != DovozSDStav.Odepsáno && dovozSD.Stav != DovozSDStav.KontrolaGenius)
                {
                    throw new ApplicationException(string.Format("Zpráva C_R_DUSK ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.", názevSouboru, DovozSD.Stav));
                }
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_R_DUSK ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravDovoz()
        {
            XmlDocument zpráva = MergeXML(dovozSD.ToXml("root"), this.rozšifrovanáZpráva);
            
            // The rebuilt object replaces the field, so the save, the follow-up updates and the
            // notice all use it, not the loaded one.
            dovozSD = new DovozSD(páťa.Číselníky, zpráva);

            DovozSD = dovozSD;

            dovozSD.PredchoziStav = this.DovozSD.Stav;
          
            dovozSD.Stav = DovozSDStav.Propuštěno;
            
            this.páťa.UpravDovozSD(ref this.dovozSD);

            // Config may be null; the step runs only when the value is exactly "true", so "True"
            // skips it.
            if (Config != null && Config["AutoSetDovozSD_NEv"] == "true")
            {
                // Any exception from either call is discarded, so the save above stands; if the
                // first call throws, the second does not run.
                try
                {
                    páťa.db.SetDovozSD_NEv(dovozSD, páťa.Číselníky);
                    Functions.SetDovozDU_NEv(dovozSD);
                }
                catch 
                {
                }
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zalogování zpěvu
            this.páťa.db.ZapišDoLogu(-1, String.Format("Dovoz SD s MRN {0} přesunut do stavu Propuštěno.", mrn), 0);
            Zpráva hlášení = new Zpráva();
            hlášení.Typ = TypZprávy.Potvrzení;
            hlášení.Titulek = "Rozhodnutí o umístění zboží v dočasném skladu";
            hlášení.Obsah = String.Format("Celní úřad zaslal rozhodnutí o umístění zboží v dočasném skladu.{0}{0}", Environment.NewLine);
            hlášení.AdresátId = (int)this.dovozSD.VlastnikId;
            hlášení.DovozSDId = (int)this.dovozSD.Id;
            hlášení.Mrn = this.dovozSD.AOSD01;
            hlášení.TypZpravy = "CZ383A";
            this.páťa.VložZprávu(hlášení);
        }
    }
}
