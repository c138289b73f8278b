/*
 * Handles C_R_VYCS, confirming a temporary removal of goods from a customs warehouse for a Dovoz
 * CP record. The record is found by upper-cased MRN and must be in state Vyrizovani. UpravDovoz
 * takes the first VYCS entry still in state Podana, copies QVYCS01, QVYCS04 and QVYCS05 from the
 * parsed message and sets the entry to NavraceBezZaznamu. The stored QVYCS04 is what C_R_VRACS
 * later matches on. ZalogujAVytvořZprávu logs the event and sends the owner a CZ441A notice.
 */
using ZallaDor.Ncts.Common;
using System;
using System.Linq;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Potvrzení dočasného vynětí zboží z celního skladu
    /// </summary>
    class ZprávaC_R_VYCS : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Stored record loaded by NačtiDovoz and read by every later override.
        /// </summary>
        private Dovoz_CP.DovozCP dovozCP;

        public ZprávaC_R_VYCS(){
            this.NázevTypuZprávy = "C_R_VYCS";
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
            Dovoz_CP.DovozCP DovozCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // The entry is chosen by state, not by any id from the message. With two entries in
            // Podana, the first in the collection's order gets the confirmation.
            Dovoz_CP.VYCS vycs = dovozCP.VYCS.Cast<Dovoz_CP.VYCS>().Where(p => p.Stav == Dovoz_CP.VMCSStav.Podana).FirstOrDefault();
            // With no Podana entry the record is left unchanged, though it is still saved.
            if(vycs != null){
                vycs.QVYCS01 = DovozCP.QVYCS01;
                vycs.QVYCS04 = DovozCP.QVYCS04;
                vycs.QVYCS05 = DovozCP.QVYCS05;
                // Moving the entry out of Podana means a second confirmation picks the next Podana
                // entry, if there is one.
                vycs.Stav = Dovoz_CP.VMCSStav.NavraceBezZaznamu;
            }
            this.páťa.UpravDovozCP(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dokladem s MRN {0} bylo manipulováno.", mrn), 0);
            Dovoz_CP.DovozCP DovozCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            ZallaDor.Ncts.Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.Oficiální;
            zpráva.Titulek = "Potvrzení dočasného vynětí zboží z celního skladu";
            // Only {1}, the upper-cased MRN, appears in the text.
            zpráva.Obsah = string.Format("Celní úřad dovozu potvrzuje dočasné vynětí zboží z celního skladu pro doklad s mrn {1}.", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ441A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
