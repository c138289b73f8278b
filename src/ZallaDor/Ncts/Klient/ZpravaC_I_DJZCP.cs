/*
 * Processes an incoming customs message for an import CP found by its MRN, by overriding the steps
 * of the base message handler. The load step puts the CP into a field that the later steps share,
 * and it fails if no CP is found. The state check accepts only a CP in Zpracovano. The update step
 * then moves the CP to Schvalovani, and the last step logs this and notifies the owner.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Handles acceptance of a CP correction request; accepted only from Zpracovano and moves the
    /// CP to Schvalovani.
    /// </summary>
    class ZprávaC_I_DJZCP : ZpravaZGrcDovoz
    {
        /// <summary>
        /// Null until NačtiDovoz loads it, after which the other overrides read it.
        /// </summary>
        private DovozCP dovozCP;

        public ZprávaC_I_DJZCP()
        {
            NázevTypuZprávy = "C_I_DNCP";
        }

        protected override void NačtiDovoz()
        {
            // The MRN is upper-cased for the lookup, but the error message shows it as received.
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());
            if (dovozCP == null)
            {
                throw new ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt Dovoz CP s MRN = {0}.", mrn));
            }
            // The owner id and the DovozCP base property are both set from the loaded record.
            this.vlastníkId = dovozCP.VlastnikId;
            DovozCP = dovozCP;
        }

        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                // Any other state, such as Schvalovani after a repeated message, stops processing.
                if (dovozCP.Stav != DovozCPStav.Zpracovano)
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
            // The whole message is parsed, but only QDNCP09 is copied, so the other stored fields
            // stay as they were.
            DovozCP cpTemp = DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            dovozCP.QDNCP09 = cpTemp.QDNCP09;
            // Given the state check, the previous state recorded here is Zpracovano.
            dovozCP.PredchoziStav = dovozCP.Stav;
            dovozCP.Stav = DovozCPStav.Schvalovani;
            // The clearance status message is saved after the CP, so it reflects the new state.
            páťa.UpravDovozCP(dovozCP);
            SaveGeniusClearanceStatusMessage(dovozCP);
        }


        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("DovozCP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);

            // This parse result is not used in the notification below.
            DovozCP cpTemp = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            var zpráva = new Common.Zpráva
            {
                Typ = TypZprávy.Oznámení,
                Titulek = "Informace o přijetí žádosti na opravu CP.",
                Obsah =
                    string.Format(
                        "Celní úřad dovozu oznamuje přijetí žádosti na opravu CP s MRN {1}.",
                        Environment.NewLine, mrn.ToUpper()),
                AdresátId = (int)dovozCP.VlastnikId,
                DovozCPId = (int)dovozCP.Id,
                Mrn = dovozCP.H01,
                TypZpravy = "CZ424A",
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
