/*
 * Handles C_R_PRI for an issued transit found only by LRN. OtestujStav rejects the message unless
 * the transit is in Přijato, Uvolněno or Propuštěno. UpravTranzit then copies H01, H02, H34 and
 * H34T from the parsed message, sets Akceptováno and stores the scenario GUID. It saves the record
 * and creates a guarantee usage record and a status message. Finally a log entry and a user
 * message quote both the LRN and the MRN.
 */
using System;
using System.Xml.Serialization;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System.Xml.Schema;

namespace ZallaDor
{
    namespace Ncts.Klient
    {
        class ZprávaC_R_PRI : ZpravaZGrcTranzit
        {
            private TcpVydane tcpv;

            public ZprávaC_R_PRI() : base()
            {
                this.NázevTypuZprávy = "C_R_PRI";
            }

            override protected void NačtiTcp()
            {
                this.tcpv = NačtiTcpVydanéSLrn(this.lrn);
                if (tcpv == null)
                    throw new ApplicationException(
                        string.Format(
                        "Nepodařilo se v databázi nalézt vydaný tranzit s LRN = {0}.", this.lrn.ToUpper()));

                this.vlastníkId = tcpv.VlastnikId;

                this.Tcp = tcpv;
            }

            override protected void OtestujStav()
            {
                // State gate for this message. For example, a transit already in Akceptováno that
                // receives a repeated C_R_PRI makes this throw. The exception text names the file
                // and the current state.
                if ((tcpv.Stav != TcpVydaneStav.Přijato)
                    && (tcpv.Stav != TcpVydaneStav.Uvolněno)
                    && (tcpv.Stav != TcpVydaneStav.Propuštěno))
                {
                    throw new ApplicationException(
                        string.Format(
                        "Zpráva C_R_PRI ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. "
                        + "Pro tuto kombinaci není definováno chování, zpracovánízprávy "
                        + "bylo ukončeno.",
                        this.názevSouboru, this.tcpv.Stav));
                }
            }

            override protected void UpravTranzit()
            {
                TcpVydane novýTcpv = TcpVydane.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                // Zapíšeme novou částečně validovanou verzi
                tcpv.H01 = novýTcpv.H01;
                tcpv.H02 = novýTcpv.H02;
                tcpv.H34 = novýTcpv.H34;
                tcpv.H34T = novýTcpv.H34T;
                tcpv.PredchoziStav = tcpv.Stav;
                tcpv.Stav = TcpVydaneStav.Akceptováno;
                // GuidScenare takes the scenario GUID held by this message object.
                tcpv.GuidScenare = this.grcGuidScénáře;
                // The record is saved before the guarantee usage record and the status message are
                // created. Both therefore work with the Akceptováno record that carries the new
                // H01.
                this.páťa.UpravTcpVydané(tcpv);

                VytvořZáznamOVyužitíZáruky(tcpv);

                // Save Genius Clearance Status Message
                SaveGeniusClearanceStatusMessage(tcpv);
            }
            override protected void ZalogujAVytvořZprávu()
            {
                // Znovu zalogujeme, ale jinak
                páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s LRN {0} byl přijat a bylo mu " +
                    "přiděleno MRN {1}.", lrn.ToUpper(), mrn.ToUpper()));

                Zpráva zpr = new Zpráva();
                zpr.Titulek = "Návrh přijat";
                zpr.Obsah = string.Format("Návrh na propuštění zboží do režimu tranzitus LRN {0} byl přijat a bylo mu " +
                    "přiděleno MRN {1}.", lrn.ToUpper(), mrn.ToUpper());
                zpr.AdresátId = (int)tcpv.VlastnikId;
                zpr.TcpVydanéId = (int)tcpv.Id;
                zpr.Mrn = tcpv.H01;
                zpr.TypZpravy = "CZ028A";

                páťa.VložZprávu(zpr);
            }
        }
    }
}
