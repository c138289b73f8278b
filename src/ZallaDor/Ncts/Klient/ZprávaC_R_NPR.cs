/*
 * Processes a C_R_NPR message for an issued transit, found by LRN or, failing that, by MRN. It
 * copies H77, CRES02, CRES03 and CRES12 from the parsed message and sets the state to Odmítnuto,
 * keeping the old state in PredchoziStav. It then removes the guarantee usage record, logs the
 * event and queues a user message. NačtiTcp must run first, because only it fills tcpv.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Utils;

namespace ZallaDor
{
    namespace Ncts.Klient
    {
        class ZprávaC_R_NPR : ZpravaZGrcTranzit
        {
            private TcpVydane tcpv;

            public ZprávaC_R_NPR() : base()
            {
                this.NázevTypuZprávy = "C_R_NPR";
            }

            override protected void NačtiTcp()
            {
                // When lrn is null the LRN lookup is skipped. A failed LRN lookup also falls
                // through to the MRN search, which throws ApplicationException when nothing
                // matches.
                if (lrn != null) 
                    this.tcpv = this.NačtiTcpVydanéSLrn(this.lrn);

                if (this.tcpv != null)
                {
                    this.vlastníkId = tcpv.VlastnikId;
                    this.Tcp = tcpv;
                    return;
                }

                this.tcpv = this.NačtiTcpVydanéSMrn(this.mrn);
                if (tcpv == null)
                    throw new ApplicationException(
                        string.Format(
                        "Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", this.mrn));

                this.vlastníkId = tcpv.VlastnikId;
                this.Tcp = tcpv;
            }

            override protected void UpravTranzit()
            {
                TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                // Zapíšeme celý tranzit
                this.tcpv.H77 = novýTcpv.H77;
                this.tcpv.CRES02 = novýTcpv.CRES02;
                this.tcpv.CRES03 = novýTcpv.CRES03;
                this.tcpv.CRES12 = novýTcpv.CRES12;
                this.tcpv.PredchoziStav = tcpv.Stav;
                // Unlike C_R_KON, this handler overwrites the state every time, whatever the
                // current state is.
                this.tcpv.Stav = TcpVydaneStav.Odmítnuto;
                // The update call is made before the guarantee usage record is removed. If that
                // removal throws, the Odmítnuto state has already been passed to UpravTcpVydané.
                this.páťa.UpravTcpVydané(this.tcpv);

                // Smažeme vázaný doklad v záruce ;protože není propustěn ani uvolněn
                VymažZáznamOVyužitíZáruky(tcpv, "");
            }

            override protected void ZalogujAVytvořZprávu()
            {
                string překlad = string.Format("Tranzit s MRN {0} nebyl propuštěn.",
                    mrn);
                // Znovu zalogujeme, ale jinak
                páťa.db.ZapišDoLogu(-1, překlad);

                Zpráva zpr = new Zpráva();
                zpr.Typ = TypZprávy.Chyba;
                zpr.Titulek = "Tranzit nepropuštěn";
                zpr.Obsah = překlad;
                zpr.AdresátId = (int)tcpv.VlastnikId;
                zpr.TcpVydanéId = (int)tcpv.Id;
                zpr.Mrn = tcpv.H01;
                zpr.TypZpravy = "CZ051A";

                páťa.VložZprávu(zpr);
            }
        }
    }
}
