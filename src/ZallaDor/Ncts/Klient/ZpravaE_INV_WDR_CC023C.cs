/*
 * Handles the incoming CZ023C notice that returns a cancelled transit declaration to its earlier
 * state. It loads the record by LRN and MRN and accepts it in any state. It then merges the
 * message XML into the record, restores the saved previous state, and posts an important notice to
 * the owner. The overrides share the tcpv field that NačtiTcp fills.
 */
using DevExpress.XtraSpreadsheet.Model;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Common.Messages;
using ZallaDor.Ncts.Komponenta;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using static ZallaDor.PostLine.DataEF.Queries;
using System;
using System.Net;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Třída reprezentující zprávu zprávu CZ023C E_INV_WDR - Návrat do stavu před zrušením TCP
    /// </summary>
    public class ZprávaE_INV_WDR_CC023C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Set by NačtiTcp and replaced by the rebuilt entity in UpravTranzit.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.TcpV.TcpV tcpv;
        public ZprávaE_INV_WDR_CC023C() :
            base()
        {
            NázevTypuZprávy = "E_INV_WDR";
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

        /// <summary>
        /// Has no state check: the notice is processed whatever the record's current state is.
        /// </summary>
        protected override void OtestujStav()
        {           
        }
        /// <summary>
        /// Merges the message data and saves. Metadata_Stav is set back to the state stored
        /// in PredchoziStav before the cancellation.
        /// </summary>
        protected override void UpravTranzit()
        {
            // The current record's XML receives the message data and is parsed back into the
            // entity, so the merged values end up in tcpv.
            XDocument current = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            XDocument original = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            UpdateOriginalXml(current.Document.Root, original.Document.Root);
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(current.ToString(SaveOptions.DisableFormatting), tcpv);
            // Metadata_PredchoziStav is left unchanged, so after this step both fields hold the
            // same value. If no previous state was recorded, the state becomes null.
            tcpv.Metadata_Stav = tcpv.Metadata_PredchoziStav;
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            // The list refresh is raised only after the save returns.
            _ = _dc.SaveChanges();
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.Tranzit_V2, -1, "", "", false);
        }
        protected override void ZalogujAVytvořZprávu()
        {

            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ023C - E_INV_WDR - Návrat do stavu před zrušením TCP s MRN {mrn}.", 0);
            var zpráva = new ZallaDor.Ncts.Common.Zpráva();
            zpráva.Typ = TypZprávy.důležitý;
            zpráva.Titulek = $"TcpV - CZ023C - E_INV_WDR - Návrat do stavu před zrušením TCP";
            // Only the MRN is interpolated, upper-cased and HTML-encoded; a null MRN leaves a
            // blank.
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                    "Celní úřad odeslání informuje držitele režimu o <span style = \"color: #3a82b0; font-weight: bold;\">návratu zrušeného TCP do stavu před zrušením TCP</span> " +
                    $"(na základě rozhodnutí v rámci odvolacího řízení) pro TCP s MRN {WebUtility.HtmlEncode(mrn?.ToUpper())}";
            zpráva.AdresátId = tcpv.Metadata_VlastnikId == null ? (int?)null : Convert.ToInt32(tcpv.Metadata_VlastnikId);
            zpráva.TcpVydanéId = tcpv.ID;
            // Uses the upper-cased LRN when the MRN is null.
            zpráva.Mrn = mrn == null ? lrn?.ToUpper() : mrn?.ToUpper();
            zpráva.TypZpravy = "CZ023C";
            páťa.VložZprávu(zpráva);

        }
        #endregion
    }


}
