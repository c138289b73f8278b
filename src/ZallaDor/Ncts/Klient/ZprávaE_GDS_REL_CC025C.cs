/*
 * Handles a CZ025C (E_GDS_REL) message for a received transit (TcpP), which is found by MRN alone.
 * NačtiTcp stores the record in tcpp, and the later overrides read it from there. OtestujStav
 * admits three states. UpravTranzit merges the incoming XML into the record and moves it to
 * TcpPřijatý__PříjemceZadalEvidujíciHodnoty, keeping the old state, then saves and raises a
 * list-invalidation event. ZalogujAVytvořZprávu logs and queues a short notice for the owner; the
 * state set here is the only one CZ052C (E_TMS_URG) accepts.
 */
using System;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpP;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Zpráva E_GDS_REL (CZ025C)
    /// poskytnutí propouštění
    /// </summary>
    public class ZprávaE_GDS_REL_CC025C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Loaded received-transit record; null until NačtiTcp assigns it.
        /// </summary>
        TcpP tcpp;
        public ZprávaE_GDS_REL_CC025C()
            : base()
        {
            NázevTypuZprávy = "E_GDS_REL";
        }

        protected override void NačtiTcp()
        {
            // Received transits are looked up by MRN only; a missing record aborts with the MRN in
            // the message.
            tcpp = NačtiTcpP(mrn);
            if (tcpp == null)
            {
                throw new ApplicationException($"Nepodařilo se v databázi nalézt přijatý tranzit " +
                    $" s MRN {mrn}");
            }

            // Reading .Value needs the owner id to be set; that owner is later the notice's
            // recipient.
            vlastníkId = (ZallaDor.Common.CeleCislo)(long)tcpp.Metadata_VlastnikId.Value;
            TcpP = tcpp;
        }

        protected override void OtestujStav()
        {
            // Any state other than the three listed throws, naming the state through the
            // TcpPrijateStav enum.
            switch (tcpp.Metadata_Stav)
            {
                case (int)StavTCP.TcpPřijatý__Propuštěno:
                case (int)StavTCP.TcpPřijatý__ChybyVOvěřeníDokladůNaPoložce:
                case (int)StavTCP.TcpPřijatý__ChybaDokladuNaKteréjeUzavreto:
                    break;
                default:
                    throw new ApplicationException($"Zpráva E_GDS_REL  (CZ025C) přišla ve chvíli, kdy je doklad ve stavu {(TcpPrijateStav) tcpp.Metadata_Stav}. " +
                        $"Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            var soucasnyStav = XDocument.Parse(tcpp.ToXml(), LoadOptions.None);
            var nalezenoVeSpisu = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(soucasnyStav.Document.Root, nalezenoVeSpisu.Document.Root);

            // The merged XML is read back into a TcpP, with the loaded record as the second
            // argument, and tcpp now refers to the result.
            tcpp = TcpP_ToXmlExtension.TcpPFromXml(soucasnyStav.ToString(SaveOptions.DisableFormatting), tcpp);

            // The previous state must be copied before the next line overwrites Metadata_Stav, or
            // it would be lost.
            tcpp.Metadata_PredchoziStav = tcpp.Metadata_Stav;
            tcpp.Metadata_Stav = (int) StavTCP.TcpPřijatý__PříjemceZadalEvidujíciHodnoty;

            tcpp.Metadata_NaposledyUpraveno = DateTime.Now;
            Queries.SaveChanges(_dc);

            // Raises the edit event for the received-transit document so document lists can
            // refresh.
            páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Editace, TypDokladu.TcpPřijaté, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"TcpP - CZ025C - E_GDS_REL - Informace o ukončení TCP " +
                $"s MRN {mrn}.", 0);

            Zpráva zpráva = new Zpráva
            {
                Titulek = "TcpP - CZ025C - E_GDS_REL - Informace o ukončení TCP",
            };
            // The notice names the MRN upper-cased; a null MRN leaves a blank before the final
            // period.
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                $"Celní úřad vás informuje o <span style=\"color: #3a82b0; font-weight: bold;\">ukončení</span> TCP s MRN {mrn?.ToUpper()}.";
            zpráva.AdresátId = (int)tcpp.Metadata_VlastnikId;
            zpráva.TcpPřijatéId = tcpp.ID;
            // Mrn takes the upper-cased MRN, else the upper-cased LRN, else null.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ025C";
            páťa.VložZprávu(zpráva);
        }
    }
}
