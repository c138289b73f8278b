/*
 * Handles an incoming customs registration notification for an import declaration. The base class
 * runs a fixed pipeline: load the record, check its state, update it, then log the event and
 * create a user message. It holds one database context for the whole run and disposes it at the
 * end. It also has lookup helpers that turn an LRN/MRN pair into a record ID and load that record,
 * plus writers for an XML clearance-status file. The derived class finds either a DovozDU or a
 * DovozPN record and requires it to be in the Otevřeno state. It then moves the record to a
 * submitted state using data from the decoded message, saves it, raises a list-invalidation event
 * and sends a notice to the record's owner.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF.Extensions;
using System.Xml.Linq;
using Z = ZallaDor.Ncts.Common.Zpráva;
using Dovoz_DU = ZallaDor.Ncts.Klient.Dovoz_DU;
using Dovoz_PN = ZallaDor.Ncts.Klient.Dovoz_PN;
using ZallaDor.PostLine.DataEF;
using M = ZallaDor.PostLine.DataEF.Models;
using Dovoz_ZNH = ZallaDor.Ncts.Klient.DDovoz_ZNH;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;


namespace ZallaDor.Ncts.Klient
{
    public class ZpravaZGrcDovozV2 : ZprávaZGřc
    {
        /// <summary>
        /// Every lookup helper and SaveChanges call in this class and its subclass uses this
        /// context. ZpracujZprávu passes it to Queries.DataContextDispose in its finally block,
        /// after every stage has finished or failed.
        /// </summary>
        protected M.PostLineContext _dc = Queries.GetNewDbContext();

        /// <summary>
        /// Subclasses set these from their NačtiDovoz override. ZprávaE_REG_NOT_CZ328C sets either
        /// DovozDU or DovozPN, never both, because it returns as soon as one is found.
        /// </summary>
        public M.DovozPN.DovozPN DovozPN { get; set; }
        public M.DovozDU.DovozDU DovozDU { get; set; }
        public M.DDovozCP.DDovozCP DDovozCP { get; set; }
        public M.DDovozZNH.DDovozZNH DDovozZNH {get; set;}


        /// <summary>
        /// Works in two steps. It resolves the record's Guid from LRN/MRN, blocking on the async
        /// query with GetAwaiter().GetResult(), then loads the record by that ID. The load and
        /// headerLoadFor arguments pass straight through to the loader. Unlike the other helpers,
        /// mrn is optional here.
        /// </summary>
        protected M.DovozPN.DovozPN NačtiDovozPN(string lrn, string mrn = null, bool load = true, string headerLoadFor = null)
        {
            var updID = Queries.FindDovozPNUUIDAsync(lrn, mrn, _dc).GetAwaiter().GetResult();
            // A null result and Guid.Empty both mean "not found", and the method then returns null
            // instead of calling the loader.
            if (updID != null && updID != Guid.Empty)
                return Queries.DovozPNGet(updID.Value, _dc, load, true, "GetDovozPNDocument", headerLoadFor);
            return null;
        }

        protected M.DovozDU.DovozDU NačtiDovozDU(string lrn, string mrn, bool load = true, string headerLoadFor = null)
        {
            var updID = Queries.FindDovozDUUUIDAsync(lrn, mrn, _dc).GetAwaiter().GetResult();
            if (updID != null && updID != Guid.Empty)
                return Queries.DovozDUGet(updID.Value, _dc,load,true,"GetDovozDUDocument", headerLoadFor);
            return null;
        }

        /// <summary>
        /// When omezVýsledkyNaMrn is true, null is passed in place of lrn, so the ID lookup gets
        /// only the MRN. For example, lrn "A1" with mrn "M9" and the flag set searches with (null,
        /// "M9").
        /// </summary>
        protected M.DDovozCP.DDovozCP NačtiDDovozCP(string lrn, string mrn, bool load = true, string headerLoadFor = null, bool omezVýsledkyNaMrn = false)
        {
            var updID = Queries.FindDDovozCPUUIDAsync(omezVýsledkyNaMrn ? null : lrn, mrn, _dc).GetAwaiter().GetResult();
            if (updID != null && updID != Guid.Empty)
                return Queries.DDovozCPGet(updID.Value, _dc,load,true,"GetDDovozCPDocument", headerLoadFor);
            return null;
        }

        /// <summary>
        /// Same two-step lookup as NačtiDDovozCP, with the same option to search by MRN alone.
        /// </summary>
        protected M.DDovozZNH.DDovozZNH NačtiDDovozZNH(string lrn, string mrn, bool load = true, string headerLoadFor = null, bool omezVýsledkyNaMrn = false)
        {
            var updID = Queries.FindDDovozZNHUUIDAsync(omezVýsledkyNaMrn ? null : lrn, mrn, _dc).GetAwaiter().GetResult();
            if (updID != null && updID != Guid.Empty)
                return Queries.DDovozZNHGet(updID.Value, _dc,load,true,"GetDDovozZNHDocument", headerLoadFor);
            return null;
        }

        /// <summary>
        /// Reads Metadata_Stav.Value before the try block, so a failure there reaches the caller
        /// instead of the log. States not listed in the switch leave cs as an empty string, which
        /// is still written to CustomsStatus.
        /// </summary>
        protected void SaveGeniusClearanceStatusMessage(M.DDovozCP.DDovozCP ddovozCP)
        {
            if (GenerateGeniusMessages == false) return;
            string cs = "";
            switch ((DDovoz_CP.DDovozCPStav)ddovozCP.Metadata_Stav.Value)
            {
                case DDovoz_CP.DDovozCPStav.Otevřenze:
                case DDovoz_CP.DDovozCPStav.Předáno: cs = "Submited"; break;
                case DDovoz_CP.DDovozCPStav.Propuštěno:
                case DDovoz_CP.DDovozCPStav.Vystaven_RZ: cs = "Cleared"; break;
                case DDovoz_CP.DDovozCPStav.Předáno_KoD: 
                case DDovoz_CP.DDovozCPStav.Odeslání_Výzvy_Předložit_RZ: cs = "Exam"; break;
                case DDovoz_CP.DDovozCPStav.Storno_CELO:
                case DDovoz_CP.DDovozCPStav.Zrušeno: cs = "Rejected"; break;
            }
            try
            {
                string cs_awbNumber = "";
                // Takes the AWB number from the first shipment's UCR, using an empty string if
                // that is null. With no shipments at all, it falls back to the header-level UCR.
                if (ddovozCP.GoodsShipment.Count > 0)
                {
                    cs_awbNumber = ddovozCP.GoodsShipment[0].Consignment_referenceNumberUCR ?? "";
                }
                else
                {
                    cs_awbNumber = ddovozCP.Metadata_referenceNumberUCR;
                }
                // Builds the status document. CustomsStatusInfo carries the raw enum name, and
                // CustomsEntryDate is yyyy-MM-dd, or empty when there is no release date.
                var x = new XElement("Message",
                    new XElement("MessageHeader",
                        new XElement("MessageSource", "BRADATIA"),
                        new XElement("MessageDestination", "GENIUS"),
                        new XElement("MessageType", "ClearanceInfo"),
                        new XElement("MessageVersion", "1.0.0")),
                    new XElement("ClearanceInfo",
                        new XElement("AwbNumber", cs_awbNumber),
                        new XElement("Clearance",
                            new XElement("CustomsStatus", cs),
                            new XElement("CustomsStatusInfo", ((DDovoz_CP.DDovozCPStav)ddovozCP.Metadata_Stav.Value).ToString()),
                            new XElement("CustomsEntryNumber", ddovozCP.ImportOperation_MRN),
                            new XElement("CustomsEntryDate", ddovozCP.ImportOperation_releaseDate.HasValue ? ddovozCP.ImportOperation_releaseDate.Value.ToString("yyyy-MM-dd") : "")
                        )));
                // The file name comes from the MRN. Any exception from building or saving is only
                // logged, so a failed write never stops the calling stage.
                x.Save(GetGeniusXMLFileName(ddovozCP.ImportOperation_MRN));
            }
            catch (Exception ex)
            {
                Log.Write("Dovoz - Genius ClearanceStatusMessage: Při pokusu o uložení zprávy došlo k následující chybě: " + ex.ToString());
            }
        }

        /// <summary>
        /// Save Genius message XML file to output directory
        /// </summary>
        protected void SaveGeniusClearanceStatusMessage(M.DDovozZNH.DDovozZNH ddovozZNH)
        {
            if (GenerateGeniusMessages == false) return;

            string cs = "";
            // This mapping differs from the CP version. Only Propuštěno counts as cleared, and
            // Zastaven maps to the examination status.
            switch ((DDovoz_ZNH.DDovozZNHStav)ddovozZNH.Metadata_Stav.Value)
            {
                case DDovoz_ZNH.DDovozZNHStav.Otevřenze:
                case DDovoz_ZNH.DDovozZNHStav.Předáno: cs = "Submited"; break;
                case DDovoz_ZNH.DDovozZNHStav.Propuštěno: cs = "Cleared"; break;
                case DDovoz_ZNH.DDovozZNHStav.Zastaven: 
                case DDovoz_ZNH.DDovozZNHStav.Odeslání_Výzvy_Předložit_RZ: cs = "Exam"; break;
                case DDovoz_ZNH.DDovozZNHStav.Zrušeno: cs = "Rejected"; break;
            }
            try
            {
                // The AWB number is read directly with no fallback. XElement writes a null value
                // as an empty element.
                var x = new XElement("Message",
                    new XElement("MessageHeader",
                        new XElement("MessageSource", "BRADATIA"),
                        new XElement("MessageDestination", "GENIUS"),
                        new XElement("MessageType", "ClearanceInfo"),
                        new XElement("MessageVersion", "1.0.0")),
                    new XElement("ClearanceInfo",
                        new XElement("AwbNumber", ddovozZNH.GoodsShipment_Consignment_referenceNumberUCR),
                        new XElement("Clearance",
                            new XElement("CustomsStatus", cs),
                            new XElement("CustomsStatusInfo", ((DDovoz_ZNH.DDovozZNHStav)ddovozZNH.Metadata_Stav.Value).ToString()),
                            new XElement("CustomsEntryNumber", ddovozZNH.ImportOperation_MRN),
                            new XElement("CustomsEntryDate", ddovozZNH.ImportOperation_releaseDate.HasValue ? ddovozZNH.ImportOperation_releaseDate.Value.ToString("yyyy-MM-dd") : "")
                        )));
                x.Save(GetGeniusXMLFileName(ddovozZNH.ImportOperation_MRN));
            }
            catch (Exception ex)
            {
                Log.Write("Dovoz ZNH - Genius ClearanceStatusMessage: Při pokusu o uložení zprávy došlo k následující chybě: " + ex.ToString());
            }
        }
        /// <summary>
        /// Each of the three stages has its own try block, and the first failure ends processing.
        /// Load errors and update errors go to ZalogujVýjimkuPřiZpracování. A state-check failure
        /// is treated separately as a sequence error. The finally block runs on every path,
        /// including the early returns.
        /// </summary>
        public override void ZpracujZprávu()
        {
            try
            {
                try
                {
                    ZalogujPřijetíZprávy();
                    NačtiDovoz();
                }
                catch (Exception exc)
                {
                    ZalogujVýjimkuPřiZpracování(exc);
                    return;
                }

                try
                {
                    OtestujStav();
                }
                catch (Exception exc)
                {
                    // Marks this failure as a message arriving in the wrong document state, not a
                    // general processing error.
                    chybaPoradi = true;
                    Log.Write("Otestuj stav - chyba pořadí: " + exc.ToString());
                    return;
                }

                try
                {
                    UpravDovoz();
                    ZalogujAVytvořZprávu();
                }
                catch (Exception exc)
                {
                    ZalogujVýjimkuPřiZpracování(exc);
                    return;
                }
            }
            finally
            {
                Queries.DataContextDispose(_dc);
            }
        }

        /// <summary>
        /// All four pipeline hooks throw by default, so a message class must override each one. If
        /// it doesn't, the exception is caught and logged by ZpracujZprávu.
        /// </summary>
        protected virtual void NačtiDovoz()
        {
            throw new ApplicationException(string.Format("Metoda NačtiTcp nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }

        protected virtual void OtestujStav()
        {
            throw new ApplicationException(string.Format("Metoda OtestujStav nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }
        protected virtual void UpravDovoz()
        {
            throw new ApplicationException(string.Format("Metoda UpravDovoz nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }
        protected virtual void ZalogujAVytvořZprávu()
        {
            throw new ApplicationException(string.Format("Metoda ZalogujAVytvořZprávu nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));

        }

        /// <summary>
        /// Only shipments with exactly one item are changed. Their shipment-level additions and
        /// deductions move into that item's valuation list, so afterwards they sit only on the
        /// item. Shipments with zero or several items keep their list.
        /// </summary>
        protected void MoveAdditionsAndDeductionsFromShipmentToSingleItem(M.DDovozCP.DDovozCP ddovozCP)
        {
            foreach(var gs in ddovozCP.GoodsShipment) {
                if (gs.GoodsShipmentItem.Count == 1)
                {
                    var gsi = gs.GoodsShipmentItem[0];
                    if (gs.AdditionsAndDeductions.Count > 0)
                    {
                        gsi.CustomsValuation_AdditionsAndDeductions.AddRange(gs.AdditionsAndDeductions);
                        gs.AdditionsAndDeductions.Clear();
                    }
                }
            }
        }
    }


    /// <summary>
    /// Třída manipulující se zprávami CZ328.
    /// </summary>
    public class ZprávaE_REG_NOT_CZ328C : ZpravaZGrcDovozV2
    {
        /// <summary>
        /// The type name set here appears in the base class's "not implemented" error messages.
        /// </summary>
        public ZprávaE_REG_NOT_CZ328C() : base() { NázevTypuZprávy = "CZ328C"; }

        private M.DovozPN.DovozPN dovozpn;
        private M.DovozDU.DovozDU dovozdu;

        /// <summary>
        /// DovozDU is tried first with load set to false. DovozPN is tried only if no DovozDU is
        /// found, and uses the default load of true. Either match sets vlastníkId from the record's
        /// owner ID. If neither matches, the method throws, and ZpracujZprávu logs the exception
        /// and stops.
        /// </summary>
        protected override void NačtiDovoz()
        {
            dovozdu = NačtiDovozDU(lrn, mrn, false);
            if (dovozdu != null)
            {
                vlastníkId = (int)dovozdu.Metadata_VlastnikId.Value;
                DovozDU = dovozdu;
                return;
            }

            dovozpn = NačtiDovozPN(lrn, mrn);
            if (dovozpn != null)
            {
                vlastníkId = (int)dovozpn.Metadata_VlastnikId.Value;
                DovozPN = dovozpn;
                return;
            }

            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt Dovoz DU nebo Dovoz PN s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        /// <summary>
        /// Only the Otevřeno state is accepted. Any other state throws with the state name, which
        /// sends processing down the sequence-error path. NačtiDovoz guarantees that one of the two
        /// records is set.
        /// </summary>
        protected override void OtestujStav()
        {
            if (dovozdu != null)
            {
                if (dovozdu.Metadata_Stav != (int)Dovoz_DU.DovozDUStav.Otevřeno)
                    throw new ApplicationException(string.Format("Zpráva E_REG_NOT (CZ328C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((Dovoz_DU.DovozDUStav)dovozdu.Metadata_Stav).ToString()));
            }
            else if (dovozpn != null)
            {
                if (dovozpn.Metadata_Stav != (int)Dovoz_PN.DovozPNStav.Otevřeno)
                    throw new ApplicationException(string.Format("Zpráva E_REG_NOT (CZ328C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((Dovoz_PN.DovozPNStav)dovozpn.Metadata_Stav).ToString()));
            }
        }

        protected override void UpravDovoz()
        {
            if (dovozdu != null)
            {
                // The current state is saved before it is overwritten, so the previous state stays
                // recorded.
                dovozdu.Metadata_PredchoziStav = dovozdu.Metadata_Stav;
                //při zákazu uvolnění předá info "G5" => stav Předáno_Zoč
                dovozdu.Metadata_Stav = (dovozdu.temporaryStorageOperation_specificCircumstanceIndicator == "G5") ? (int)Dovoz_DU.DovozDUStav.Předáno_Zoč : (int)Dovoz_DU.DovozDUStav.Předáno;
                dovozdu.Metadata_NaposledyUpraveno = DateTime.Now;

                // The old operation MRN is copied into the temporary-storage MRN before being
                // replaced by the MRN from the message. Reversing these steps would lose the
                // earlier number.
                dovozdu.temporaryStorageOperation_MRN = dovozdu.operation_MRN;

                // Parses the decoded message into a new DovozDU used only as a source of values.
                // The MRN and customs office overwrite the record only when present, but the
                // registration date is always copied, even when it is null.
                var schránkovýDovoz = rozšifrovanáZpráva.DovozDUFromXml(null);
                if (schránkovýDovoz.operation_MRN != null)
                    dovozdu.operation_MRN = schránkovýDovoz.operation_MRN;

                dovozdu.operation_registrationDateAndTime = schránkovýDovoz.operation_registrationDateAndTime;

                if (schránkovýDovoz.customsOffice_referenceNumber != null)
                    dovozdu.customsOffice_referenceNumber = schránkovýDovoz.customsOffice_referenceNumber;

                // Saves all changes tracked on the shared context, then tells listeners the
                // document list has changed for this record.
                Queries.SaveChanges(_dc, null);

                páťa.RaiseDocListInvalid(dovozdu.ID, TypOperace.Úprava, TypDokladu.DovozDU);
            }
            else
            {
                // Serializes the current DovozPN to XML and merges the message XML into it with
                // UpdateOriginalXml. It then rebuilds the record from the merged XML, passing the
                // existing object into DovozPNFromXml and storing the result back in dovozpn.
                var originalXml = XDocument.Parse(dovozpn.ToXml(), LoadOptions.None);
                var messageXml = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

                UpdateOriginalXml(originalXml.Document.Root, messageXml.Document.Root);

                dovozpn = originalXml.ToString(SaveOptions.DisableFormatting).DovozPNFromXml(dovozpn);

                dovozpn.Metadata_PredchoziStav = dovozpn.Metadata_Stav;
                // A DovozPN always goes to Předáno. The G5 indicator is checked only on the
                // DovozDU path.
                dovozpn.Metadata_Stav = (int)Dovoz_PN.DovozPNStav.Předáno;
                dovozpn.Metadata_NaposledyUpraveno = DateTime.Now;

                Queries.SaveChanges(_dc, null);

                páťa.RaiseDocListInvalid(dovozpn.ID, TypOperace.Úprava, TypDokladu.DovozPN);
            }
        }


        /// <summary>
        /// Writes a database log entry and builds an HTML notice addressed to the record's owner.
        /// For DovozDU, the G5 indicator picks the temporary-storage wording over the registration
        /// wording.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            var zpráva = new Z();
            if (dovozdu != null)
            {
                páťa.db.ZapišDoLogu(-1, string.Format("DovozDU - CZ328C - E_REG_NOT - Oznámení o registraci Oznámení o předložení CP DU s MRN {0}.", this.mrn), (int)Log.OznámeníDB.Uložení_do_tabulky_z_TCP);

                if (dovozdu.temporaryStorageOperation_specificCircumstanceIndicator == "G5")
                {
                    zpráva.Titulek = "DovozDU - CZ328C - E_REG_NOT - Oznámení o umístění zboží do dočasného skladu";
                    zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad výstupu vás informuje o rozhodnutí o <span style=\"color: {INFO_COLOR}; font-weight: bold;\">umístění zboží do dočasného skladu</span> pro doklad s LRN {this.lrn?.ToUpper()} a MRN <b>{this.mrn?.ToUpper()}</b>.";
                }
                else
                {
                    zpráva.Titulek = "DovozDU - CZ328C - E_REG_NOT - Oznámení o registraci Oznámení o předložení zboží";
                    zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad výstupu vás informuje o <span style=\"color: {INFO_COLOR}; font-weight: bold;\">registraci</span> Oznámení o předložení CP DU pro doklad s LRN {this.lrn?.ToUpper()} a MRN <b>{this.mrn?.ToUpper()}</b>.";
                }

                zpráva.AdresátId = (int)dovozdu.Metadata_VlastnikId.Value;
                zpráva.DovozDUId = dovozdu.ID;
            }
            else
            {
                páťa.db.ZapišDoLogu(-1, string.Format("DovozPN - CZ328C - E_REG_NOT - Oznámení o registraci Oznámení o předložení zboží s MRN {0}.", this.mrn), (int)Log.OznámeníDB.Uložení_do_tabulky_z_TCP);
                zpráva.Titulek = "DovozPN - CZ328C - E_REG_NOT - Oznámení o registraci - Oznámení o registraci Oznámení o předložení zboží";
                zpráva.Obsah = $"<h3>{zpráva.Titulek}</h3>Celní úřad výstupu vás informuje o  <span style=\"color: {INFO_COLOR}; font-weight: bold;\">registraci</span> Oznámeni o předložení zboží pro doklad s LRN {this.lrn?.ToUpper()} a MRN <b>{this.mrn?.ToUpper()}</b>.";
                zpráva.AdresátId = (int)dovozpn.Metadata_VlastnikId.Value;
                zpráva.DovozPNId = dovozpn.ID;
            }
            // If the MRN is missing, the upper-cased LRN is used instead. For example, mrn null
            // and lrn "abc123" give "ABC123". If both are null, the result is null.
            zpráva.Mrn = this.mrn != null ? this.mrn.ToUpper() : this.lrn?.ToUpper();
            zpráva.TypZpravy = "CZ328C";

            // Hands the finished notice to páťa.VložZprávu. This is the last step of the pipeline.
            páťa.VložZprávu(zpráva);

        }
    }
}
