/*
 * Handles a C_R_ZOPR message, the rejection of a declarant's correction request for an import
 * declaration. The declaration, loaded by upper-cased MRN into the shared dovozCP field, is
 * accepted only in OpravyChceDeklarant. QOPR10 and QOPR11 are copied from the message, the state
 * becomes OpravaZamitnuta and is saved, a Genius clearance status is recorded and a CZ420A notice
 * goes to the owner. OpravaZamitnuta is one of the states in which ZprávaC_R_PROD accepts a later
 * release.
 */
using System;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_ZOPR : ZpravaZGrcDovoz
    {
        public ZprávaC_R_ZOPR() : base()
        {
            NázevTypuZprávy = "C_R_ZOPR";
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
                // Only a pending correction request can be rejected; every other state throws.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.OpravyChceDeklarant)
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
            }
            else
                throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
        }

        protected override void UpravDovoz()
        {
            ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP zprávadovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            dovozCP.QOPR10 = zprávadovozCP.QOPR10;
            dovozCP.QOPR11 = zprávadovozCP.QOPR11;

            // The previous state is recorded before the overwrite, so it is saved together with
            // OpravaZamitnuta.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.OpravaZamitnuta;
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            var zpráva = new ZallaDor.Ncts.Common.Zpráva
            {
                Typ = ZallaDor.Ncts.Common.TypZprávy.Normální,
                Titulek = "Rozhodnutí o zamítnutí žádosti na opravu CP.",
                Obsah = string.Format("Celní úřad dovozu oznamuje zamítnutí navrhovaných změn v  CP s mrn {1}.", Environment.NewLine, mrn.ToUpper()),
                AdresátId = (int)dovozCP.VlastnikId,
                DovozCPId = (int)dovozCP.Id,
                Mrn = dovozCP.H01,
                TypZpravy = "CZ420A"
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
