/*
 * Handles the import office's confirmation of a CP cancellation request. The CP found by MRN must
 * be in PredbeznaZaverecnaKontrola; QSTO09 is then copied from the message, the CP moves to
 * Stornovano and is saved, a clearance status message is stored, and the owner gets a notice.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_STOD : ZpravaZGrcDovoz
    {
        private DovozCP dovozCP;

        public ZprávaC_I_STOD()
        {
            NázevTypuZprávy = "C_I_STOD";
        }

        protected override void NačtiDovoz()
        {
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());
            if (dovozCP == null)
            {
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
                // Only PredbeznaZaverecnaKontrola passes. For example, a CP already in Stornovano
                // is rejected, so a repeated message ends with an exception.
                if (dovozCP.Stav != DovozCPStav.PredbeznaZaverecnaKontrola)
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
            // The message is parsed into a temporary CP only to take QSTO09.
            DovozCP cpTemp = DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            dovozCP.QSTO09 = cpTemp.QSTO09;
            // PredbeznaZaverecnaKontrola is kept as PredchoziStav and Stornovano becomes the
            // current state.
            dovozCP.PredchoziStav = DovozCP.Stav;
            dovozCP.Stav = DovozCPStav.Stornovano;
            páťa.UpravDovozCP(dovozCP);
            // This runs only after UpravDovozCP has stored the cancelled state.
            SaveGeniusClearanceStatusMessage(dovozCP);
        }


        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz CP s MRN {0} přesunut do stavu Nenastaven.", mrn), 0);

            DovozCP cpTemp = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // The body fills only {1}, the upper-cased MRN.
            var zpráva = new Common.Zpráva
            {
                Typ = TypZprávy.Oznámení,
                Titulek = "Informace o přijetí žádosti na zrušení CP.",
                Obsah =
                    string.Format(
                        "Celní úřad dovozu informuje o přijetí žádosti na zrušení CP s mrn {1}.",
                        Environment.NewLine, mrn.ToUpper()),
                AdresátId = (int)dovozCP.VlastnikId,
                DovozCPId = (int)dovozCP.Id,
                Mrn = dovozCP.H01,
                TypZpravy = "CZ412A"
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
