/*
 * Handles registration of a submitted import CP. The CP is found by LRN when one came with the
 * message, otherwise by MRN, and it must be in state Odesláno. The assigned H01 and QREG01 are
 * copied from the message, and the CP moves to Zaevidovano and is saved. A clearance status
 * message is then stored, and the owner is told which LRN got which MRN.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_REGD : ZpravaZGrcDovoz
    {
        private DovozCP dovozCP;

        public ZprávaC_I_REGD()
        {
            NázevTypuZprávy = "C_I_REGD";
        }

        protected override void NačtiDovoz()
        {
            // When an LRN is present it is tried first. The MRN lookup below runs only when there
            // is no LRN or the LRN lookup returns nothing.
            if (lrn != null)
            {
                dovozCP = NačtiDovozCPSLrn(lrn);
            }

            if (dovozCP == null)
            {
                dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());
            }
            
            if (dovozCP == null)
            {
                // The error names only the MRN, even when an LRN lookup also failed.
                throw new ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));
            }
            this.vlastníkId = dovozCP.VlastnikId;
            DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                if (dovozCP.Stav != DovozCPStav.Odesláno)
                {
                    throw new ApplicationException(
                        string.Format(
                            "Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování" +
                            "zprávy bylo ukončeno.", názevSouboru, dovozCP.Stav, NázevTypuZprávy));
                }
            }
            else
            {
                throw new ApplicationException(
                    string.Format(
                        "Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                        NázevTypuZprávy));
            }
        }

        protected override void UpravDovoz()
        {
            var cpTemp = DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);


            // H01 is overwritten with the value from the registration message, and the notice
            // below uses it as its Mrn.
            dovozCP.H01 = cpTemp.H01;
            dovozCP.QREG01 = cpTemp.QREG01;
            dovozCP.PredchoziStav = DovozCP.Stav;
            // Worked example: Odesláno goes into PredchoziStav and Stav becomes Zaevidovano before
            // the save.
            dovozCP.Stav = DovozCPStav.Zaevidovano;
            páťa.UpravDovozCP(dovozCP);
            // This runs only after UpravDovozCP has stored the new state.
            SaveGeniusClearanceStatusMessage(dovozCP);

        }


        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);

            DovozCP cpTemp = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // When lrn is null, lrn?.ToUpper() yields null, which string.Format prints as empty
            // text, so the LRN part of the body is blank.
            var zpráva = new Common.Zpráva
            {
                Typ = TypZprávy.Oznámení,
                Titulek = "Informace o registraci dovozního CP",
                Obsah =
                    string.Format(
                        "Celní úřad dovozu oznamuje deklarantovi zaregistrování podaného CP s LRN {2} a přidělení registračního čísla MRN {1}.",
                        Environment.NewLine, mrn.ToUpper(), lrn?.ToUpper()),
                AdresátId = (int)dovozCP.VlastnikId,
                DovozCPId = (int)dovozCP.Id,
                Mrn = dovozCP.H01,
                TypZpravy = "CZ416A"
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
