/*
 * Handles a C_R_NPRD message, which refuses release of an import declaration found by MRN into the
 * proposed procedure. It moves the declaration to NeuvolnenoNavrzenyDovoznyRezim. NačtiDovoz sets
 * the dovozCP field used afterwards. UpravDovoz copies three QPRO values from the message and
 * saves. ZalogujAVytvořZprávu parses the message again to list each FE error entry in the notice
 * sent to the owner.
 */
using System;
using System.Security.Cryptography;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_NPRD : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;

        public ZprávaC_R_NPRD()
        {
            NázevTypuZprávy = "C_R_NPRD";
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
                // Accepted states are NarizenaKontrolaPredUvolnenim and
                // PrijatDovoznimUrademOdeslan; any other state throws.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.NarizenaKontrolaPredUvolnenim && dovozCP.Stav != Dovoz_CP.DovozCPStav.PrijatDovoznimUrademOdeslan)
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
            // QPRO03 is not copied; only QPRO01, QPRO02 and QPRO04 replace the stored values.
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            dovozCP.QPRO01 = dCP.QPRO01;
            dovozCP.QPRO02 = dCP.QPRO02;
            dovozCP.QPRO04 = dCP.QPRO04;
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.NeuvolnenoNavrzenyDovoznyRezim;
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            // The error block is built from the FE entries in the message. Each entry starts with
            // a line break, adds one labelled line per filled part and ends with another break.
            // For example, an entry with only FE01 set yields NewLine, "Kód chyby:" plus the code,
            // NewLine, NewLine.
            string FECh = "";
            foreach (Dovoz_CP.FE fe in dCP.FE)
            {
                FECh += Environment.NewLine;
                if (fe.FE01.IsSet)
                {
                    FECh += "Kód chyby:" + fe.FE01.ToString() + Environment.NewLine;
                }
                // The text parts FE02–FE04 are written only when non-null and non-empty, while
                // FE01 is written according to its IsSet flag.
                if (fe.FE02 != null && fe.FE02.Length > 0)
                {
                    FECh += "Ukazatel:" + fe.FE02 + Environment.NewLine;
                }
                if (fe.FE03 != null && fe.FE03.Length > 0)
                {
                    FECh += "Důvod:" + fe.FE03 + Environment.NewLine;
                }
                if (fe.FE04 != null && fe.FE04.Length > 0)
                {
                    FECh += "Původní hodnota:" + fe.FE04 + Environment.NewLine;
                }
                FECh += Environment.NewLine;
            }

            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;
            zpráva.Titulek = "Rozhodnutí o nepropuštění zboží do navrženého dovozního režimu.";
            // {2} receives the error block right after the sentence, so a message with no FE
            // entries leaves the sentence alone.
            zpráva.Obsah = string.Format("Celní úřad dovozu oznamuje deklarantovi rozhodnutí o nepropuštění zboží do navrženého režimu pro CP s mrn {1}.{2}", Environment.NewLine, mrn.ToUpper(), FECh);
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ451A";
            páťa.VložZprávu(zpráva);
        }
    }
}
