/*
 * Handles a C_R_PRID message, which records that an import declaration was accepted and moves it
 * to PrijatDovoznimUrademOdeslan. Unlike the other handlers, NačtiDovoz first tries the LRN when
 * one is present and falls back to the upper-cased MRN. UpravDovoz copies the MRN and the QRHU and
 * QPRI values from the message and saves. ZalogujAVytvořZprávu reads QPRI01 and QPRI05 from the
 * stored record, so the notice shows the message values only after UpravDovoz has copied them.
 */
using System;
using System.Security.Cryptography;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_PRID : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;

        public ZprávaC_R_PRID()
        {
            NázevTypuZprávy = "C_R_PRID";
        }

        protected override void NačtiDovoz()
        {
            if (lrn != null)
            {
                dovozCP = NačtiDovozCPSLrn(lrn);//není-li však lrn k mrn uloženo a xml jej obsahuje, načtené CP teď nesedí
            }
            // The MRN lookup runs when there is no LRN or when the LRN lookup found nothing.
            if (dovozCP == null)
            {
                dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());
            }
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
                // Four states pass directly. Any other state passes only through the exception
                // check below.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.NeuvolnenoCekaNaPrijetiNavrhuSO
                    && dovozCP.Stav != Dovoz_CP.DovozCPStav.VeVyrizovani
                    && dovozCP.Stav != Dovoz_CP.DovozCPStav.VyrizovaniCPceka
                    && dovozCP.Stav != Dovoz_CP.DovozCPStav.VyrizovaniCPpripraveno
                )
                {
                    // For example, PrijatDeklarantemPoslan with H65 equal to 1 is accepted, while
                    // the same state with any other H65 value throws.
                    if (!(dovozCP.Stav == Dovoz_CP.DovozCPStav.PrijatDeklarantemPoslan && DovozCP.H65 == (ZallaDor.Common.CeleCislo)1L))
                    {
                        throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
                    }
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
            // H01 is overwritten from the message, and it later becomes the notice's Mrn, so a
            // record found by LRN takes the MRN the message carries.
            dovozCP.H01 = dCP.H01;
            dovozCP.QRHU01 = dCP.QRHU01;
            dovozCP.QRHU03 = dCP.QRHU03;
            dovozCP.QRHU04 = dCP.QRHU04;
            dovozCP.QRHU05 = dCP.QRHU05;
            dovozCP.QPRI01 = dCP.QPRI01;
            dovozCP.QPRI05 = dCP.QPRI05;

            // The old state is stored before it is overwritten on the next line.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = Dovoz_CP.DovozCPStav.PrijatDovoznimUrademOdeslan;
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);
            Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;
            zpráva.Titulek = "Rozhodnutí o přijetí CP.";
            zpráva.Obsah = string.Format
                (@" 	Rozhodnutí o přijetí CP s mrn {1}.{0}Datum a čas přijetí celního prohlášení: {2}{0}Lhůta pro automatické propuštění CP: {3}",
            Environment.NewLine, mrn.ToUpper(),
            dovozCP.QPRI01.IsSet ? dovozCP.QPRI01.ToString("dd.MM.yyyy HH.mm.ss") : "",
            dovozCP.QPRI05.IsSet ? dovozCP.QPRI05.ToString("dd.MM.yyyy HH.mm.ss") : "neuvedena");
            zpráva.AdresátId = (int)dovozCP.VlastnikId;
            zpráva.DovozCPId = (int)dovozCP.Id;
            zpráva.Mrn = dovozCP.H01;
            zpráva.TypZpravy = "CZ428A";
            páťa.VložZprávu(zpráva);
        }
    }
}
