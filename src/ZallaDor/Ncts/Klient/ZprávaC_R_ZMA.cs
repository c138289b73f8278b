/*
 * Handles C_R_ZMA, confirming a goods handling in a customs warehouse for a Dovoz CP record. The
 * record is found by upper-cased MRN and must be in state Vyrizovani. UpravDovoz takes the first
 * MACS entry still in state Podana, copies QMA01, QMA04 and QMA05 from the parsed message and sets
 * the entry to NavraceBezZaznamu. The stored QMA04 is what C_R_KMA later matches on when the
 * handling ends. ZalogujAVytvořZprávu logs the event and sends the owner a CZ445A notice.
 */
using ZallaDor.Ncts.Common;
using System;
using System.Linq;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Potvrzení manipulace se zbožím v celním skladu
    /// </summary>
    class ZprávaC_R_ZMA : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Stored record loaded by NačtiDovoz and read by every later override.
        /// </summary>
        private Dovoz_CP.DovozCP dovozCP;

        public ZprávaC_R_ZMA(){
            this.NázevTypuZprávy = "C_R_ZMA";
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
            // inside this method.
            Dovoz_CP.DovozCP DovozCP 
                = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // The entry is chosen by state, not by any id from the message. With two entries in
            // Podana, the first in the collection's order gets the confirmation.
            Dovoz_CP.MACS macs = dovozCP.MACS.Cast<Dovoz_CP.MACS>().Where(p => p.Stav == Dovoz_CP.VMCSStav.Podana).FirstOrDefault();
            // With no Podana entry the record is left unchanged, though it is still saved.
            if(macs != null){
                macs.QMA01 = DovozCP.QMA01;
                macs.QMA04 = DovozCP.QMA04;
                macs.QMA05 = DovozCP.QMA05;
                // Moving the entry out of Podana means a second confirmation picks the next Podana
                // entry, if there is one.
                macs.Stav = Dovoz_CP.VMCSStav.NavraceBezZaznamu;
            }
            this.páťa.UpravDovozCP(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dokladem s MRN {0} bylo manipulováno.", mrn), 0);
            Dovoz_CP.DovozCP DovozCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Potvrzení manipulace se zbožím v celním skladu";
            // Only {1}, the upper-cased MRN, appears in the text.
            zpráva.Obsah = string.Format("Celní úřad dovozu potvrzuje manipulaci se zbožím v celním skladu pro doklad s mrn {1}.", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ445A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
