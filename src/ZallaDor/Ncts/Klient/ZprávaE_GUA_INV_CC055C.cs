/*
 * Handles an incoming E_GUA_INV (CZ055C) message. The issued transit record found by LRN and MRN
 * is merged with the decrypted message, set to Zruseno and saved, and its owner gets an
 * information message. UpravTranzit and ZalogujAVytvořZprávu read the tcpv field that NačtiTcp
 * fills, so loading has to come first.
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
    public class ZprávaE_GUA_INV_CC055C : ZpravaZGrcTranzitV2
    {
        private TcpV tcpv;

        public ZprávaE_GUA_INV_CC055C()
        {
            this.NázevTypuZprávy = "E_GUA_INV";
        }

        protected override void NačtiTcp()
        {
            tcpv = this.NačtiTcpV(this.lrn, mrn);
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? string.Format("s LRN {0}", lrn) : "", lrn != null ? " a " : "", mrn != null ? string.Format("s MRN {0}", mrn) : ""));

            this.vlastníkId = tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        /// <summary>
        /// The body is empty, so this message is accepted in every state, unlike the other handlers
        /// here, which each check a list of states.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        protected override void UpravTranzit()
        {

            XDocument originalXml = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument newXmlDocument = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            // The record is rebuilt from originalXml alone, so the incoming message reaches tcpv
            // only through what UpdateOriginalXml does to that tree.
            UpdateOriginalXml(originalXml.Document.Root, newXmlDocument.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(originalXml.ToString(SaveOptions.DisableFormatting), tcpv);

            // The previous state is recorded before the overwrite, so the state held before
            // Zruseno is kept.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int)TcpVydaneStav.Zruseno;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc);
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Aktualizace, TypDokladu.TcpV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ055C - E_GUA_INV - Zajištění celního dluhu neplatné s MRN {0}.", mrn), 0);
            Zpráva z = new Zpráva();
            z.Typ = TypZprávy.Informace;
            z.Titulek = "TcpV - CZ055C - E_GUA_INV - Zajištění celního dluhu neplatné ";
            // mrn?.ToUpper() gives null for a missing MRN, which string.Format renders as empty
            // text.
            z.Obsah = string.Format(@"<h3>{1}</h3>CÚ odeslání informuje o <span style = ""color: #3a82b0; font-weight: bold;"">neplatnosti zajištění celního dluhu</span> pro TCP s MRN {0}", mrn?.ToUpper(), z.Titulek);
            z.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            z.TcpVydanéId = tcpv.ID;
            // Falls back to the uppercased LRN when MRN is null; when both are null, z.Mrn stays
            // null.
            z.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            z.TypZpravy = "CZ055C";
            this.páťa.VložZprávu(z);
        }
    }
}
