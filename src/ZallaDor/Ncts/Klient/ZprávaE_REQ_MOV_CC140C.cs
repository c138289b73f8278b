/*
 * Handles a CZ140C (E_REQ_MOV) message for an issued transit (TcpV). NačtiTcp loads the record by
 * LRN and MRN into tcpv, and OtestujStav accepts only TcpVydaný__PřijatoPropuštění. UpravTranzit
 * merges the incoming XML into the record, sets the state to TcpVydaný__ŠeKrozhodnutíNC, saves and
 * raises the edit event. ZalogujAVytvořZprávu logs and queues a notice of the decision to open an
 * enquiry with the holder.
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
    /// Zpráva E_REQ_MOV  (CZ140C)
    /// </summary>
    public class ZprávaE_REQ_MOV_CC140C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Loaded record; set by NačtiTcp and read by the later overrides.
        /// </summary>
        TcpV tcpv;
        public ZprávaE_REQ_MOV_CC140C()
            : base()
        {
            NázevTypuZprávy = "E_REQ_MOV";
        }

        protected override void NačtiTcp()
        {
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                // A missing record throws with whichever of LRN and MRN are present in the
                // message.
                throw new ApplicationException($"Nepodařilo se v databázi nalézt vydaný tranzit " +
                    $" {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }

            vlastníkId = (ZallaDor.Common.CeleCislo)(long)tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Any state other than TcpVydaný__PřijatoPropuštění throws, naming the state through
            // TcpVydaneStav.
            switch (tcpv.Metadata_Stav)
            {
                case (int) StavTCP.TcpVydaný__PřijatoPropuštění:
                    break;
                default:
                    throw new ApplicationException($"Zpráva E_REQ_MOV  (CZ140C) přišla ve chvíli, kdy je doklad ve stavu {(TcpVydaneStav) tcpv.Metadata_Stav}. " +
                        $"Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            var soucasnyStav = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            var nalezenoVeSpisu = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // soucasnyStav is the tree serialized afterwards, so only changes that reach it carry
            // into the record.
            UpdateOriginalXml(soucasnyStav.Document.Root, nalezenoVeSpisu.Document.Root);

            // tcpv is replaced by the TcpV read back from the merged XML.
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(soucasnyStav.ToString(SaveOptions.DisableFormatting), tcpv);

            // Metadata_PredchoziStav is not written here, so it keeps whatever value it had before
            // this message.
            tcpv.Metadata_Stav = (int) StavTCP.TcpVydaný__ŠeKrozhodnutíNC;

            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            Queries.SaveChanges(_dc);

            // Raises the edit event for the issued document so document lists can refresh.
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.TcpVydané, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ140C - E_REQ_MOV - Zahájení šetření u držitele režimu tranzit" +
                $"  s MRN {mrn}.", 0);

            Zpráva zpráva = new Zpráva
            {
                Typ = TypZprávy.ze2_ZGRC,
                Titulek = "TcpV - CZ140C - E_REQ_MOV - Zahájení šetření u držitele režimu tranzit",
            };
            // The notice names the MRN upper-cased; a null MRN leaves the text ending after "MRN".
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                $"Celní úřad odeslání zasílá držiteli režimu " +
                $"<span style = \"color: #3a82b0; font-weight: bold;\">rozhodnutí o zahájení šetření</span> " +
                $"u držitele režimu (po vypršení lhůty na doručení výsledku kontroly) pro TCP s MRN {mrn?.ToUpper()}";

            zpráva.AdresátId = (int)tcpv.Metadata_VlastnikId;

            zpráva.TcpVydanéId = tcpv.ID;
            // Mrn takes the upper-cased MRN, else the upper-cased LRN, else null.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ140C";
            páťa.VložZprávu(zpráva);
        }
    }

}
