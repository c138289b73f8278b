/*
 * Handles a C_I_ODCHV message for a vývoz found by its MRN. Only a vývoz in PřijatoNaCú is
 * accepted. It takes H71 from the message and moves into the discrepancy-resolution state. Its
 * owner then gets a warning message quoting the H70 text. The vyvoz field set by NačtiVyvoz is the
 * one the other overrides read and update.
 */
using System;
using System.Xml;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_ODCHV : ZpravaZGrcVyvoz
    {
        VyvozData vyvoz;

        public ZprávaC_I_ODCHV() { NázevTypuZprávy = "C_I_ODCHV"; }

        protected override void NačtiVyvoz()
        {
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn));

            vlastníkId = vyvoz.VlastnikId;

            Vyvoz = vyvoz;
        }

        protected override void OtestujStav()
        {
            if (vyvoz != null)
            {
                if (vyvoz.Stav != VyvozStav.PřijatoNaCú) throw new ApplicationException(string.Format("Zpráva C_I_ODCHV ({0}) přišla ve chvíli, kdy je vývoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vyvoz.Stav));
            }
            else throw new ApplicationException(string.Format("Zpráva C_I_ODCHV ({0}) přišla pro jiný doklad než vývoz, což je nepřípustné.zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravVyvoz()
        {
            // The whole decrypted message is parsed into a VyvozData, but only H71 is taken from
            // it. The current state is saved into PredchoziStav before the change; C_I_CHB
            // handling restores from that field.
            VyvozData vytažená = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);

            vyvoz.H71 = vytažená.H71;
            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.VZakládáníAPrůběhuŘešeníNesrovnalostí;

            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vývoz s MRN {0} přesunut do stavuřešení nesrovnalostí.", mrn), TypLogu.Info);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(rozšifrovanáZpráva);

            string termín = xmlDoc.SelectSingleNode("//H70").InnerText;

            Zpráva zprava = new Zpráva();
            zprava.Typ = TypZprávy.Varování;
            zprava.Titulek = "Řešení nesrovnalostí";
            // In the format string, {0} is a line break, {1} the uppercased MRN and {2} the H70
            // text.
            zprava.Obsah = string.Format("Celní správa Vás vyzývá, abyste se dostavili na celní úřad odeslání k projednání odchylek vývozu s MRN {1}, resp. abyste doložili, jak a kde bylo zboží deklarováno, neboť při dodání zboží byly zjištěny rozdíly.{0}{0}Datum oznámení odchylek: {2}{0}", Environment.NewLine, mrn.ToUpper(), termín ?? "");
            zprava.AdresátId = (int)vyvoz.VlastnikId;
            zprava.VyvozId = (int)vyvoz.Id;
            zprava.Mrn = vyvoz.H01;

            zprava.TypZpravy = "CZ519A";
            páťa.VložZprávu(zprava);
        }
    }
}
