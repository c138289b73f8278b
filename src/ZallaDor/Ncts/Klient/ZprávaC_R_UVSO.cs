/*
 * Handles a C_R_UVSO message for an issued transit declaration found by MRN as received, without
 * upper-casing. UpravTranzit moves the record to Vyřízeno and saves it, taking no field values
 * from the message. ZalogujAVytvořZprávu then logs and queues an informational CZ048A message for
 * the owner that quotes the stored H01.
 */
using System;
using System.Xml.Serialization;

using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_UVSO : ZpravaZGrcTranzit
    {
        private TcpVydane tcpv = null;

        public ZprávaC_R_UVSO() : base()
        {
            NázevTypuZprávy = "C_R_UVSO";
        }

        protected override void NačtiTcp()
        {
            // mrn is used exactly as received, so a lowercase MRN is looked up as lowercase.
            tcpv = NačtiTcpVydanéSMrn(mrn);
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit UVSO s MRN = {0}.", mrn));
            vlastníkId = tcpv.VlastnikId;
            Tcp = tcpv;
        }

        protected override void UpravTranzit()
        {
            TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // The previous state is captured before Stav is set to Vyřízeno.
            tcpv.PredchoziStav = tcpv.Stav;
            tcpv.Stav = TcpVydaneStav.Vyřízeno;
            páťa.UpravTcpVydané(tcpv);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Odpověď CÚ výstupu schválenému odesílateli na návrh zahájit výstup dané zásilky k tranzitu s MRN {0}", mrn), 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.Informativní;
            zpráva.Titulek = "Návrh na ukončení režimu vývoz schváleným odesílatelem";
            // The italic {1} slot always receives an empty string, so the text changes only with
            // the record's H01.
            zpráva.Obsah = string.Format("Celní správa Vám zasílá rozhodnutí o povolení/nepovolení výstupu schválenému odesílateli pro tranzit s MRN {0}<br><br>\n" +
												"<i>{1}</i>", tcpv.H01, "");

            zpráva.AdresátId = (int)tcpv.VlastnikId;
            zpráva.TcpVydanéId = (int)tcpv.Id;
            zpráva.Mrn = tcpv.H01;
            zpráva.TypZpravy = "CZ048A";
            páťa.VložZprávu(zpráva);
        }
    }
}
