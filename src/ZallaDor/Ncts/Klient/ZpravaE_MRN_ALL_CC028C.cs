/*
 * Handles the incoming CC028C acceptance decision for a transit declaration. It loads the stored
 * record by LRN and MRN and merges the message XML into it whatever its state. It then marks the
 * record Prijato while keeping the earlier state, saves, and calls
 * SaveGeniusClearanceStatusMessage with the updated record. Finally it posts an informational
 * notice to the owner that carries both the LRN and the assigned MRN.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Common.Messages;
using ZallaDor.Ncts.Komponenta;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostInterface;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Committers;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using static ZallaDor.PostLine.DataEF.Queries;
using System;
using System.Data.SqlClient;
using System.Net;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Třída reprezentující zprávu CC028C E_MRN_ALL - Rozhodnutí o přijetí tranzitní operace
    /// </summary>
    public class ZprávaE_MRN_ALL_CC028C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Set by NačtiTcp and replaced by the rebuilt entity in UpravTranzit.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tcpv;
        public ZprávaE_MRN_ALL_CC028C() :
            base()
        {
            NázevTypuZprávy = "E_MRN_ALL";
        }
        #region Protected overrided functions
        protected override void NačtiTcp()
        {
            // When no record matches, processing fails with an error that names the non-null
            // identifiers.
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", lrn != null ? $"s LRN {lrn}" : "", lrn != null ? " a " : "", mrn != null ? $"s MRN {mrn}" : ""));
            }
            // The owner id must be set for this cast to succeed.
            vlastníkId = (CeleCislo)(long)tcpv.Metadata_VlastnikId;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // povolit všechny stavy, data mají 100% přepsat, nevadí, že už byly dříve načteny
        }
        protected override void UpravTranzit()
        {
            // The current record's XML receives the message data and is parsed back into the
            // entity, overwriting earlier values with those from the decision.
            XDocument current = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument original = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            UpdateOriginalXml(current.Document.Root, original.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(current.ToString(SaveOptions.DisableFormatting), tcpv);
            // The previous state is saved before being replaced, so that the CZ023C handler can
            // restore it later.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int)TcpVydaneStav.Prijato;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            _ = _dc.SaveChanges();
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.Tranzit_V2, -1, "", "", false);
            // Runs only after the save and the list refresh, and receives the rebuilt entity.
            SaveGeniusClearanceStatusMessage(tcpv);
        }
        protected override void ZalogujAVytvořZprávu()
        {

            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ028C - E_MRN_ALL - Rozhodnutí o přijetí TCP  s MRN {mrn}.", 0);
            var zpráva = new ZallaDor.Ncts.Common.Zpráva();
            zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.informativní;
            zpráva.Titulek = $"TcpV - CZ028C - E_MRN_ALL - Rozhodnutí o přijetí TCP ";
            // Both LRN and MRN are upper-cased and HTML-encoded; null values show as blanks.
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad odeslání vám oznamuje rozhodnutí o <span style=\"color: #3a82b0; font-weight: bold;\">přijetí</span> TCP s LRN {WebUtility.HtmlEncode(lrn?.ToUpper())} a přidělení registračního čísla <b>MRN {WebUtility.HtmlEncode(mrn?.ToUpper())}</b>.";
            zpráva.AdresátId = tcpv.Metadata_VlastnikId == null ? (int?)null : Convert.ToInt32(tcpv.Metadata_VlastnikId);
            // This notice links the record both by UUID here and by database ID below.
            zpráva.TcpVId = tcpv.UUID;
            // Uses the upper-cased LRN when the MRN is null.
            zpráva.Mrn = mrn == null ? lrn?.ToUpper() : mrn?.ToUpper();
            zpráva.TypZpravy = "CZ028C";
            zpráva.TcpVydanéId = tcpv.ID;
            páťa.VložZprávu(zpráva);

        }

        #endregion
    }

}
