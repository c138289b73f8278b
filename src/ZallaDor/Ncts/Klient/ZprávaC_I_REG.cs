/*
 * Handles a C_I_REG message for an issued transit declaration, which is located by LRN rather than
 * by MRN. Once the record is in Registrováno, UpravTranzit parses the decrypted message into a
 * temporary TcpVydane. It copies a fixed set of fields onto the stored record, moves it to
 * UvolněnoProPřevoz and saves it. ZalogujAVytvořZprávu then logs and queues a CZ012A message for
 * the owner.
 */
using System;
using System.Xml.Serialization;

using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_REG : ZpravaZGrcTranzit
    {
        private TcpVydane tcpv = null;

        public ZprávaC_I_REG() : base()
        {
            NázevTypuZprávy = "C_I_REG";
        }

        protected override void NačtiTcp()
        {
            // The lookup uses lrn as received, with no case change.
            tcpv = NačtiTcpVydanéSLrn(lrn);
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit s LRN = {0}.", lrn));
            vlastníkId = tcpv.VlastnikId;
            Tcp = tcpv;
        }

        protected override void OtestujStav()
        {
            TcpVydaneStav stavTcpv = tcpv.Stav;
            // tcpv is not null-checked here because NačtiTcp has already thrown when no record was
            // found.
            if (tcpv.Stav != TcpVydaneStav.Registrováno)
            {
                throw new ApplicationException(string.Format("Zpráva C_I_REG ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování" +
                        "zprávy bylo ukončeno.", názevSouboru, tcpv.Stav));
            }
        }

        protected override void UpravTranzit()
        {
            // Only the fields copied below come from the parsed message; every other field of tcpv
            // keeps its stored value.
            TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // H01 is taken from the message, so the Mrn set on the outgoing message later is the
            // value this message supplies.
            tcpv.H01 = novýTcpv.H01;
            tcpv.H02 = novýTcpv.H02;
            tcpv.QREG01 = novýTcpv.QREG01;
            tcpv.TP01 = novýTcpv.TP01;
            tcpv.TP02 = novýTcpv.TP02;
            tcpv.TP03 = novýTcpv.TP03;
            tcpv.TP04 = novýTcpv.TP04;
            tcpv.TP05 = novýTcpv.TP05;
            tcpv.TP07 = novýTcpv.TP07;
            tcpv.TP08 = novýTcpv.TP08;
            tcpv.CODP01 = novýTcpv.CODP01;

            // PredchoziStav must be set before Stav changes, or it would record the new state
            // instead of Registrováno.
            tcpv.PredchoziStav = tcpv.Stav;
            tcpv.Stav = TcpVydaneStav.UvolněnoProPřevoz;
            páťa.UpravTcpVydané(tcpv);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} přesunut do stavu Potvrzení registrace TCP.", mrn), 0);

            // CZ012A *
            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.Nová;
            zpráva.Titulek = "Potvrzení registrace TCP";
            zpráva.Obsah = string.Format("CÚ odeslání informuje hlavního povinného o registraci tranzitu s MRN {0}.", mrn.ToUpper());

            zpráva.AdresátId = (int)tcpv.VlastnikId;
            zpráva.TcpVydanéId = (int)tcpv.Id;
            zpráva.Mrn = tcpv.H01;
            zpráva.TypZpravy = "CZ012A";
            páťa.VložZprávu(zpráva);
        }
    }
}
