/*
 * Applies a C_I_VOP correction notice to an export. It serialises the stored export to XML and
 * merges the incoming message into it. It then rebuilds the export from the merged XML, moves it
 * to Registrováno_MRN_Dořešení_celních_rozdílů and saves it. It finally writes a log entry and a
 * CZ598A notice that list the correction date, the notice text and every recorded difference.
 * Because the export is rebuilt, the notice reads its QOP fields from the merged data.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Tools;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaC_I_VOP : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz;

        public ZprávaC_I_VOP()
        {
            NázevTypuZprávy = "C_I_VOP";
        }

        protected override void NačtiVyvoz()
        {
            // The MRN is upper-cased before the lookup; if no export is found, processing ends
            // with an exception.
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());

            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn));

            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        protected override void UpravVyvoz()
        {
            // Převedu doklad do textu
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            // The export is written under a root element named "root" so that XDocument can parse
            // it back.
            vyvoz.ToXml("root").WriteTo(xw);

            // Spojím data ze zprávy s daty dokladu
            XDocument originalXml = XDocument.Parse(sw.ToString(), LoadOptions.None);
            XDocument zprávaXml = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            // Both roots go to UpdateOriginalXml, and the merged result is then read back from
            // originalXml.
            UpdateOriginalXml(originalXml.Root, zprávaXml.Root);

            XmlDocument xmlToParse = new XmlDocument();
            xmlToParse.LoadXml(originalXml.ToString());

            // The rebuilt object replaces both vyvoz and Vyvoz, so all later reads, including
            // PredchoziStav on the next line, use the merged data.
            vyvoz = new VyvozData(páťa.Číselníky, xmlToParse);
            Vyvoz = vyvoz;

            vyvoz.PredchoziStav = vyvoz.Stav;
            vyvoz.Stav = VyvozStav.Registrováno_MRN_Dořešení_celních_rozdílů;

            // Uložím to
            páťa.UpravVyvoz(vyvoz);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Zapíšu informaci do logu
            string s = string.Format("CÚ informuje o opravě na základě ustanovení § 17 odst. 2 celního zákona pro Vývoz s MRN {1}.{0}Datum provedení opravy: {2}{0}Vyrozumění o opravě: {0}{3}{0}{0}", Environment.NewLine, vyvoz.H01, vyvoz.QOP01.IsSet ? vyvoz.QOP01.ToString("dd.MM.yyyy") : "", vyvoz.QOP05);
            s += string.Format("Rozdíly po opravě dle §17:{0}{0}", Environment.NewLine);
            int i = 1;
            // Differences are numbered from 1. Each one lists its change type and element code,
            // then adds the item number, box, old value and new value only when present, and ends
            // with a blank line.
            foreach(QOPROZ qr in vyvoz.QOPROZ)
            {
                s += string.Format("{1}.{0}", Environment.NewLine, i);
                s += string.Format("Typ změny: {1}{0}", Environment.NewLine, TranslateTypZmenyQKS(qr.QOPROZ01));
                s += string.Format("Kód elementu: {1}{0}", Environment.NewLine, qr.QOPROZ04);
                if (qr.QOPROZ02.IsSet)
                    s += string.Format("Číslo položky zboží: {1}{0}", Environment.NewLine, qr.QOPROZ02);
                if (!string.IsNullOrEmpty(qr.QOPROZ03))
                    s += string.Format("Označení kolonky JSD: {1}{0}", Environment.NewLine, qr.QOPROZ03);
                if (!string.IsNullOrEmpty(qr.QOPROZ05))
                    s += string.Format("Původní hodnota: {1}{0}", Environment.NewLine, qr.QOPROZ05);
                if (!string.IsNullOrEmpty(qr.QOPROZ06))
                    s += string.Format("Nová hodnota: {1}{0}", Environment.NewLine, qr.QOPROZ06);
                s += Environment.NewLine;
                i++;
            }
            páťa.db.ZapišDoLogu(-1, s, 0);

            // Vytvořím poznámku pro celníka
            Common.Zpráva p = new Common.Zpráva();
            p.Titulek = "Vyrozumění o opravě";
            p.Obsah = s;
            p.AdresátId = (int)vyvoz.VlastnikId;
            p.VyvozId = (int)vyvoz.Id;
            p.Mrn = vyvoz.H01;
            p.TypZpravy = "CZ598A";
            // Zapíšu zprávu do databáze
            páťa.VložZprávu(p);
        }

        /// <summary>
        /// Matches the code case-insensitively: C, D, U and O get their own labels, and any other
        /// value becomes "neuvedeno". A null code throws on ToUpper.
        /// </summary>
        private string TranslateTypZmenyQKS(string code)
        {
            switch (code.ToUpper())
            {
                case "C":
                    return "Nová";
                case "D":
                    return "Smazáno";
                case "U":
                    return "Změna";
                case "O":
                    return "Jiné";
                default:
                    return "neuvedeno";
            }
        }
    }
}
