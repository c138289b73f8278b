/*
 * Handles the customs confirmation that a document was written off, for up to three record kinds
 * sharing one MRN: an import SD, a received Tcp (TcpPrijate), and a TcpP entity read through an
 * Entity Framework context. UpravDovoz updates every kind that was found, but only one notice is
 * posted, chosen in the order SD, Tcp přijaté, TcpP. The context created in the constructor both
 * loads the TcpP and saves its change.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using DovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_VYSD : ZpravaZGrcDovoz
    {
        private DovozSD dovozSD;
        private Tcp.TcpPrijate tcpp;
        private TcpP tcpP;
        /// <summary>
        /// This context lives as long as the instance. NačtiTcpP loads through it and UpravDovoz
        /// calls SaveChanges on it, so the TcpP edits are written through the same context that
        /// loaded the entity.
        /// </summary>
        private PostLineContext _dc;

        public ZprávaC_R_VYSD()
        {
            NázevTypuZprávy = "C_R_VYSD";
            _dc = new PostLineContext();
        }

        protected override void NačtiDovoz()
        {
            dovozSD = NačtiDovozSDSMrn(mrn.ToUpper());
            if (dovozSD != null)
            {
                this.vlastníkId = dovozSD.VlastnikId;
                DovozSD = dovozSD;
            }
            
            // Each lookup overwrites vlastníkId when it finds a record. For example, with both an
            // SD and a TcpP present, the TcpP owner is the one kept.
            tcpp = NačtiTcpPřijatéSMrn(mrn.ToUpper());
            if (tcpp != null)
            {
                this.vlastníkId = tcpp.VlastnikId;
            }

            // This lookup gets the MRN as received, not upper-cased like the two lookups above.
            tcpP = NačtiTcpP(mrn);
            if (tcpP != null)
            {
                // Value throws InvalidOperationException if the TcpP has no owner id.
                this.vlastníkId = tcpP.Metadata_VlastnikId.Value;
            }

            // Processing stops only when none of the three kinds exists.
            if (tcpP == null && tcpp == null && dovozSD == null)
            {
                throw new ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt SD nebo TcpP s MRN = {0}.", mrn));
            }
        }
        /// <summary>
        /// Resolves the MRN to a UUID and then loads the entity by it. It returns null when no UUID
        /// is found or the UUID is Guid.Empty.
        /// </summary>
        protected TcpP NačtiTcpP(string mrn)
        {
            Guid? uuid = Queries.TcpPGetUUIdByMrn(mrn, _dc);

            if (uuid.HasValue && uuid != Guid.Empty)
                return Queries.TcpPGet(uuid.Value, _dc, true, true);

            return null;
        }
        protected override void OtestujStav()
        {
            // An SD is rejected only when it is already Vysvetleno; any other state passes.
            // Without an SD, the message passes as long as a Tcp přijaté or a TcpP was found.
            if (dovozSD != null)
            {
                if (dovozSD.Stav == DovozSDStav.Vysvetleno)
                {
                    throw new ApplicationException(
                        string.Format(
                            "Zpráva C_R_VYSD ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.",
                            názevSouboru, DovozSD.Stav));
                }
            }
            else if (tcpp == null && tcpP == null)
            {
                throw new ApplicationException(
                    string.Format(
                        "Zpráva C_R_VYSD ({0}) přišla pro jiný doklad než SD, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                        názevSouboru));
            }
        }

        protected override void UpravDovoz()
        {
            if (dovozSD != null)
            {
                // From the parsed message only AOSD25 is copied, and the SD moves to Ukonceno.
                DovozSD dovozSDTemp = DovozSD.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                dovozSD.AOSD25 = dovozSDTemp.AOSD25;
                dovozSD.PredchoziStav = DovozSD.Stav;
                dovozSD.Stav = DovozSDStav.Ukonceno;
                páťa.UpravDovozSD(ref dovozSD);
            }

            if (tcpp != null)
            {
                DovozSD.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                // The Tcp přijaté keeps its old state in PredchoziStav and moves to Vysvetleno.
                tcpp.PredchoziStav = tcpp.Stav;
                tcpp.Stav = TcpPrijateStav.Vysvetleno;
                páťa.UpravTcpPřijaté(ref tcpp);
            }

            if (tcpP != null)
            {
                var novyTcpP = DovozSD.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                tcpP.Metadata_PredchoziStav = tcpP.Metadata_Stav;
                // The entity stores the state as an int, so the enum is cast, and the previous
                // value is kept first.
                tcpP.Metadata_Stav = (int)TcpPrijateStav.Vysvetleno;
                tcpP.Metadata_NaposledyUpraveno = DateTime.Now;
                // The change is written through _dc, after which the document-list notice is
                // raised for this TcpP as an Uprava operation.
                _dc.SaveChanges();
                páťa.RaiseDocListInvalid(tcpP.ID, TypOperace.Uprava, TypDokladu.TcpP, -1, "", "", false);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // This is an else-if chain, so only one notice is posted. With both an SD and a TcpP
            // present, the owner hears only about the SD, although both records were updated.
            if (dovozSD != null)
            {
                páťa.db.ZapišDoLogu(-1, string.Format("Dovoz SD s MRN {0} přesunut do stavu Ukončeno.", mrn), 0);

                var zpráva = new Zpráva
                {
                    Typ = TypZprávy.Oznámení,
                    Titulek = "Potvrzení odepsání SD",
                    Obsah =
                        string.Format(
                            "Celní úřad zaslal potvrzení odepsání SD.{0}{0}",
                            Environment.NewLine),
                    AdresátId = (int)dovozSD.VlastnikId,
                    DovozSDId = (int)dovozSD.Id,
                    Mrn = dovozSD.AOSD01,
                    TypZpravy = "CZ389A"
                };
                páťa.VložZprávu(zpráva);
            }
            else if (tcpp != null)
            {
                páťa.db.ZapišDoLogu(-1, string.Format("Tcp přijaté s MRN {0} přesunut do stavu Odepsáno.", mrn), 0);

                // Unlike the SD notice, this notice sets no TypZpravy.
                var zpráva = new Zpráva
                {
                    Typ = TypZprávy.Oznámení,
                    Titulek = "Potvrzení odepsání Tcp přijaté",
                    Obsah =
                        string.Format(
                            "Celní úřad zaslal potvrzení odepsání Tcp přijaté.{0}{0}",
                            Environment.NewLine),
                    AdresátId = (int)tcpp.VlastnikId,
                    TcpPřijatéId = (int)tcpp.Id,
                    Mrn = tcpp.H01
                };
                páťa.VložZprávu(zpráva);
            }

            else if (tcpP != null)
            {
                páťa.db.ZapišDoLogu(-1, string.Format("Tcp přijaté s MRN {0} přesunut do stavu Odepsáno.", mrn), 0);

                // The id, owner and MRN come from the TcpP entity's fields.
                var zpráva = new Zpráva
                {
                    Typ = TypZprávy.Oznámení,
                    Titulek = "Potvrzení odepsání Tcp přijaté",
                    Obsah =
                        string.Format(
                            "Celní úřad zaslal potvrzení odepsání Tcp přijaté.{0}{0}",
                            Environment.NewLine),
                    AdresátId = tcpP.Metadata_VlastnikId.Value,
                    TcpPřijatéId = tcpP.ID,
                    Mrn = tcpP.TransitOperation_MRN
                };
                páťa.VložZprávu(zpráva);
            }
        }
    }
}
