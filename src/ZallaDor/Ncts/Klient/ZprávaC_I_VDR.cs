/*
 * Handles a C_I_VDR message for an issued transit declaration found by its upper-cased MRN,
 * accepted only in state Odesláno or PřiděleníMRN. UpravTranzit copies PAT02, PAT03 and CODP01
 * from the parsed message, moves the record to NotifikaceŘešeníNesrovnalosti, saves it and calls
 * DoTimeStampMessage with the signed message. ZalogujAVytvořZprávu then logs the event. It reads
 * dates and optional decision texts from the decrypted XML and queues a CZ036A message for the
 * owner.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_VDR : ZpravaZGrcTranzit
    {
        private TcpVydane tcpv = null;

        public ZprávaC_I_VDR() : base()
        {
            NázevTypuZprávy = "C_I_VDR";
        }

        protected override void NačtiTcp()
        {
            tcpv = NačtiTcpVydanéSMrn(mrn.ToUpper());
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", mrn));
            vlastníkId = tcpv.VlastnikId;
            Tcp = tcpv;
        }

        protected override void OtestujStav()
        {
            if (tcpv != null)
            {
                // Either of the two listed states passes; any other raises an exception that
                // carries the file name and the current state.
                if (tcpv.Stav != TcpVydaneStav.Odesláno && tcpv.Stav != TcpVydaneStav.PřiděleníMRN)
                    throw new ApplicationException(string.Format("Zpráva C_I_VDR ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování" +
                        "zprávy bylo ukončeno.", názevSouboru, tcpv.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_I_VDR ({0}) přišla pro tranzit přijatý, což je nepřípustné." +
                    "zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravTranzit()
        {
            TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // Only these three fields are taken from the message; the rest of the stored record is
            // kept as loaded.
            tcpv.PAT02 = novýTcpv.PAT02;
            tcpv.PAT03 = novýTcpv.PAT03;
            tcpv.CODP01 = novýTcpv.CODP01;

            tcpv.PredchoziStav = tcpv.Stav;
            tcpv.Stav = TcpVydaneStav.NotifikaceŘešeníNesrovnalosti;
            páťa.UpravTcpVydané(tcpv);

            // Runs after the save and passes the signed message rather than the decrypted one,
            // together with the record's TP07, the MRN from H01, the owner and the id.
            DoTimeStampMessage("CZ102A", tcpv.TP07, podepsanáZpráva, tcpv.H01, (int)tcpv.VlastnikId, (int)tcpv.Id);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} přesunut do stavu" +
						"řešení nesrovnalostí.", mrn), 0);

            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(rozšifrovanáZpráva);

            // PAT02 and PAT03 are required: if either is absent, SelectSingleNode returns null and
            // InnerText throws.
            string pat02 = xdoc.SelectSingleNode("//PAT02").InnerText;
            string pat03 = xdoc.SelectSingleNode("//PAT03").InnerText;

            XmlNode node;
            node = xdoc.SelectSingleNode("//ROZH01");
            // The ROZH elements are optional; a missing one becomes null instead of causing an
            // exception.
            string rozh01 = node != null ? node.InnerText : null;
            node = xdoc.SelectSingleNode("//ROZH02");
            string rozh02 = node != null ? node.InnerText : null;
            node = xdoc.SelectSingleNode("//ROZH03");
            string rozh03 = node != null ? node.InnerText : null;

            // True when all three decision texts are null or empty; the decision section is then
            // left out entirely.
            bool žádnéRozh = string.IsNullOrEmpty(rozh01) && string.IsNullOrEmpty(rozh02) && string.IsNullOrEmpty(rozh03);

            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.Nová;
            zpráva.Titulek = "Výzva k prokázání skutečností";
            // {0} is the newline, {1} the upper-cased MRN, {2} the PAT02 date and {3} the PAT03
            // deadline.
            zpráva.Obsah = string.Format("Celní úřad odeslání Vás vyzývá k prokázání skutečností potřebných pro správné stanovení dovozního cla u neukončeného " +
                        "TCP s MRN {1}." +
                        "Datum zahájení šetření: {2}{0}" +
                        "Lhůta pro odpověď HP:   {3}{0}", Environment.NewLine, mrn.ToUpper(), pat02 ?? "", pat03 ?? "");
            if (!žádnéRozh)
            {
                // Wraps the existing text and appends a decision section, adding each part only
                // when its element exists. An element that is present but empty still prints its
                // label with a blank value, as long as another element has text. For example,
                // ROZH01 with text plus an empty ROZH03 gives the heading, a description line and
                // an empty instruction line.
                zpráva.Obsah = string.Format("{1}{0}{0}Rozhodnutí:{0}{2}{3}{4}", Environment.NewLine, zpráva.Obsah,
                        rozh01 != null ? string.Format("Popis rozhodnutí: {1}{0}", Environment.NewLine, rozh01) : "",
                        rozh02 != null ? string.Format("Odůvodnění rozhodnutí: {1}{0}", Environment.NewLine, rozh02) : "",
                        rozh03 != null ? string.Format("Poučení: {1}{0}", Environment.NewLine, rozh03) : "");
            }
            zpráva.AdresátId = (int)tcpv.VlastnikId;
            zpráva.TcpVydanéId = (int)tcpv.Id;
            zpráva.Mrn = tcpv.H01;
            zpráva.TypZpravy = "CZ036A";
            páťa.VložZprávu(zpráva);
        }
    }
}
