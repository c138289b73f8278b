/*
 * Handles C_R_VRACS, confirming that goods temporarily taken out of a customs warehouse were
 * returned. The Dovoz CP record is found by upper-cased MRN and must be in state Vyrizovani.
 * UpravDovoz finds the first VYCS entry whose QVYCS04 equals the message's QVYCS04, which is the
 * value C_R_VYCS stored when confirming the removal. It copies QVYCS02 into that entry and marks
 * it Ukonceni before saving. ZalogujAVytvořZprávu logs the event and sends the owner a CZ443A
 * notice.
 */
using ZallaDor.Ncts.Common;
using System;
using System.Linq;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Potvrzení vrácení zboží  po dočasném vynětí z celního skladu
    /// </summary>
    class ZprávaC_R_VRACS : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Stored record loaded by NačtiDovoz and read by every later override.
        /// </summary>
        private Dovoz_CP.DovozCP dovozCP;

        public ZprávaC_R_VRACS(){
            this.NázevTypuZprávy = "C_R_VRACS";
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
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.Vyrizovani)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
            }else throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            // The local DovozCP is the parsed message, and it hides the inherited DovozCP property
            // inside this method. The stored record stays in dovozCP.
            Dovoz_CP.DovozCP DovozCP 
                = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // Entries are matched by QVYCS04 rather than by state, so an entry confirmed by
            // C_R_VYCS is found whatever its current state.
            Dovoz_CP.VYCS vycs = dovozCP.VYCS.Cast<Dovoz_CP.VYCS>().Where(p => p.QVYCS04 == DovozCP.QVYCS04).FirstOrDefault();
            // With no matching entry, the record is saved unchanged.
            if(vycs != null){
                vycs.QVYCS02 = (string)DovozCP.QVYCS02;
                vycs.Stav = Dovoz_CP.VMCSStav.Ukonceni;
            }
            this.páťa.UpravDovozCP(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dokladem s MRN {0} bylo manipulováno.", mrn), 0);
            Dovoz_CP.DovozCP DovozCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Potvrzení vrácení zboží po dočasném vynětí z celního skladu";
            // Only {1}, the upper-cased MRN, appears in the text.
            zpráva.Obsah = string.Format("Celní úřad dovozu potvrzuje vrácení zboží po dočasném vynětí z celního skladu pro doklad s mrn {1}.", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ443A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
