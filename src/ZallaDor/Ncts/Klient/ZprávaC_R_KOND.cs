/*
 * Handles a C_R_KOND message. It moves an import declaration found by MRN into
 * NarizenaKontrolaPredUvolnenim and tells its owner that a check of the goods was ordered.
 * NačtiDovoz sets the dovozCP field used by the later overrides. OtestujStav admits only
 * PrijatDovoznimUrademOdeslan and VeVyrizovani. UpravDovoz takes one value from the message, keeps
 * the old state and saves, and ZalogujAVytvořZprávu logs and queues the notice.
 */
using System;
using System.Security.Cryptography;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_KOND : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;
        public ZprávaC_R_KOND()
        {
            NázevTypuZprávy = "C_R_KOND";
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
                // Any state other than these two, including NarizenaKontrolaPredUvolnenim after a
                // repeated message, stops processing with an exception.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.PrijatDovoznimUrademOdeslan && dovozCP.Stav != Dovoz_CP.DovozCPStav.VeVyrizovani)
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
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // Only H69 is copied from the message. The previous state is stored before it is
            // overwritten, so PredchoziStav ends up as PrijatDovoznimUrademOdeslan or
            // VeVyrizovani.
            dovozCP.H69 = dCP.H69;
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.NarizenaKontrolaPredUvolnenim;
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }
        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;
            zpráva.Titulek = "Rozhodnutí o kontrole.";
            // The body holds only the upper-cased MRN; nothing from the parsed message is shown.
            zpráva.Obsah = string.Format("Celní úřad dovozu oznamuje deklarantovi, že byla nařízena kontrola zboží pro CP s mrn {1}.", Environment.NewLine, mrn.ToUpper());
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ432A";
            páťa.VložZprávu(zpráva);
        }
    }
}
