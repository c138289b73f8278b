/*
 * Handles C_R_KMA, confirming the end of a goods handling in a customs warehouse for a Dovoz CP
 * record. The record is found by upper-cased MRN and must be in state Vyrizovani. UpravDovoz
 * parses the message and finds the first MACS entry whose QMA04 equals the message's QMA04, which
 * is the value C_R_ZMA stores when confirming the handling. It sets that entry's QMA02, marks it
 * Ukonceni and saves the record. ZalogujAVytvořZprávu writes a log line and a CZ447A notice.
 */
using ZallaDor.Ncts.Common;
using System;
using System.Linq;

namespace ZallaDor.Ncts.Klient{
    /// <summary>
    /// Potvrzení ukončení manipulace se zbožím v celním skladu
    /// </summary>
    class ZprávaC_R_KMA : ZpravaZGrcDovoz
    {

        /// <summary>
        /// Stored record loaded by NačtiDovoz and read by every later override.
        /// </summary>
        private Dovoz_CP.DovozCP dovozCP;

        public ZprávaC_R_KMA(){
            this.NázevTypuZprávy = "C_R_KMA";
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
            }
            else throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {

            // The local DovozCP is the parsed message, and it hides the inherited DovozCP property
            // inside this method. The stored record stays in dovozCP.
            Dovoz_CP.DovozCP DovozCP
                = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // Only the first match is updated. With no match nothing changes, but the record is
            // still saved.
            Dovoz_CP.MACS vycs = dovozCP.MACS.Cast<Dovoz_CP.MACS>().Where(p => p.QMA04 == DovozCP.QMA04).FirstOrDefault();
            if (vycs != null)
            {
                vycs.QMA02 = (string)DovozCP.QMA02;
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
            zpráva.Titulek = "Potvrzení ukončení manipulace se zbožím v celním skladu";
            // Only placeholder {1} is used, so the text carries the upper-cased MRN on a single
            // line.
            zpráva.Obsah = string.Format("Celní úřad dovozu potvrzuje ukončení manipulace se zbožím v celním skladu pro doklad s mrn {1}.", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ447A";
            this.páťa.VložZprávu(zpráva);
        }
    }
}
