/*
 * Handles a CZ182C (E_INC_NOT) message for an issued transit (TcpV). NačtiTcp loads the record by
 * LRN and MRN into tcpv, which the later overrides read. The message is accepted only in state
 * TcpVydaný__PřijatoPropuštění. UpravTranzit merges the incoming XML into the record, stores the
 * incident notification time in Metadata_CUInfo and saves without changing the state.
 * ZalogujAVytvořZprávu logs and queues a notice about events registered during transport.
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
    /// Zpráva E_INC_NOT  (CZ182C)
    /// Odeslání zprávy externí doménou
    /// </summary>
    public class ZprávaE_INC_NOT_CC182C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Set by NačtiTcp and read by every later override.
        /// </summary>
        TcpV tcpv;
        public ZprávaE_INC_NOT_CC182C()
            : base()
        {
            NázevTypuZprávy = "E_INC_NOT";
        }

        protected override void NačtiTcp()
        {
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                // With lrn "L1" and mrn "M1" the text ends "s LRN L1 a s MRN M1."; the MRN part is
                // omitted when mrn is null.
                throw new ApplicationException($"Nepodařilo se v databázi nalézt vydaný tranzit " +
                    $" {(lrn != null ? $"s LRN {lrn}" : "")}{(lrn != null ? " a " : "")}{(mrn != null ? $"s MRN {mrn}" : "")}.");
            }

            vlastníkId = (ZallaDor.Common.CeleCislo)(long)tcpv.Metadata_VlastnikId.Value;
            TcpV = tcpv;
        }

        protected override void OtestujStav()
        {
            // Exactly one state is accepted; all others throw with the state shown through the
            // TcpVydaneStav enum.
            switch (tcpv.Metadata_Stav)
            {
                case (int)StavTCP.TcpVydaný__PřijatoPropuštění:
                    break;
                default:
                    throw new ApplicationException($"Zpráva E_INC_NOT  (CZ182C) přišla ve chvíli, kdy je doklad ve stavu {(TcpVydaneStav)tcpv.Metadata_Stav}. " +
                        $"Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            var soucasnyStav = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);
            var nalezenoVeSpisu = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // The current tree goes first and is serialized next, so changes made by
            // UpdateOriginalXml must land in soucasnyStav to reach the record.
            UpdateOriginalXml(soucasnyStav.Document.Root, nalezenoVeSpisu.Document.Root);

            // tcpv is replaced by what TcpVFromXml returns for the merged tree and the loaded
            // record.
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(soucasnyStav.ToString(SaveOptions.DisableFormatting), tcpv);

            // When the incident time is null, the stored text is the label followed by nothing;
            // otherwise it is day.month.year with 24-hour time.
            tcpv.Metadata_CUInfo = $"Datum a čas oznámení události: {tcpv.TransitOperation_incidentNotificationDateAndTime?.ToString("dd.MM.yyyy HH:mm:ss")}";

            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            // Saved after the info text and timestamp are set, so both are included.
            Queries.SaveChanges(_dc);

            // Raises the edit event for the issued document so document lists can refresh.
            páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Editace, TypDokladu.TcpVydané, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"TcpV - CZ182C - E_INC_NOT - Přeposlání Oznámení o události do externí domény " +
                $" s MRN {mrn}.", 0);

            Zpráva zpráva = new Zpráva
            {
                Titulek = "TcpV - CZ182C - E_INC_NOT - Přeposlání Oznámení o události do externí domény ",
            };
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                $"CÚ odeslání informuje držitele režimu o " +
                $"<span style = \"color: #3a82b0; font-weight: bold;\">událostech registrovaných během přepravy zboží</span> " +
                $"pro TCP s MRN {mrn?.ToUpper()}";

            zpráva.AdresátId = (int)tcpv.Metadata_VlastnikId;

            zpráva.TcpVydanéId = tcpv.ID;
            // Mrn takes the upper-cased MRN, else the upper-cased LRN, else null.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ182C";
            páťa.VložZprávu(zpráva);
        }
    }
}
