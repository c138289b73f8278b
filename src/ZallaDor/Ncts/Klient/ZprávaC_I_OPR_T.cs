/*
 * Handles an incoming C_I_OPR_T message for an issued transit declaration found by its upper-cased
 * MRN. NačtiTcp loads the record into tcpv and Tcp. OtestujStav rejects it while it is still
 * Rozpracováno. UpravTranzit merges the decrypted message XML into the record's own XML and saves
 * the rebuilt record in state KontrolaÚdajů. ZalogujAVytvořZprávu logs the event and queues an
 * informational CZ004A message for the owner. The last three all use tcpv, which only NačtiTcp
 * fills, so it has to run first.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;   //  slouzi pro nahrazeni  xmldata:pro

using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_OPR_T : ZpravaZGrcTranzit
    {
        /// <summary>
        /// Assigned by NačtiTcp and replaced by UpravTranzit; while it is still null, OtestujStav
        /// throws.
        /// </summary>
        private TcpVydane tcpv = null;

        public ZprávaC_I_OPR_T() : base()
        {
            NázevTypuZprávy = "C_I_OPR_T";
        }

        protected override void NačtiTcp()
        {
            // The MRN is upper-cased for the lookup, and a miss throws, so later steps never get a
            // null record.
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
                // Only Rozpracováno is rejected; every other state goes on to UpravTranzit.
                if (tcpv.Stav == TcpVydaneStav.Rozpracováno)
                    throw new ApplicationException(string.Format("Zpráva C_I_OPR ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování" +
                        "zprávy bylo ukončeno.", názevSouboru, tcpv.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_I_OPR ({0}) přišla pro tranzit vydaný, což je nepřípustné." +
                    "zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravTranzit()
        {
                StringWriter sw = new StringWriter();
                XmlTextWriter w = new XmlTextWriter(sw);
                // Serializes the stored record under an element named root so it can be merged
                // with the message as an XDocument.
                tcpv.ToXml("root").WriteTo(w);
                XDocument orig = XDocument.Parse(sw.ToString(), LoadOptions.None),
                    new_stuff = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
                // orig is read again after this call, so the merged result is taken from the
                // original tree.
                UpdateOriginalXml(orig.Document.Root, new_stuff.Document.Root);
                XmlDocument fin = new XmlDocument();
                fin.LoadXml(orig.ToString());
                // A new TcpVydane is built from the merged XML instead of patching fields on the
                // loaded object.
                TcpVydane novýTcpv = new TcpVydane(páťa.Číselníky, fin);

                // The prior state has to be read from the old object before tcpv is overwritten
                // below.
                novýTcpv.PredchoziStav = tcpv.Stav;
                novýTcpv.Stav = TcpVydaneStav.KontrolaÚdajů;   // je opravovano, pokud je jeste v tranzitu

                tcpv = novýTcpv;

            páťa.UpravTcpVydané(tcpv);
        }       

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} obdržel Informace o provedení opravy.", mrn), 0);

            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(rozšifrovanáZpráva);

            // Both elements are required: if one is missing, SelectSingleNode returns null and
            // InnerText throws.
            string qopr02 = xdoc.SelectSingleNode("//QOPR01").InnerText;
            string qopr05 = xdoc.SelectSingleNode("//QOPR04").InnerText;
            
            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.Informativní;
            zpráva.Titulek = "Informace o provedení opravy";
            // {0} is the newline, {1} the upper-cased MRN, and {2} and {3} the two values read
            // above.
            zpráva.Obsah = string.Format("Celní správa Vás informuje o provedení opravy tranzitu přijatého s mrn {1}." +
                "{0}{0}Datum a čas provedení opravy: {2}{0}{0}Odůvodnění: {0}{3}", Environment.NewLine, mrn.ToUpper(), qopr02 ?? "", qopr05 ?? ""); 

            zpráva.AdresátId = (int)tcpv.VlastnikId;
            // The declaration was looked up as issued, so its id is stored in TcpVydanéId.
            zpráva.TcpVydanéId = (int)tcpv.Id;
            // Mrn is taken from the record's H01, not from the incoming mrn string.
            zpráva.Mrn = tcpv.H01;
            zpráva.TypZpravy = "CZ004A";
            páťa.VložZprávu(zpráva);
        }
    }
}
