/*
 * Handles a C_I_VYJV message for a vývoz found by MRN. The vývoz must be in PřijatoCeliště or in
 * discrepancy resolution, and only from the latter does it move on to ČekáSeNaVysvětlení. In both
 * cases SetCUInfo records a Vyjádření entry for it. The owner gets an information message quoting
 * the ROZH01 to ROZH03 texts. All overrides share the vyvoz field loaded by NačtiVyvoz.
 */
using System;
using System.Xml;

using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_VYJV : ZpravaZGrcVyvoz
    {
        VyvozData vyvoz;

        public ZprávaC_I_VYJV() { NázevTypuZprávy = "C_I_VYJV"; }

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
            if (doklad is VyvozData)
            {
                // Any other state stops processing with an ApplicationException naming the file
                // and the state.
                if (vyvoz.Stav != VyvozStav.PřijatoCeliště && vyvoz.Stav != VyvozStav.VZakládáníAPrůběhuŘešeníNesrovnalostí) throw new ApplicationException(string.Format("Zpráva C_I_VYJV ({0}) přišla ve chvíli, kdy je vývoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vyvoz.Stav));
            }
            else throw new ApplicationException(string.Format("Zpráva C_I_VYJV ({0}) přišla pro jiný doklad než vývoz, což je nepřípustné.zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravVyvoz()
        {
            // A vývoz in PřijatoCeliště keeps its state and is not saved here. Only the
            // discrepancy state is advanced, with the old state kept in PredchoziStav.
            if (vyvoz.Stav == VyvozStav.VZakládáníAPrůběhuŘešeníNesrovnalostí)
            {
                vyvoz.PredchoziStav = vyvoz.Stav;
                vyvoz.Stav = VyvozStav.ČekáSeNaVysvětlení;
                páťa.UpravVyvoz(vyvoz);
            }

            // Zaloguj odešlou zprávu o vyjádření
            páťa.db.SetCUInfo((int)vyvoz.Id, "Vyjádření", TypDokladu.Vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vývoz s MRN {0} přesunut do stavuřešení nesrovnalostí.", mrn), TypLogu.Info);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(rozšifrovanáZpráva);

            // A missing ROZH element yields null, which the ?? fallbacks replace with empty text.
            string rozhodnutí = xmlDoc.SelectSingleNode("//ROZH01")?.InnerText;
            string odůvodnění = xmlDoc.SelectSingleNode("//ROZH02")?.InnerText;
            string poučení = xmlDoc.SelectSingleNode("//ROZH03")?.InnerText;

            Zpráva zprava = new Zpráva();
            zprava.Typ = TypZprávy.Informace;
            zprava.Titulek = "Sdělení k uplatnění práva na vyjádření";
            // {0} is a line break, {1} the uppercased MRN, and {2} to {4} the ROZH01, ROZH02 and
            // ROZH03 texts; each is empty when its element is absent.
            zprava.Obsah = string.Format("Celní úřad vývozu informuje deklaranta o právu na vyjádření k dokladu s MRN {1}.{0}{0}Rozhodnutí: {0}{2}{0}{0}Odůvodnění: {0}{3}{0}{0}Poučení: {0}{4}",
                                        Environment.NewLine, mrn.ToUpper(), rozhodnutí ?? "", odůvodnění ?? "", poučení ?? "");
            zprava.AdresátId = (int)vyvoz.VlastnikId;
            zprava.VyvozId = (int)vyvoz.Id;
            zprava.Mrn = vyvoz.H01;

            zprava.TypZpravy = "CZ532A";

            páťa.VložZprávu(zprava);
        }
    }
}
