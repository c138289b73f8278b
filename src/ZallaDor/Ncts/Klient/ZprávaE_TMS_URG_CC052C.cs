/*
 * Handles a CZ052C (E_TMS_URG) message for a received transit (TcpP), found by MRN. It is accepted
 * only when the record is in TcpPřijatý__PříjemceZadalEvidujíciHodnoty, the state that CZ025C
 * (E_GDS_REL) sets. UpravTranzit merges the incoming XML and moves the record to
 * TcpPřijatý__SeNutnýmaúkonyCzaskladnění, keeping the old state, then saves and raises the edit
 * event. ZalogujAVytvořZprávu logs and queues a notice, highlighted in red, that a temporary
 * storage declaration has to be filed.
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
    /// Zpráva E_TMS_URG  (CZ052C)
    /// </summary>
    public class ZprávaE_TMS_URG_CC052C : ZpravaZGrcTranzitV2
    {
        /// <summary>
        /// Loaded received-transit record; null until NačtiTcp assigns it.
        /// </summary>
        TcpP tcpp;
        public ZprávaE_TMS_URG_CC052C()
            : base()
        {
            NázevTypuZprávy = "E_TMS_URG";
        }

        protected override void NačtiTcp()
        {
            // Looked up by MRN only; a missing record aborts with the MRN in the message.
            tcpp = NačtiTcpP(mrn);
            if (tcpp == null)
            {
                throw new ApplicationException($"Nepodařilo se v databázi nalézt přijatý tranzit " +
                    $" s MRN {mrn}");
            }

            vlastníkId = (ZallaDor.Common.CeleCislo)(long)tcpp.Metadata_VlastnikId.Value;
            TcpP = tcpp;
        }

        protected override void OtestujStav()
        {
            // A single state is accepted; any other throws with the state shown through
            // TcpPrijateStav.
            switch (tcpp.Metadata_Stav)
            {
                case (int) StavTCP.TcpPřijatý__PříjemceZadalEvidujíciHodnoty:
                    break;
                default:
                    throw new ApplicationException($"Zpráva E_TMS_URG  (CZ052C) přišla ve chvíli, kdy je doklad ve stavu {(TcpPrijateStav) tcpp.Metadata_Stav}. " +
                        $"Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            var soucasnyStav = XDocument.Parse(tcpp.ToXml(), LoadOptions.None);
            var nalezenoVeSpisu = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(soucasnyStav.Document.Root, nalezenoVeSpisu.Document.Root);

            // tcpp is replaced by the TcpP read back from the merged XML.
            tcpp = TcpP_ToXmlExtension.TcpPFromXml(soucasnyStav.ToString(SaveOptions.DisableFormatting), tcpp);

            // The old state is kept before the next line overwrites it.
            tcpp.Metadata_PredchoziStav = tcpp.Metadata_Stav;
            tcpp.Metadata_Stav = (int) StavTCP.TcpPřijatý__SeNutnýmaúkonyCzaskladnění;

            tcpp.Metadata_NaposledyUpraveno = DateTime.Now;
            // The async save is waited on with GetAwaiter().GetResult(), so the event below fires
            // only after it completes, and a failure surfaces as the original exception rather
            // than an AggregateException.
            Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

            páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Editace, TypDokladu.TcpPřijaté, -1);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"TcpP - CZ052C - E_TMS_URG - Informace o nutnosti podání celního prohlášení pro dočasné uskladnění " +
                $"s MRN {mrn}.", 0);

            Zpráva zpráva = new Zpráva
            {
                Titulek = "TcpP - CZ052C - E_TMS_URG - Informace o nutnosti podání celního prohlášení pro dočasné uskladnění",
            };
            // The text names both LRN and MRN upper-cased; either one that is null leaves a blank
            // in its place.
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                $"Celní úřad určení vás informuje o " +
                $"<span style=\"color: red; font-weight: bold;\">nutnosti podání</span> celního prohlášení pro dočasné uskladnění zboží z TCP s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b> z důvodu nedostatečného zajištění při automatickém naskladnění.";

            zpráva.AdresátId = (int)tcpp.Metadata_VlastnikId;

            zpráva.TcpPřijatéId = tcpp.ID;
            // Mrn takes the upper-cased MRN, else the upper-cased LRN, else null.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ052C";
            páťa.VložZprávu(zpráva);
        }
    }
}
