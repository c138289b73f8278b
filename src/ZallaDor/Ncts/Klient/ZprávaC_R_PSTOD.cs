/*
 * Handles a C_R_PSTOD message, the customs office's decision to cancel an import declaration
 * (Dovoz CP). The declaration is loaded by upper-cased MRN into the dovozCP field shared by the
 * overrides and accepted only in ZruseniChceDeklarant or NenastavenUrad. It takes QSTO01 and
 * QSTO08 from the message, moves to Zruseno and is saved. A Genius clearance status is then
 * recorded, and a CZ413A notice is posted to the owner.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.PostLine.DataEF;
using System;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_PSTOD : ZpravaZGrcDovoz
    {
        public ZprávaC_R_PSTOD() : base()
        {
            NázevTypuZprávy = "C_R_PSTOD";
        }

        ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP;

        protected override void NačtiDovoz()
        {
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());

            if (dovozCP == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));

            vlastníkId = dovozCP.VlastnikId;
            DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                // Any state other than a pending cancellation request or NenastavenUrad ends
                // processing with an exception naming the file, the state and the message type.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.ZruseniChceDeklarant &&
                    dovozCP.Stav != Dovoz_CP.DovozCPStav.NenastavenUrad)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
            }
            else
            {
                throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
            }
        }

        protected override void UpravDovoz()
        {
            // Only the two QSTO fields come from the message; the rest of the stored declaration
            // is kept as it was, unlike the release message, which merges everything.
            ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP zprávadovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            dovozCP.QSTO01 = zprávadovozCP.QSTO01;
            dovozCP.QSTO08 = zprávadovozCP.QSTO08;

            // The previous state is stored before Zruseno overwrites it, and the save comes before
            // the Genius record.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.Zruseno;
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            var zpráva = new ZallaDor.Ncts.Common.Zpráva
            {
                Typ = TypZprávy.Normální,
                Titulek = "Rozhodnutí o zrušení CP.",
                Obsah = string.Format("Celní úřad dovozu oznamuje rozhodnutí o zrušení CP s mrn {1}.", Environment.NewLine, mrn.ToUpper()),
                AdresátId = (int)dovozCP.VlastnikId,
                DovozCPId = (int)dovozCP.Id,
                Mrn = dovozCP.H01,
                TypZpravy = "CZ413A"
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
