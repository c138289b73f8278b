/*
 * Handles an incoming E_REL_NOT (CZ051C) message. The handler loads the issued transit record by
 * LRN and MRN into tcpv and accepts it only in PodanoCeskeChybi, PodanoProvedenaKontrolaCeskeChybi
 * or Kontrolovano. It then merges the decrypted message into the record, sets Zruseno, saves, and
 * finally logs and posts a message to the owner. Kontrolovano is the state the E_CTR_DEC handler
 * leaves behind, so that handler's message can come before this one.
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
    public class ZprávaE_REL_NOT_CC051C : ZpravaZGrcTranzitV2
    {
        private TcpV tcpv;

        public ZprávaE_REL_NOT_CC051C()
        {
            this.NázevTypuZprávy = "E_REL_NOT";
        }

        protected override void NačtiTcp()
        {
            tcpv = this.NačtiTcpV(this.lrn, mrn);
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? string.Format("s LRN {0}", lrn) : "", lrn != null ? " a " : "", mrn != null ? string.Format("s MRN {0}", mrn) : ""));
            this.vlastníkId = tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Only these three states pass; any other, for example Prijato, ends processing with
            // an ApplicationException that names the current state.
            if (tcpv.Metadata_Stav != (int)TcpVydaneStav.PodanoCeskeChybi &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.PodanoProvedenaKontrolaCeskeChybi &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.Kontrolovano)
                throw new ApplicationException(string.Format("Zpráva E_REL_NOT  (CZ051C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracování" +
                                        "zprávy bylo ukončeno.", (TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString());
        }

        protected override void UpravTranzit()
        {

            XDocument originalXml = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument newXmlDocument = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(originalXml.Document.Root, newXmlDocument.Document.Root);
            // TcpVFromXml receives the current tcpv as its second argument, and its result
            // replaces the field, so the state assignments below act on the returned object.
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(originalXml.ToString(SaveOptions.DisableFormatting), tcpv);

            // The state held before Zruseno is recorded first; if this ran after the next line,
            // both fields would read Zruseno.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int)TcpVydaneStav.Zruseno;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc);
            // The list event is raised only after a successful save, so a save that throws leaves
            // listeners untouched.
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Aktualizace, TypDokladu.TcpV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ051C - E_REL_NOT - Rozhodnutí o nepropuštění TCP s MRN {0}.", mrn), 0);
            Zpráva z = new Zpráva();
            // Typ is Faktura here, as in the E_REL_TRA handler, while the other handlers in this
            // document use Informace.
            z.Typ = TypZprávy.Faktura;
            z.Titulek = "TcpV - CZ051C - E_REL_NOT - Rozhodnutí o nepropuštění TCP";
            z.Obsah = string.Format(@"<h3>{1}</h3>Celní úřad odeslání sděluje rozhodnutí o <span style = ""color: #3a82b0; font-weight: bold;"">nepropuštění zboží do režimu tranzit</span> pro TCP s MRN {0}", mrn?.ToUpper(), z.Titulek);
            z.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            z.TcpVydanéId = tcpv.ID;
            // MRN takes precedence over LRN; each is uppercased, and null stays null.
            z.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            z.TypZpravy = "CZ051C";
            this.páťa.VložZprávu(z);
        }
    }
}
