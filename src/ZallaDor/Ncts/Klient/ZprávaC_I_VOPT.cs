/*
 * Handles a C_I_VOPT message for an issued transit declaration found by its upper-cased MRN,
 * accepted only in state Odesláno. UpravTranzit merges the decrypted message XML into the record's
 * own XML and rebuilds the record from the result. It saves the record and stores an "Opraveno CU"
 * note, without setting Stav explicitly. ZalogujAVytvořZprávu logs the event and builds a CZ079A
 * message. Its body holds the correction date and the notice text, followed by an HTML table with
 * one row per QOPROZ element.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;

using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_VOPT : ZpravaZGrcTranzit
    {
        private TcpVydane tcpv = null;

        public ZprávaC_I_VOPT() : base()
        {
            NázevTypuZprávy = "C_I_VOPT";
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
                if (tcpv.Stav != TcpVydaneStav.Odesláno)
                    throw new ApplicationException(string.Format("Zpráva C_I_VOPT ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování" +
                        "zprávy bylo ukončeno.", názevSouboru, tcpv.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_I_VOPT ({0}) přišla pro tranzit přijatý, což je nepřípustné." +
                    "zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravTranzit()
        {

            StringWriter sw = new StringWriter();
            XmlTextWriter w = new XmlTextWriter(sw);
            // The stored record is written out under an element named root so it can be merged
            // with the message as an XDocument.
            tcpv.ToXml("root").WriteTo(w);
            XDocument orig = XDocument.Parse(sw.ToString(), LoadOptions.None),
                new_stuff = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            // orig is read again afterwards, so the merged result is taken from the original tree.
            UpdateOriginalXml(orig.Document.Root, new_stuff.Document.Root);
            XmlDocument fin = new XmlDocument();
            fin.LoadXml(orig.ToString());
            TcpVydane novýTcpv = new TcpVydane(páťa.Číselníky, fin);
            // Both the shared Tcp and the local tcpv point at the rebuilt object, so the save and
            // the message step both see the merged data.
            Tcp = tcpv = novýTcpv;

            páťa.UpravTcpVydané(tcpv);
            // The note is written after the save and is keyed by the Id of the rebuilt record.
            páťa.db.SetCUInfo((int)tcpv.Id, "Opraveno CU", TypDokladu.Neurčen);

        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} přesunut do stavu" +
                        "Opraveno CÚ.", mrn), 0);
            // vytvorim zpravu CZ079A
            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.Informativní;
            zpráva.Titulek = "Vyrozumění o opravě na základě ustanovení § 17 odst. 2 celního zákona";
            zpráva.Obsah = string.Format("CÚ odeslání zasílá držiteli režimu aktuální data TCPV po provedení opravy u dokladu s MRN {1}." +
                "{0}{0}", Environment.NewLine, mrn);

            XDocument xml = XDocument.Parse(rozšifrovanáZpráva);
            // Descendants searches at any depth, and FirstOrDefault yields null when nothing
            // matches, so a missing date or notice prints as an empty string.
            XElement dat = xml.Descendants("QOP01DT").FirstOrDefault();
            XElement odu = xml.Descendants("QOP05").FirstOrDefault();

            // {10} is the date and {11} the notice text, while {1} to {9} open the table and its
            // header row, so the header follows the text.
            zpráva.Obsah += string.Format("{0}Datum a čas provedení opravy: {10}{0}Vyrozumění o opravě:{0}" +
                    "{11}{0}" + "{1}{2}{3}{4}{5}{6}{7}{8}{9}{0}",
                    Environment.NewLine,
                    "<table>",
                    "   <tr>",
                    "       <th>Typ změny</th>",
                    "       <th>Č. pol. zb.</th>",
                    "       <th>Označení k. JSD</th>",
                    "       <th>Kód elementu</th>",
                    "       <th>Původní hodnota</th>",
                    "       <th>Nová hodnota</th>",
                    "   </tr>",
                    dat != null ? dat.Value : "",
                    odu != null ? odu.Value : "");

            // Each QOPROZ element adds one row, and a missing child becomes an empty cell; with no
            // QOPROZ elements, the table has only its header.
            foreach (var prvek in xml.Descendants("QOPROZ"))
            {
                zpráva.Obsah += string.Format(
                    "   <tr>" +
                    "       <td>{1}</td>" +
                    "       <td>{2}</td>" +
                    "       <td>{3}</td>" +
                    "       <td>{4}</td>" +
                    "       <td>{5}</td>" +
                    "       <td>{6}</td>" +
                    "   </tr>{0}",
                    Environment.NewLine,
                    prvek.Element("QOPROZ01") != null ? prvek.Element("QOPROZ01").Value : "",
                    prvek.Element("QOPROZ02") != null ? prvek.Element("QOPROZ02").Value : "",
                    prvek.Element("QOPROZ03") != null ? prvek.Element("QOPROZ03").Value : "",
                    prvek.Element("QOPROZ04") != null ? prvek.Element("QOPROZ04").Value : "",
                    prvek.Element("QOPROZ05") != null ? prvek.Element("QOPROZ05").Value : "",
                    prvek.Element("QOPROZ06") != null ? prvek.Element("QOPROZ06").Value : "");
            }

            // Closes the table opened in the header string, so it must come after the row loop.
            zpráva.Obsah += "</table>";
            zpráva.AdresátId = (int)tcpv.VlastnikId;
            zpráva.TcpVydanéId = (int)tcpv.Id;
            zpráva.Mrn = tcpv.H01;
            zpráva.TypZpravy = "CZ079A";
            páťa.VložZprávu(zpráva);
        }
    }
}
