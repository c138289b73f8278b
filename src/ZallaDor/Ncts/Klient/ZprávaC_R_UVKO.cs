/*
 * Handles a C_R_UVKO message for an issued transit declaration found by MRN exactly as received;
 * no state check is overridden here. UpravTranzit takes only H01 from the parsed message, moves
 * the record to Uvkp and saves it. ZalogujAVytvořZprávu then logs and queues an informational
 * CZ049A message for the owner.
 */
using System;
using System.Xml.Serialization;

using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_UVKO : ZpravaZGrcTranzit
    {
        private TcpVydane tcpv = null;

        public ZprávaC_R_UVKO() : base()
        {
            NázevTypuZprávy = "C_R_UVKO";
        }

        protected override void NačtiTcp()
        {
            // mrn is passed without ToUpper, so the lookup depends on the case of the incoming
            // value.
            tcpv = NačtiTcpVydanéSMrn(mrn);
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit UVKO s MRN = {0}.", mrn));
            vlastníkId = tcpv.VlastnikId;
            Tcp = tcpv;
        }

        protected override void UpravTranzit()
        {
            TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // H01 is overwritten before the save, so the message built later quotes the MRN
            // carried by this message.
            tcpv.H01 = novýTcpv.H01;

            // The old state is captured before Stav is set to Uvkp.
            tcpv.PredchoziStav = tcpv.Stav;
            tcpv.Stav = TcpVydaneStav.Uvkp;
            páťa.UpravTcpVydané(tcpv);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Odpověď CÚ výstupu schválenému odesílateli na návrh zahájit výstup dané zásilky k tranzitu s MRN {0}", mrn), 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.Informativní;
            zpráva.Titulek = "Rozhodnutí o kontrole na CÚ výstupu";
            // The italic {1} slot is always filled with an empty string, so only the MRN varies.
            zpráva.Obsah = string.Format("CÚ výstupu oznamuje schválenemu odesílateli, že bude provedena kontrola zásilky pro tranzit s MRN {0}<br><br>\n" +
												"<i>{1}</i>", tcpv.H01, "");

            zpráva.AdresátId = (int)tcpv.VlastnikId;
            zpráva.TcpVydanéId = (int)tcpv.Id;
            zpráva.Mrn = tcpv.H01;
            zpráva.TypZpravy = "CZ049A";
            páťa.VložZprávu(zpráva);
        }
    }
}
