/*
 * Handles an incoming C_R_KON message for an issued transit. It finds the stored TcpVydane record,
 * moves it to KontrolaPoPropuštění unless it is already in a later state, copies H69 from the
 * parsed message, saves the record, then logs the event and queues a user message. All three
 * overrides share the tcpv field. Only NačtiTcp assigns that field, so it must run before the
 * other two.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;

using SecureBlackbox.XMLSecurity;
using System.Security.Cryptography.Xml;
using ZallaDor.Ncts.Klient.Utils;

namespace ZallaDor
{
    namespace Ncts.Klient
    {
        class ZprávaC_R_KON : ZpravaZGrcTranzit
        {
            /// <summary>
            /// Transit record found by NačtiTcp. UpravTranzit changes and saves it, and
            /// ZalogujAVytvořZprávu reads its owner and id from it.
            /// </summary>
            private TcpVydane tcpv;

            public ZprávaC_R_KON() : base()
            {
                this.NázevTypuZprávy = "C_R_KON";
            }

            override protected void NačtiTcp()
            {
                // The LRN lookup is tried only when an LRN is present. If it is skipped or finds
                // nothing, the MRN lookup below is the fallback, and a miss there throws.
                if (lrn != null) 
                    tcpv = NačtiTcpVydanéSLrn(lrn);
                if (tcpv != null)
                {
                    this.vlastníkId = tcpv.VlastnikId;
                    this.Tcp = tcpv;
                    return;
                }

                this.tcpv = NačtiTcpVydanéSMrn(this.mrn);
                if (tcpv == null)
                    throw new ApplicationException(
                        string.Format(
                        "Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", this.mrn));

                this.vlastníkId = tcpv.VlastnikId;
                
                this.Tcp = tcpv;
            }

            override protected void UpravTranzit()
            {
                // The whole message is parsed into a new TcpVydane, but only its H69 is carried
                // into the stored record.
                TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

                // Zapíšeme jen stav
                
                if (tcpv.Stav != TcpVydaneStav.Kontrolováno &&
                    tcpv.Stav != TcpVydaneStav.Odmítnuto && 
                    tcpv.Stav != TcpVydaneStav.Doplněno && 
                    tcpv.Stav != TcpVydaneStav.Uzavřeno)
                {
                    // The current state is copied into PredchoziStav before it is overwritten.
                    // Records in Kontrolováno, Odmítnuto, Doplněno or Uzavřeno keep their state,
                    // but H69 is still copied and saved for them.
                    tcpv.PredchoziStav = tcpv.Stav;
                    tcpv.Stav = TcpVydaneStav.KontrolaPoPropuštění;
                }
                tcpv.H69 = novýTcpv.H69;
                this.páťa.UpravTcpVydané(tcpv);

            }

            override protected void ZalogujAVytvořZprávu()
            {
                string překlad = string.Format("Celní správa nařídila kontrolu tranzitu s MRN"
                    + "{0}.", mrn);
                // Znovu zalogujeme, ale jinak
                páťa.db.ZapišDoLogu(-1, překlad);

                Zpráva zpr = new Zpráva();
                zpr.Typ = TypZprávy.Chyba;
                zpr.Titulek = "Kontrola tranzitu";
                zpr.Obsah = překlad;
                zpr.AdresátId = (int)tcpv.VlastnikId;
                zpr.TcpVydanéId = (int)tcpv.Id;
                zpr.Přečteno = false;
                zpr.Mrn = tcpv.H01;
                zpr.TypZpravy = "CZ060A";

                páťa.VložZprávu(zpr);
            }
        }
    }
}
