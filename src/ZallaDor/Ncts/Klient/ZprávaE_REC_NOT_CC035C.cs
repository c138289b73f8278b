/*
 * Handles an incoming E_REC_NOT (CZ035C) message for an issued transit record. NačtiTcp finds the
 * record by LRN and MRN and stores it in tcpv for the later overrides. OtestujStav accepts only
 * RizeniODluhu or Propusteno. UpravTranzit merges the message into the record, moves it to
 * VyměřeníDluhu, saves, and signals that the document list is out of date; ZalogujAVytvořZprávu
 * logs and notifies the owner. VyměřeníDluhu is one of the states from which the E_WRT_NOT handler
 * accepts its message.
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
    public class ZprávaE_REC_NOT_CC035C : ZpravaZGrcTranzitV2
    {
        private TcpV tcpv;

        public ZprávaE_REC_NOT_CC035C()
        {
            this.NázevTypuZprávy = "E_REC_NOT";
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
            // A null state differs from both values, so it also reaches the throw. Building the
            // text then reads Metadata_Stav.Value, which throws InvalidOperationException for
            // null.
            if (tcpv.Metadata_Stav != (int)TcpVydaneStav.RizeniODluhu &&
                tcpv.Metadata_Stav != (int)TcpVydaneStav.Propusteno)
                throw new ApplicationException(string.Format("Zpráva E_REC_NOT  (CZ035C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracování" +
                                        "zprávy bylo ukončeno.", (TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString());
        }

        protected override void UpravTranzit()
        {
            // tcpv.ToXml serializes the stored record so that it and the decrypted message can be
            // combined as XML trees. Either parse throws XmlException on malformed input before
            // the record is changed.
            XDocument originalXml = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument newXmlDocument = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(originalXml.Document.Root, newXmlDocument.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(originalXml.ToString(SaveOptions.DisableFormatting), tcpv);

            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            // Moves the record into VyměřeníDluhu, a state the E_WRT_NOT handler accepts.
            tcpv.Metadata_Stav = (int)TcpVydaneStav.VyměřeníDluhu;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;

            // Writes the merged data and the new state together; the document-list event follows
            // only if this returns.
            Queries.SaveChanges(_dc);

            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Aktualizace, TypDokladu.TcpV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ035C - E_REC_NOT - Oznámení o zahájení řízení ve věci vyměření celního dluhu s MRN {0}.", mrn), 0);
            Zpráva z = new Zpráva();
            z.Typ = TypZprávy.Informace;
            z.Titulek = "TcpV - CZ035C - E_REC_NOT - Oznámení o zahájení řízení ve věci vyměření celního dluhu";
            // Both the log line and this text use the raw or uppercased MRN, so a null MRN shows
            // up as an empty value here.
            z.Obsah = string.Format(@"<h3>{1}</h3>Celní úřad odeslání informuje držitele režimu o <span style = ""color: #3a82b0; font-weight: bold;"">zahájení řízení</span> ve věci vyměření celního dluhu u neukončeného TCP s MRN {0}", mrn != null ? mrn.ToUpper():"", z.Titulek);

            z.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            z.TcpVydanéId = tcpv.ID;
            // Prefers MRN and falls back to LRN, both uppercased; with both null the field stays
            // null.
            z.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            z.TypZpravy = "CZ035C";
            this.páťa.VložZprávu(z);
        }
    }
}
