/*
 * Handles a discrepancy notice (C_I_PATV) for an export declaration found by MRN. Every state
 * except OPRV and PATVZamítnut is accepted. UpravVyvoz copies only PAT02 from the parsed message
 * onto the stored export, moves it to Nesrovnalost while keeping the old state, saves it, and
 * records a CZ602A timestamp message. ZalogujAVytvořZprávu then inserts a notice that quotes the
 * investigation date and the decision, reasoning and instruction texts.
 */
using System;
using System.Xml;
using Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vystup_EXS;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_PATV : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz = null;


        public ZprávaC_I_PATV()
            : base()
        {
            NázevTypuZprávy = "C_I_PATV";
        }

        protected override void NačtiVyvoz()
        {
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());
            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn.ToUpper()));
            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        protected override void OtestujStav()
        {
            // Only OPRV and PATVZamítnut are rejected. A null vyvoz, left by a failed load, throws
            // in the else branch.
            if (vyvoz != null)
                if (vyvoz.Stav == VyvozStav.OPRV || vyvoz.Stav == VyvozStav.PATVZamítnut)
                    throw new ApplicationException(string.Format("Zpráva C_I_PATV ({0}) přišla ve chvíli, kdy je vývoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, (object)vyvoz.Stav));
                else { }
            else throw new ApplicationException(string.Format("Zpráva C_I_PATV ({0}) přišla pro jiný doklad než vývoz, což je nepřípustné.zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravVyvoz()
        {
            // This local variable hides the field, and only its PAT02 value is used.
            VyvozData vyvoz = VyvozData.Parse(páťa.Číselníky, rozšifrovanáZpráva, false);


            this.vyvoz.PAT02 = vyvoz.PAT02;

            // The current state is copied to PredchoziStav before it is overwritten, so it can be
            // restored later.
            this.vyvoz.PredchoziStav = this.vyvoz.Stav;
            this.vyvoz.Stav = VyvozStav.Nesrovnalost;
            páťa.UpravVyvoz(this.vyvoz);

            // The second argument is TDKL07 when H16N equals "1", and REP07N otherwise. The record
            // is linked by MRN H01, owner id and export id.
            DoTimeStampMessage("CZ602A", this.vyvoz.H16N == "1" ? this.vyvoz.TDKL07 : this.vyvoz.REP07N, podepsanáZpráva, this.vyvoz.H01, this.vyvoz.VlastnikId, this.vyvoz.Id);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, String.Format("Vývoz s MRN {0} přesunut do stavuřešení nesrovnalostí.", mrn.ToUpper()), 0);

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(this.rozšifrovanáZpráva);
            // Each value is the first matching node anywhere in the message, and a missing node
            // prints as empty text.
            string datum = xml.SelectSingleNode("//PAT02")?.InnerText;
            string rozhodnutí = xml.SelectSingleNode("//ROZH01")?.InnerText;
            string duvodnění = xml.SelectSingleNode("//ROZH02")?.InnerText;
            string poučení = xml.SelectSingleNode("//ROZH03")?.InnerText;

            var z = new ZallaDor.Ncts.Common.Zpráva();
            z.Typ = TypZprávy.Oznámení;
            z.Titulek = "Řešení nesrovnalostí";
            z.Obsah = String.Format("Celní správa Vás vyzývá, abyste se dostavili na celní úřad odeslání k projednání nesrovnalostí vývozu s MRN {1}, resp. abyste doložili, jak a kde bylo zboží deklarováno, neboť při dodání zboží byly zjištěny rozdíly.{0}{0}Datum zahájení šetření: {2}{0}{0}Rozhodnutí: {0}{3}{0}{0}Odůvodnění: {0}{4}{0}{0}Poučení: {0}{5}", Environment.NewLine, mrn.ToUpper(), datum != null ? datum : "", rozhodnutí != null ? rozhodnutí : "", duvodnění != null ? duvodnění : "", poučení != null ? poučení : "");
            z.AdresátId = vyvoz.VlastnikId;
            z.VyvozId = vyvoz.Id;
            z.Mrn = vyvoz.H01;
            z.TypZpravy = "CZ602A";
            páťa.VložZprávu(z);

        }
    }
}
