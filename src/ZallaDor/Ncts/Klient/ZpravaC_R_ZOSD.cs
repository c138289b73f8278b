/*
 * Handles the customs decision that rejects a change to an SD. The SD found by MRN must be in
 * PoZamítnutíOpravy, and the record is rebuilt from its received document when that parses. AOSD18
 * and AOSD22 are then taken from the decision, the SD moves to PřijatoZDC and is saved, and the
 * owner gets a notice.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_ZOSD : ZpravaZGrcDovoz
    {

        private DovozSD dovozSD;

        public ZprávaC_R_ZOSD()
        {
            NázevTypuZprávy = "C_R_ZOSD";
        }

        protected override void NačtiDovoz()
        {
            dovozSD = NačtiDovozSDSMrn(mrn.ToUpper());
            if (dovozSD == null)
            {
                throw new ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt SD s MRN = {0}.", mrn));
            }
            this.vlastníkId = dovozSD.VlastnikId;
            DovozSD = dovozSD;
        }

        protected override void OtestujStav()
        {
            if (dovozSD != null)
            {
                // Any state other than PoZamítnutíOpravy ends processing.
                if (dovozSD.Stav != DovozSDStav.PoZamítnutíOpravy)
                {
                    throw new ApplicationException(
                        string.Format(
                            "Zpráva C_R_ZOSD ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.",
                            názevSouboru, DovozSD.Stav));
                }
            }
            else
            {
                throw new ApplicationException(
                    string.Format(
                        "Zpráva C_R_ZOSD ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                        názevSouboru));
            }
        }

        protected override void UpravDovoz()
        {
            // The decision is parsed first; only its AOSD18 and AOSD22 are used.
            DovozSD sd = Dovoz.DovozSD.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            try
            {
                // On success the loaded record is replaced by one parsed from PrijatyDoklad, so
                // what gets saved is the received version plus the two copied fields and the new
                // state.
                dovozSD = Dovoz.DovozSD.Parse(páťa.Číselníky, dovozSD.PrijatyDoklad);
            }
            catch
            {
                //pokud jde o vytvoření SD v režimu NCTS export, tak nemusí existovat přijatý doklad Dovoz.DovozSD
            }

            dovozSD.AOSD18 = sd.AOSD18;
            dovozSD.AOSD22 = sd.AOSD22;
            // This reads the DovozSD property, which NačtiDovoz set to the loaded record, so
            // PredchoziStav gets PoZamítnutíOpravy and not a state from the reparsed copy.
            dovozSD.PredchoziStav = DovozSD.Stav;
            dovozSD.Stav = DovozSDStav.PřijatoZDC;
            // The SD is passed by ref, so the save can replace the object dovozSD refers to before
            // the notice reads its Id and AOSD01.
            páťa.UpravDovozSD(ref dovozSD);
        }


        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Dovoz SD s MRN {0} přesunut do stavu Zamítnuta oprava.", mrn), 0);

            var zpráva = new Common.Zpráva
            {
                Typ = TypZprávy.Oznámení,
                Titulek = "Rozhodnutí o zamítnutí změny SD",
                Obsah =
                    string.Format(
                        "Celní úřad zaslal rozhodnutí o zamítnutí změny SD.{0}{0}",
                        Environment.NewLine),
                AdresátId = (int)dovozSD.VlastnikId,
                DovozSDId = (int)dovozSD.Id,
                Mrn = dovozSD.AOSD01,
                TypZpravy = "CZ386A"
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
