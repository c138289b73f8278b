/*
 * Handles an incoming E_CTR_DEC (CZ060C) message for an issued transit record. NačtiTcp loads the
 * record by LRN and MRN into the tcpv field, which the other three overrides read, so it has to
 * run before them. OtestujStav lets processing continue only from state Prijato. UpravTranzit
 * merges the decrypted message into the record, moves it to Kontrolovano and saves.
 * ZalogujAVytvořZprávu writes a log line and posts an information message to the record's owner.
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
    public class ZprávaE_CTR_DEC_CC060C : ZpravaZGrcTranzitV2
    {
        private TcpV tcpv;

        public ZprávaE_CTR_DEC_CC060C()
        {
            this.NázevTypuZprávy = "E_CTR_DEC";
        }

        protected override void NačtiTcp()
        {
            tcpv = this.NačtiTcpV(this.lrn, mrn);
            // Message example: lrn "L1" and mrn "M1" give "s LRN L1 a s MRN M1"; with lrn null
            // only "s MRN M1" remains.
            if (tcpv == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? string.Format("s LRN {0}", lrn) : "", lrn != null ? " a " : "", mrn != null ? string.Format("s MRN {0}", mrn) : ""));

            // .Value throws InvalidOperationException when the record has no owner, so an
            // ownerless record stops here.
            this.vlastníkId = tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            if (tcpv.Metadata_Stav != (int)TcpVydaneStav.Prijato)
                                    throw new ApplicationException(string.Format("Zpráva E_CTR_DEC  (CZ060C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracování" +
                                        "zprávy bylo ukončeno.", (TcpVydaneStav)tcpv.Metadata_Stav.Value).ToString());

        }

        protected override void UpravTranzit()
        {
            XDocument originalXml = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument newXmlDocument = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(originalXml.Document.Root, newXmlDocument.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(originalXml.ToString(SaveOptions.DisableFormatting), tcpv);

            // The old state is copied before it is overwritten, which keeps Prijato in
            // Metadata_PredchoziStav; swapping the two lines would store Kontrolovano in both
            // fields.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            // Kontrolovano is one of the states that the E_REL_NOT and E_REL_TRA handlers below
            // accept.
            tcpv.Metadata_Stav = (int)TcpVydaneStav.Kontrolovano;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;

            Queries.SaveChanges(_dc);

            // The event is raised only after SaveChanges returns, so a failing save throws before
            // any listener is told.
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Aktualizace, TypDokladu.TcpV);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ060C - E_CTR_DEC - Rozhodnutí/Oznámení o kontrole s MRN {0}.", mrn), 0);
            Zpráva z = new Zpráva();
            z.Typ = TypZprávy.Informace;
            z.Titulek = "TcpV - CZ060C - E_CTR_DEC - Rozhodnutí/Oznámení o kontrole";
            // Placeholder {1} repeats the title as the heading, and a null MRN leaves {0} as empty
            // text.
            z.Obsah = string.Format(@"<h3>{1}</h3>Celní úřad odeslání oznamuje rozhodnutí o <span style = ""color: #3a82b0; font-weight: bold;"">provedení kontroly zboží anebo dokladů</span> pro TCP s MRN {0}.", mrn != null ? mrn.ToUpper() : "", z.Titulek);

            z.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            z.TcpVydanéId = tcpv.ID;
            z.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            z.TypZpravy = "CZ060C";
            this.páťa.VložZprávu(z);
        }
    }
}
