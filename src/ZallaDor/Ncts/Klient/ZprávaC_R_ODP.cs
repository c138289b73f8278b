/*
 * Processes a C_R_ODP message for an issued transit found by MRN. It copies QUZA01 and COP01 from
 * the parsed message and marks the transit Uzavřeno, with the prior state kept in PredchoziStav.
 * It saves the record, releases the guarantee through UvolniZáruku, then writes an informational
 * log entry and a user message. No state check is made, so any current state is overwritten.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;

using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using ZallaDor.Ncts.Klient.Utils;


namespace ZallaDor
{
    namespace Ncts.Klient
    {
        class ZprávaC_R_ODP : ZpravaZGrcTranzit
        {
            private TcpVydane tcpv;
        
            public ZprávaC_R_ODP() : base()
            {
                this.NázevTypuZprávy = "C_R_ODP";
            }

            override protected void NačtiTcp()
            {
                // Only the MRN is used here, with no LRN path. A missing record stops processing
                // with ApplicationException.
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
                // Zpráva obsahuje i H03
                TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                // Zapíšeme celý tranzit
                this.tcpv.QUZA01 = novýTcpv.QUZA01;
                this.tcpv.COP01 = novýTcpv.COP01;
                this.tcpv.PredchoziStav = tcpv.Stav;
                this.tcpv.Stav = TcpVydaneStav.Uzavřeno;
                this.páťa.UpravTcpVydané(this.tcpv);

                // Uvolníme vázaný doklad v záruce
                UvolniZáruku(this.tcpv);
            }

            override protected void ZalogujAVytvořZprávu()
            {
                // Znovu zalogujeme, ale jinak
                páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} byl uzavřen.",
                    mrn), TypLogu.Informace);

                // The log text uses mrn as received, while the message body below upper-cases it.
                Zpráva zpr = new Zpráva();
                zpr.Titulek = "Uzavření tranzitu";
                zpr.Obsah = string.Format("Tranzit s MRN {0} byl uzavřen.",
                   mrn.ToUpper());
                zpr.AdresátId = (int)tcpv.VlastnikId;
                zpr.TcpVydanéId = (int)tcpv.Id;
                zpr.Mrn = tcpv.H01;
                zpr.TypZpravy = "CZ045A";

                páťa.VložZprávu(zpr);
            }
        }
    }
}
