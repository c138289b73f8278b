/*
 * Handles a CZ043C (E_ULD_PER) unloading permission for a received transit (TcpP), found by MRN
 * and kept in tcpp. Two states are accepted: TcpPřijatý__Propuštěno and
 * TcpPřijatý__ChybaDokladuNaKteréjeUzavreto. UpravTranzit merges the incoming XML and may copy the
 * declaration acceptance date. It then sets TcpPřijatý__RozhodnutíoPovoleníVykládky, keeping the
 * old state, recounts the items through GetItemsNumber and saves. ZalogujAVytvořZprávu logs and
 * queues a notice for the owner.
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
    /// Zpráva E_ULD_PER   (CZ043C)
    /// rozhodnutí o povolení vykládky
    /// </summary>
    public class ZprávaE_ULD_PER_CC043C : ZpravaZGrcTranzitV2
    {
        TcpP tcpp;
        public ZprávaE_ULD_PER_CC043C()
            : base()
        {
            NázevTypuZprávy = "E_ULD_PER";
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
            // Any state outside the two listed throws, naming it through TcpPrijateStav.
            switch (tcpp.Metadata_Stav)
            {
                case (int)StavTCP.TcpPřijatý__Propuštěno:
                case (int)StavTCP.TcpPřijatý__ChybaDokladuNaKteréjeUzavreto:
                    break;
                default:
                    throw new ApplicationException($"Zpráva E_ULD_PER  (CZ043C) přišla ve chvíli, kdy je doklad ve stavu {(TcpPrijateStav) tcpp.Metadata_Stav}. " +
                        $"Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.");
            }
        }

        protected override void UpravTranzit()
        {
            var soucasnyStav = XDocument.Parse(tcpp.ToXml(), LoadOptions.None);
            var nalezenoVeSpisu = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            UpdateOriginalXml(soucasnyStav.Document.Root, nalezenoVeSpisu.Document.Root);

            // tcpp now holds the record read back from the merged XML, which the date copy and
            // item count below rely on.
            tcpp = TcpP_ToXmlExtension.TcpPFromXml(soucasnyStav.ToString(SaveOptions.DisableFormatting), tcpp);

            // Only an explicit true in simplifiedProcedure copies the acceptance date into
            // Metadata_DatumZapisu; null or false leave it unchanged.
            if (tcpp.TransitOperation_simplifiedProcedure.HasValue)
            {
                if (tcpp.TransitOperation_simplifiedProcedure.Value)
                {
                    tcpp.Metadata_DatumZapisu = tcpp.TransitOperation_declarationAcceptanceDate;
                }
            }

            // The previous state is copied before Metadata_Stav is overwritten.
            tcpp.Metadata_PredchoziStav = tcpp.Metadata_Stav;
            tcpp.Metadata_Stav = (int) StavTCP.TcpPřijatý__RozhodnutíoPovoleníVykládky;

            tcpp.Metadata_NaposledyUpraveno = DateTime.Now;
            // Counted after the XML has been read back, so the count reflects the merged
            // consignment data.
            tcpp.Metadata_PocetPolozek = GetItemsNumber();
            Queries.SaveChanges(_dc);

            páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Editace, TypDokladu.TcpPřijaté, -1);
        }

        /// <summary>
        /// Counts ConsignmentItem entries across every house consignment of tcpp; with two house
        /// consignments holding 3 and 2 items it returns 5, and with none it returns 0, never null.
        /// </summary>
        private int? GetItemsNumber()
        {
            int? ret = 0;

            foreach (var houseConsignment in tcpp.Consignment_HouseConsignment)
            {
                foreach (var consignment in houseConsignment.ConsignmentItem)
                {
                    ret = ret + 1;
                }
            }

            return ret;
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, $"TcpP - CC043C - E_ULD_PER - Rozhodnutí o povolení vykládky " +
                $"s MRN {mrn}.", 0);

            Zpráva zpráva = new Zpráva
            {
                Titulek = "TcpP - CZ043C - E_ULD_PER - Rozhodnutí o povolení vykládky",
            };
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>" +
                $"Celní úřad rozhodl o <span style=\"color: #3a82b0; font-weight: bold;\">povolení vykládky</span> tranzitu s MRN {mrn?.ToUpper()}";
            zpráva.AdresátId = (int)tcpp.Metadata_VlastnikId;

            zpráva.TcpPřijatéId = tcpp.ID;
            // Mrn takes the upper-cased MRN, else the upper-cased LRN, else null.
            zpráva.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ043C";
            páťa.VložZprávu(zpráva);
        }
    }
}
