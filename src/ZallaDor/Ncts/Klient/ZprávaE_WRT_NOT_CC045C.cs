/*
 * Handles an incoming E_WRT_NOT (CZ045C) message for an issued transit record. NačtiTcp loads the
 * record by LRN and MRN into tcpv, which the other overrides depend on. OtestujStav allows
 * Propusteno, VyřízeníDluhu, RizeniODluhu and VyměřeníDluhu. UpravTranzit merges the decrypted
 * message, sets PropusteniAUvolneniJistoty, saves, and raises the document-list event;
 * ZalogujAVytvořZprávu logs and sends the owner an information message.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Xml.Linq;
using Transformace_TCP;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_WRT_NOT_CC045C : ZpravaZGrcTranzitV2
    {
        private TcpV tcpv;

        public ZprávaE_WRT_NOT_CC045C()
        {
            this.NázevTypuZprávy = "E_WRT_NOT";
        }

        protected override void NačtiTcp()
        {
            tcpv = this.NačtiTcpV(this.lrn, mrn);
            // The separator " a " depends on lrn alone, so with lrn "L1" and mrn null the text
            // reads "s LRN L1 a " before the period.
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? string.Format("s LRN {0}", lrn) : "", lrn != null ? " a " : "", mrn != null ? string.Format("s MRN {0}", mrn) : ""));

            this.vlastníkId = tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Propusteno is set by the E_REL_TRA handler and VyměřeníDluhu by the E_REC_NOT
            // handler, so either of those messages can come before this one; records in Prijato or
            // Zruseno are rejected.
            if (tcpv.Metadata_Stav != (int)TcpVydaneStav.Propusteno &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.VyřízeníDluhu &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.RizeniODluhu &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.VyměřeníDluhu)

                throw new ApplicationException(string.Format("Zpráva E_WRT_NOT  (CZ045C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracování" +
                                        "zprávy bylo ukončeno.", (TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString());
        }

        protected override void UpravTranzit()
        {
            XDocument originalXml = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument newXmlDocument = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            // The incoming data reaches the record only through the changes UpdateOriginalXml
            // makes to originalXml, which is then deserialized back into tcpv.
            UpdateOriginalXml(originalXml.Document.Root, newXmlDocument.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(originalXml.ToString(SaveOptions.DisableFormatting), tcpv);

            // The old state is saved first, so Metadata_PredchoziStav still shows the state held
            // before PropusteniAUvolneniJistoty.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int)TcpVydaneStav.PropusteniAUvolneniJistoty;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc);

            // Raised after SaveChanges, so listeners are told only about a change that was saved
            // without an exception.
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Aktualizace, TypDokladu.TcpV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ045C - E_WRT_NOT - Informace držiteli režimu tranzit o vyřízení TCP s MRN {0}.", mrn), 0);
            Zpráva z = new Zpráva();
            z.Typ = TypZprávy.Informace;
            z.Titulek = "TcpV - CZ045C - E_WRT_NOT - Informace držiteli režimu tranzit o vyřízení TCP";
            // mrn?.ToUpper() yields null for a missing MRN, which string.Format turns into empty
            // text.
            z.Obsah = string.Format(@"<h3>{1}</h3>Celní úřad odeslání informuje o <span style = ""color: #3a82b0; font-weight: bold;"">ukončení režimu tranzit a uvolnění zajištění celního dluhu</span> pro TCP s MRN {0}", mrn?.ToUpper(), z.Titulek);
            z.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            z.TcpVydanéId = tcpv.ID;
            z.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            z.TypZpravy = "CZ045C";
            this.páťa.VložZprávu(z);
        }
    }
}
