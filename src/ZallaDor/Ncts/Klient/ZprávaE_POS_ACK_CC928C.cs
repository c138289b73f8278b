/*
 * Handles a CZ928C (E_POS_ACK) acknowledgement for an issued transit (TcpV). NačtiTcp loads the
 * record by LRN and MRN into tcpv for the other overrides. Only a record in
 * TcpVydaný__PodanaDeklarace is accepted. UpravTranzit merges the incoming XML and moves the state
 * to TcpVydaný__Registrováno, after keeping the old one in Metadata_PredchoziStav; it then saves
 * and raises the edit event. ZalogujAVytvořZprávu logs and queues a notice that names the document
 * by its LRN.
 */
using System;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva E_POS_ACK (CZ928C)
    /// Potvrzení podání
    /// </summary>
    public class ZprávaE_POS_ACK_CC928C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Loaded record shared by the overrides; null until NačtiTcp assigns it.
        /// </summary>
        TcpV tcpv;
        public ZprávaE_POS_ACK_CC928C()
            : base()
        {
            NázevTypuZprávy = "E_POS_ACK";
        }

        protected override void NačtiTcp()
        {
            // A missing record throws with whichever of LRN and MRN are present in the message.
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                throw new ApplicationException($"Nepodařilo se v databázi nalézt vydaný tranzit " +
                    $" {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }

            vlastníkId = (ZallaDor.Common.CeleCislo)(long)tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Only the submitted-declaration state is admitted; anything else throws with the
            // state name.
            switch (tcpv.Metadata_Stav)
            {
                case (int) StavTCP.TcpVydaný__PodanaDeklarace:
                    break;
                default:
                    throw new ApplicationException($"Zpráva E_POS_ACK  (CZ928C) přišla ve chvíli, kdy je doklad ve stavu {(TcpVydaneStav) tcpv.Metadata_Stav}. " +
                        $"Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            var soucasnyStav = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            var nalezenoVeSpisu = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(soucasnyStav.Document.Root, nalezenoVeSpisu.Document.Root);

            // The merged tree is turned back into a TcpV and replaces tcpv before the state fields
            // are touched.
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(soucasnyStav.ToString(SaveOptions.DisableFormatting), tcpv);

            // Copy first, then overwrite; swapping these two lines would store the new state as
            // the previous one.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            tcpv.Metadata_Stav = (int) StavTCP.TcpVydaný__Registrováno;

            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            Queries.SaveChanges(_dc);

            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.TcpVydané, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The log line and notice identify the document by upper-cased LRN rather than by MRN.
            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ928C - E_POS_ACK - Potvrzení podání TCP " +
                $"s LRN {lrn?.ToUpper()}.", 0);

            Zpráva zpráva = new Zpráva
            {
                Titulek = "TcpV - CZ928C - E_POS_ACK - Potvrzení podání TCP ",
            };
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                $"Celní úřad odeslání " +
                $" váš doklad s LRN {lrn?.ToUpper()} byl <span style=\"color: #3a82b0; font-weight: bold;\">registrován</span>.";

            zpráva.AdresátId = (int)tcpv.Metadata_VlastnikId;
            // The Mrn field still prefers MRN and falls back to LRN, or is null when both are
            // null.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ928C";
            zpráva.TcpVydanéId = tcpv.ID;

            páťa.VložZprávu(zpráva);
        }
    }
}
