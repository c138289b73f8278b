/*
 * Handles a C_I_PODSD message for a received transit declaration found by its upper-cased MRN. The
 * message is accepted only while the record is VPrůběhu. UpravTranzit stores a "Podání SD" note
 * through SetCUInfo and leaves the record's state unchanged. ZalogujAVytvořZprávu then logs and
 * queues a new CZ052A message for the owner. Both of those steps read tcpp, which only NačtiTcp
 * assigns, so NačtiTcp must run before them.
 */
using System;
using System.Xml.Serialization;

using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_PODSD : ZpravaZGrcTranzit
    {
        /// <summary>
        /// Received-declaration record; only NačtiTcp assigns it.
        /// </summary>
        private TcpPrijate tcpp = null;

        public ZprávaC_I_PODSD() : base()
        {
            NázevTypuZprávy = "C_I_PODSD";
        }

        protected override void NačtiTcp()
        {
            tcpp = NačtiTcpPřijatéSMrn(mrn.ToUpper());
            if (tcpp == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit s MRN = {0}.", mrn));
            vlastníkId = tcpp.VlastnikId;
            Tcp = tcpp;
        }

        protected override void OtestujStav()
        {
            if (tcpp != null)
            {
                // Any state other than VPrůběhu stops processing with an exception that names the
                // file and the current state.
                if (tcpp.Stav != TcpPrijateStav.VPrůběhu)
                    throw new ApplicationException(string.Format("Zpráva C_I_PODSD ({0}) přišla ve chvíli, kdy je tranzit ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování" +
                        "zprávy bylo ukončeno.", názevSouboru, tcpp.Stav));
            }
            else
                throw new ApplicationException(string.Format("Zpráva C_I_PODSD ({0}) přišla pro tranzit vydaný, což je nepřípustné." +
                    "zprávy bylo ukončeno.", názevSouboru));
        }

        protected override void UpravTranzit()
        {
            // Only the note is written; tcpp.Stav and the other fields keep their loaded values,
            // and nothing is saved through UpravTcp.
            páťa.db.SetCUInfo((int)tcpp.Id, "Podání SD", TypDokladu.Neurčen);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Tranzit s MRN {0} přesunut do stavu" +
						"řešení nesrovnalostí.", mrn), 0);

            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.Nová;
            zpráva.Titulek = "Informace o nutnosti podání celního prohlášení pro dočasné uskladnění";
            zpráva.Obsah = string.Format("Celní úřad určení informuje schváleného příjemce o nutnosti podání celního prohlášení pro dočasné uskladnění z důvodu nedostatečného zajištění při automatickém " +
                "naskladnění u dokladu s MRN {0}", mrn);

            // The recipient and the links come from the loaded received record, so the message is
            // tied to TcpPřijatéId rather than to TcpVydanéId.
            zpráva.AdresátId = (int)tcpp.VlastnikId;
            zpráva.TcpPřijatéId = (int)tcpp.Id;
            zpráva.Mrn = tcpp.H01;
            zpráva.TypZpravy = "CZ052A";
            páťa.VložZprávu(zpráva);
        }
    }
}
