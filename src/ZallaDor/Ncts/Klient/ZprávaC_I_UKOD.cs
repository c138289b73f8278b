/*
 * Handles a C_I_UKOD message, which moves an import declaration found by MRN into the Nenastaven
 * state. NačtiDovoz loads the record and sets the dovozCP field that the later overrides use.
 * OtestujStav lets the message through only in four states. UpravDovoz copies one value from the
 * message, keeps the old state and saves. ZalogujAVytvořZprávu writes a log line and queues a
 * notice to the owner.
 */
using System;
using System.Security.Cryptography;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_UKOD : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;

        public ZprávaC_I_UKOD()
        {
            NázevTypuZprávy = "C_I_UKOD";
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
                // Accepted states are Uvolnen, DosetreniZpochybneniNCP, PozadanaOpetovnaPrezkouska
                // and VyrizenDasSal. Any other state stops processing with an exception, and that
                // includes Nenastaven, which this handler itself sets, so a duplicate of the same
                // message is rejected.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.Uvolnen && dovozCP.Stav != Dovoz_CP.DovozCPStav.DosetreniZpochybneniNCP && dovozCP.Stav != Dovoz_CP.DovozCPStav.PozadanaOpetovnaPrezkouska && dovozCP.Stav != Dovoz_CP.DovozCPStav.VyrizenDasSal)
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
            // Only QVYR01 is taken from the parsed message; the rest of the stored record is kept
            // as loaded.
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            dovozCP.QVYR01 = dCP.QVYR01;
            // The old state must be stored before Stav is overwritten on the next line. DovozCP
            // refers to the object loaded in NačtiDovoz, so it still holds the old value here.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.Nenastaven;
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);

            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);


            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;
            zpráva.Titulek = "Informace o vyřízení režimu nebo celně schváleného určení.";
            // The body names only the upper-cased MRN and carries no other data from the message.
            zpráva.Obsah = string.Format("Celní úřad dovozu oznamuje vyřízení režimu nebo celně schváleného určení CP s mrn {1}.", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ425A";
            páťa.VložZprávu(zpráva);
        }
    }
}
