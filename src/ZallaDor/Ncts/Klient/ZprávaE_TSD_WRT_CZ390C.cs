/*
 * Processes an incoming E_TSD_WRT (CZ390C) write-off confirmation that can apply to two records at
 * once: a TcpP found by MRN, plus either a DovozDU found by MRN or, when no DU exists, a DovozPN
 * found by LRN and MRN. NačtiDovoz sets the three jdeO… flags. OtestujStav may clear the TcpP or
 * DU flag instead of failing when that record's state does not fit. UpravDovoz and
 * ZalogujAVytvořZprávu then act only on records whose flag is still set: each gets a new state, a
 * panel refresh and its own owner notice.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.Ncts.Klient.Dovoz_PN;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using System;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Implementace zprávy E_TSD_WRT s kódem CZ390C
    /// Potvrzení odepsání CP DU, Potvrzení o předložení ENS
    /// </summary>
    public class ZprávaE_TSD_WRT_CZ390C : ZpravaZGrcDovozV2
    {
        private DovozDU dovozdu;
        private DovozPN dovozpn;
        private TcpP tcpp;

        /// <summary>
        /// A flag is true only while its record is loaded and still to be processed; OtestujStav
        /// can clear jdeOTcpP or jdeODovozDU.
        /// </summary>
        private bool jdeODovozDU = false;
        private bool jdeODovozPN = false;
        private bool jdeOTcpP = false;

        public ZprávaE_TSD_WRT_CZ390C() 
            : base()
        {
            this.NázevTypuZprávy = "E_TSD_WRT";
        }

        /// <summary>
        /// Finding a TcpP does not end the search; DU and then PN are still tried. When either is
        /// found, vlastníkId ends up holding that record's owner and replaces the TcpP owner.
        /// </summary>
        protected override void NačtiDovoz()
        {
            // The async query is waited on synchronously. A null or empty Guid means no TcpP
            // exists for this MRN.
            var tcpId = Queries.TcpPGetUUIdByMrnAsync(mrn, _dc).GetAwaiter().GetResult();
            if (tcpId != null && tcpId != System.Guid.Empty)
            {
                tcpp = Queries.TcpPGet((System.Guid)tcpId, _dc);
                jdeOTcpP = (tcpp != null);
                if ((tcpp != null))
                    vlastníkId = (int)tcpp.Metadata_VlastnikId.Value;
            }
            // The DU is searched by MRN alone, with the LRN passed as null, unlike the PN search
            // below.
            dovozdu = NačtiDovozDU(null, mrn, false);
            jdeODovozDU = (dovozdu != null);
            if ((dovozdu != null))
            {
                vlastníkId = (int)dovozdu.Metadata_VlastnikId.Value;
                DovozDU = dovozdu;
                return;
            }

            dovozpn = NačtiDovozPN(lrn, mrn);
            jdeODovozPN = (dovozpn != null);
            if ((dovozpn != null))
            {
                vlastníkId = (int)dovozpn.Metadata_VlastnikId.Value;
                DovozPN = dovozpn;
                return;
            }

            // Odpis TCPp se nenačetl v databázi, možné něco s předloženým ens
            if (jdeOTcpP)
            {
                // A TcpP match alone is enough to continue, so a write-off with no import record
                // is still processed.
                return;
            }

            // Throws only when none of the three records was found.
            throw new System.ApplicationException(String.Format("Nepodařilo se v databázi nalézt Dovoz DU nebo Dovoz PN s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        /// <summary>
        /// A TcpP outside PředlozeníENSOA is dropped with a log entry when a DU is present;
        /// otherwise the message fails. A DU in a state not listed is dropped when a TcpP remains;
        /// otherwise it fails. Example: a TcpP in another state and a DU in Potvrzen leave only the
        /// DU to write off.
        /// </summary>
        protected override void OtestujStav()
        {
            // Odpis PN nemusí být zaregistrován, pokud je podmínka tranzitu splněna
            if (jdeOTcpP)
            {
                if ((tcpp.Metadata_Stav != (int)TcpPStav.PředlozeníENSOA) )
                {
                    // A PN does not keep a mismatched TcpP going: without a DU this throws even
                    // when a PN was found.
                    if (!jdeODovozDU)
                    {
                        throw new ApplicationException(String.Format("Zpráva E_TSD_WRT  (CZ390C) přišla ve chvíli, kdy je doklad TcpP ve stavu {0}. " + "Pro tuto kombinaci není definováno chování." + "Zpracovánízprávy bylo ukončeno.", ((TcpPStav)tcpp.Metadata_Stav.GetValueOrDefault())).ToString());
                    }
                    jdeOTcpP = false;
                    ZallaDor.Common.Log.Write(String.Format("Zpráva E_TSD_WRT  (CZ390C) přišla ve chvíli, kdy je doklad TcpP ve stavu {0}. " + "Pro tuto kombinaci není definováno chování." + "Zpracovánízprávy bylo ukončeno.", ((TcpPStav)tcpp.Metadata_Stav.GetValueOrDefault())).ToString());
                }
            }
            
            if (jdeODovozDU)
            {
                // Only these seven DU states are accepted.
                if ((dovozdu.Metadata_Stav != (int)DovozDUStav.Potvrzen) 
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.Odbaveno) 
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.DUPropustenaCZ151C)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.Propuštěná)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.DUCastPropustena)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.EPNaPropuštěnéUmístěno)
                    && (dovozdu.Metadata_Stav != (int)DovozDUStav.EPUPropušťovanéUmístěno))
                {
                    // Odpis přišel na základě předloženého ENS - nechat projít dále
                    if (jdeOTcpP)
                    {
                        // Dropping the DU leaves only the TcpP to process. The return skips the PN
                        // check, which cannot be active once a DU was found.
                        jdeODovozDU = false;
                        ZallaDor.Common.Log.Write(String.Format("Zpráva E_TSD_WRT  (CZ390C) přišla ve chvíli, kdy je doklad DovozDU ve stavu {0}. " +"Pro tuto kombinaci není definováno chování." +"Zpracovánízprávy bylo ukončeno.", ((DovozDUStav)dovozdu.Metadata_Stav.Value)).ToString());
                        return;
                    }

                    throw new ApplicationException(String.Format("Zpráva E_TSD_WRT  (CZ390C) přišla ve chvíli, kdy je doklad DovozDU ve stavu {0}. " + "Pro tuto kombinaci není definováno chování." + "Zpracovánízprávy bylo ukončeno.", ((DovozDUStav)dovozdu.Metadata_Stav.Value)).ToString());
                }
            }
            else if (jdeODovozPN)
            {
                // A PN must already be in PNZruseno, the state CZ389C sets on its PN path.
                if (dovozpn.Metadata_Stav != (int)DovozPNStav.PNZruseno)
                {
                    throw new ApplicationException(String.Format("Zpráva E_TSD_WRT  (CZ390C) přišla ve chvíli, kdy je doklad DovozPN ve stavu {0}. " + "Pro tuto kombinaci není definováno chování." + "Zpracovánízprávy bylo ukončeno.", ((DovozPNStav)dovozpn.Metadata_Stav.Value)).ToString());
                }
            }
        }
        
        protected override void UpravDovoz()
        {
            // Odpis TcpP (NCTS 5)
            if (jdeOTcpP)
            {
                // A failure while writing off the TcpP is only logged, so the DU or PN update
                // below still runs.
                try
                {
                    tcpp.Metadata_PredchoziStav = tcpp.Metadata_Stav;
                    tcpp.Metadata_Stav = (int)TcpPStav.Odepsan;
                    tcpp.Metadata_NaposledyUpraveno = System.DateTime.Now;
                    Queries.SaveChanges(_dc);

                    páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Změna, TypDokladu.TcpP, -1);
                }
                catch (Exception)
                {
                    ZallaDor.Common.Log.Write(String.Format("Nepodařilo se odepsat TcpP na základě odpisu DovozDU (CZ390C) s MRN {0}", mrn?.ToUpper()));
                }
            }

            // Odpis DovozDU
            if (jdeODovozDU)
            {
                // Unlike the PN branch, the DU is not merged from XML. Only a few fields are
                // copied from a record parsed from the message.
                dovozdu.Metadata_PredchoziStav = dovozdu.Metadata_Stav;
                dovozdu.Metadata_Stav = (int)DovozDUStav.ODUOdbavena;
                dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;

                // The message is parsed into a fresh DovozDU that serves only as a source of
                // values.
                DovozDU novyDovoz = rozšifrovanáZpráva.DovozDUFromXml();

                // Odpis může být na základě předloženého Dokladu ENS (MRN)
                if (novyDovoz.temporaryStorageOperation_MRN != null)
                {
                    dovozdu.temporaryStorageOperation_MRN = novyDovoz.temporaryStorageOperation_MRN;
                }

                // The write-off time is copied unconditionally, so whatever the parsed record
                // holds, null included, replaces the stored value. MRN and supervising office are
                // kept when the message lacks them.
                dovozdu.temporaryStorageOperation_writeOffDateAndTime = novyDovoz.temporaryStorageOperation_writeOffDateAndTime;
                if (novyDovoz.supervisingCustomsOffice_referenceNumber != null)
                {
                    dovozdu.supervisingCustomsOffice_referenceNumber = novyDovoz.supervisingCustomsOffice_referenceNumber;
                }

                Queries.SaveChanges(_dc);

                // Aktualizuj stav dokladu v panelu
                páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.Změna, TypDokladu.DovozDU, -1, "", "", false);
                return;
            }
            
            // V jiném výpadku se jedná o DovozPN
            if (jdeODovozPN)
            {
                // The PN is handled as in CZ389C. Received values are merged into the record's XML
                // and the entity is rebuilt from it before the state becomes CPDPNOdepsana.
                var xOriginal = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
                var xDovoz = XDocument.Parse(dovozpn.ToXml(), LoadOptions.None);

                UpdateOriginalXml(xDovoz.Document.Root, xOriginal.Document.Root);

                this.dovozpn= xDovoz.ToString(SaveOptions.DisableFormatting).DovozPNFromXml(this.dovozpn);
                dovozpn.Metadata_PredchoziStav = dovozpn.Metadata_Stav;
                dovozpn.Metadata_Stav = (int)DovozPNStav.CPDPNOdepsana;
                dovozpn.Metadata_NaposledyUpraveno = System.DateTime.Now;
                ZallaDor.PostLine.DataEF.Queries.SaveChanges(_dc);

                // Aktualizuj stav dokladu v panelu
                páťa.RaiseDocListInvalid(dovozpn.ID, TypOperace.Změna, TypDokladu.DovozPN);
            }
        }

        /// <summary>
        /// Builds one notice and files it for the DU or PN owner, then again for the TcpP owner
        /// when that flag is still set.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // The label order is DovozDU, then DovozPN, then TcpP, so a message that only affects
            // a TcpP is titled TcpP.
            string titulekVrstic = jdeODovozDU ? "DovozDU" : jdeODovozPN ? "DovozPN" : "TcpP";
            páťa.db.ZapišDoLogu(-1, String.Format("{1} - CZ390C - E_TSD_WRT - Vyřízení CP DU - Potvrzení odepsání CP DU, nebo předloženého ENS s MRN {0}.", mrn, titulekVrstic), 0);
            
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = $"{titulekVrstic} - CZ390C - E_TSD_WRT - Vyřízení CP DU";
            zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad vám zasílá potvrzení o <span style=\"color: {INFO_COLOR}; font-weight: bold;\">odepsání</span> CP DU pro doklad s LRN {lrn?.ToUpper()} a MRN <b>{mrn?.ToUpper()}</b>.";
            
            // The notice key prefers the upper-cased MRN and uses the LRN only when mrn is null.
            zpráva.Mrn = (mrn != null) ? mrn.ToUpper() : lrn?.ToUpper();
            zpráva.TypZpravy = "CZ390C";

            if (jdeODovozDU)
            {
                zpráva.AdresátId = (int)dovozdu.Metadata_VlastnikId.Value;
                zpráva.DovozDUId = dovozdu.ID;
                páťa.VložZprávu(zpráva);
            }
            else if (jdeODovozPN)
            {
                zpráva.AdresátId = (int)dovozpn.Metadata_VlastnikId.Value;
                zpráva.DovozPNId = dovozpn.ID;
                páťa.VložZprávu(zpráva);
            }
            
            if (jdeOTcpP)
            {
                // The same Zpráva instance is modified after the first VložZprávu call and passed
                // again. Replace changes the text only when it was labelled DovozDU. DovozDUId is
                // set to -1 and the TcpP id is linked instead.
                zpráva.Titulek = zpráva.Titulek.Replace("DovozDU - ", "TcpP - ");
                zpráva.Obsah = zpráva.Obsah.Replace("DovozDU - ", "TcpP - ");

                zpráva.AdresátId = (int)tcpp.Metadata_VlastnikId.Value;
                zpráva.DovozDUId = -1;
                zpráva.TcpPřijatéId = tcpp.ID;
                páťa.VložZprávu(zpráva);
            }
        }
    }
}
