using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Tcp;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    ///   Třída navázaná na příchozí zprávu ze strany celní správy pro Dovoz
    /// </summary>
    public class ZpravaZGrcDovoz : ZprávaZGřc
    {
        /// <summary>
        ///   Getter and setter for Config
        /// </summary>
        public Config Config { get; set; }

        #region Properties

        /// <summary>
        ///   Získá a nastaví data ESD k příslušné zprávě typu DovozESD
        /// </summary>
        public DovozESD DovozESD
        {
            // All typed views share the single base field doklad, so only the getter matching the
            // type last stored is valid; any other getter throws InvalidCastException rather than
            // returning null.
            get
            {
                return (DovozESD)this.doklad;
            }
            set
            {
                // Assigning through any typed view replaces whatever document was stored before,
                // including one of a different type.
                this.doklad = value;
            }
        }

        /// <summary>
        ///   Získá a nastaví data SD k příslušné zprávě typu DovozSD
        /// </summary>
        public DovozSD DovozSD
        {
            get
            {
                return (DovozSD)this.doklad;
            }
            set
            {
                this.doklad = value;
            }
        }

        /// <summary>
        ///   Získá a nastaví data CP k příslušné zprávě typu DovozCP
        /// </summary>
        public DovozCP DovozCP
        {
            get
            {
                return (DovozCP)this.doklad;
            }
            set
            {
                this.doklad = value;
            }
        }

        /// <summary>
        /// Získá a nastaví data ZV k příslušné zprávě typu DovozZV
        /// </summary>
        public DovozZV DovozZV
        {
            get
            {
                return (DovozZV)this.doklad;
            }
            set
            {
                this.doklad = value;
            }
        }

        /// <summary>
        /// Získá a nastaví data SO k příslušné zprávě typu DovozSO
        /// </summary>
        public DovozSO DovozSO
        {
            get
            {
                return (DovozSO)this.doklad;
            }
            set
            {
                this.doklad = value;
            }
        }

        /// <summary>
        ///   Získá a nastaví statická data SVP k příslušné zprávě typu DovozSVP
        /// </summary>
        public DovozSVP DovozSVP
        {
            get
            {
                return (DovozSVP)this.doklad;
            }
            set
            {
                this.doklad = value;
            }
        }

        /// <summary>
        ///   Získá a nastaví statická data ZNH k příslušné zprávě typu DovozZNH
        /// </summary>
        public DovozZNH DovozZNH
        {
            get
            {
                return (DovozZNH)this.doklad;
            }
            set
            {
                this.doklad = value;
            }
        }

        /// <summary>
        /// Získá a nastaví statická data ZD k příslušné zprávě typu DovozZD
        /// </summary>
        public DovozZD DovozZD
        {
            get
            {
                return (DovozZD)this.doklad;
            }
            set
            {
                this.doklad = value;
            }
        }

        #endregion Properties

        #region Metody

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_ESD
        /// </summary>
        /// <param name="lrn">LRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_ESD</returns>
        protected DovozESD NactiDovozESDSLrn(string lrn)
        {
            // A result of -1 means no ESD matches the LRN; any other value is taken as a database
            // id.
            int dovozESDId = this.páťa.db.NajdiDovozESDSLrn(lrn);
            // Unlike the MRN lookups, the LRN is passed on without a null or blank check, so such
            // input reaches the database lookup as it is.
            if (dovozESDId == -1)
            {
                return null;
            }
            else
            {
                return this.páťa.db.NactiDovozESD(dovozESDId, this.páťa.Číselníky);
            }
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_ESD
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_ESD</returns>
        protected DovozESD NactiDovozESDSMrn(string mrn)
        {
            // A null, empty or whitespace-only MRN returns null before any database call, so
            // callers see the same result as for an MRN that is not found.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozESDId = this.páťa.db.NajdiDovozESDSMrn(mrn);
            // -1 is the not-found marker from the lookup; only other ids are loaded together with
            // the code lists in Číselníky.
            if (dovozESDId != -1)
            {
                return this.páťa.db.NactiDovozESD(dovozESDId, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_SD
        /// </summary>
        /// <param name="lrn">LRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_SD</returns>
        protected DovozSD NačtiDovozSDSLrn(string lrn)
        {
            // Same contract as the ESD lookup: -1 means not found and gives null, any other value
            // is loaded as an id.
            int dovozSDId = this.páťa.db.NajdiDovozSDSLrn(lrn);
            if (dovozSDId == -1)
            {
                return null;
            }
            else
            {
                return this.páťa.db.NactiDovozSD(dovozSDId, this.páťa.Číselníky);
            }
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_SD
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_SD</returns>
        protected DovozSD NačtiDovozSDSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozSDId = this.páťa.db.NajdiDovozSDSMrn(mrn);
            if (dovozSDId != -1)
            {
                return this.páťa.db.NactiDovozSD(dovozSDId, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_CP
        /// </summary>
        /// <param name="lrn">LRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_CP</returns>
        protected DovozCP NačtiDovozCPSLrn(string lrn)
        {
            // -1 from the LRN lookup means no matching CP, and null is returned.
            int dovozCPId = this.páťa.db.NajdiDovozCPSLrn(lrn);
            if (dovozCPId == -1)
            {
                return null;
            }
            else
            {
                return this.páťa.db.NactiDovozCP(dovozCPId, this.páťa.Číselníky);
            }
        }

        /// <summary>
        /// Loads a ZV document by LRN; -1 from the lookup means not found and gives null. The LRN
        /// is not checked for null or blank.
        /// </summary>
        protected DovozZV NačtiDovozZVSLrn(string lrn)
        {
            int dovozZVId = this.páťa.db.NajdiDovozZVSLrn(lrn);
            if (dovozZVId == -1)
            {
                return null;
            }
            else
            {
                return this.páťa.db.NactiDovozZV(dovozZVId, this.páťa.Číselníky);
            }
        }

        /// <summary>
        /// Loads an SO document by LRN; -1 from the lookup means not found and gives null. The LRN
        /// is not checked for null or blank.
        /// </summary>
        protected DovozSO NačtiDovozSOSLrn(string lrn)
        {
            int dovozSOId = this.páťa.db.NajdiDovozSOSLrn(lrn);
            if (dovozSOId == -1)
            {
                return null;
            }
            else
            {
                return this.páťa.db.NactiDovozSO(dovozSOId, this.páťa.Číselníky);
            }
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_CP
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_CP</returns>
        protected DovozCP NačtiDovozCPSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozCPId = this.páťa.db.NajdiDovozCPSMrn(mrn);
            if (dovozCPId != -1)
            {
                return this.páťa.db.NactiDovozCP(dovozCPId, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu DovozCP dle dbId
        /// </summary>
        /// <param name="dbId">Id záznamu, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_CP</returns>
        protected DovozCP NačtiDovozCPSId(int dbId)
        {
            // Negative ids are never valid database ids here, so they return null without a query.
            if (dbId < 0)
            {
                return null;
            }

            // Any exception during loading is swallowed and turned into null, so a caller cannot
            // tell a failed load from a missing record.
            try
            {
                return this.páťa.db.NactiDovozCP(dbId, this.páťa.Číselníky);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_ZV
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_ZV</returns>
        protected DovozZV NačtiDovozZVSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozZVId = this.páťa.db.NajdiDovozZVSMrn(mrn);
            if (dovozZVId != -1)
            {
                return this.páťa.db.NactiDovozZV(dovozZVId, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_SO
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_SO</returns>
        protected DovozSO NačtiDovozSOSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozSOId = this.páťa.db.NajdiDovozSOSMrn(mrn);
            if (dovozSOId != -1)
            {
                return this.páťa.db.NactiDovozSO(dovozSOId, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_SVP
        /// </summary>
        /// <param name="lrn">LRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_SVP</returns>
        protected DovozSVP NačtiDovozSVPSLrn(string lrn)
        {
            // -1 from the LRN lookup means not found and gives null.
            int dovozId = this.páťa.db.NajdiDovozSVPSLrn(lrn);
            if (dovozId == -1)
            {
                return null;
            }

            return this.páťa.db.NactiDovozSVP(dovozId, this.páťa.Číselníky);
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_SVP
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_SVP</returns>
        protected DovozSVP NačtiDovozSVPSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozId = this.páťa.db.NajdiDovozSVPSMrn(mrn);
            if (dovozId != -1)
            {
                return this.páťa.db.NactiDovozSVP(dovozId, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_ZNH
        /// </summary>
        /// <param name="lrn">LRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_ZNH</returns>
        protected DovozZNH NačtiDovozZNHSLrn(string lrn)
        {
            // ZNH uses the generic lookup keyed by TypDokladu, so the type passed here and the
            // cast below must name the same document type.
            int dovozId = this.páťa.db.NajdiDokladSLrn(lrn, TypDokladu.DovozZNH);

            if (dovozId == -1)
            {
                return null;
            }
            else
            {
                // The cast holds only while NactiDoklad returns a DovozZNH for
                // TypDokladu.DovozZNH.
                return (DovozZNH)this.páťa.db.NactiDoklad(dovozId, TypDokladu.DovozZNH, this.páťa.Číselníky);
            }
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_ZNH
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_ZNH</returns>
        protected DovozZNH NačtiDovozZNHSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozId = this.páťa.db.NajdiDokladSMrn(mrn, TypDokladu.DovozZNH);
            if (dovozId != -1)
            {
                return (DovozZNH)this.páťa.db.NactiDoklad(dovozId, TypDokladu.DovozZNH, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_ZD
        /// </summary>
        /// <param name="lrn">LRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_ZD</returns>
        protected DovozZD NačtiDovozZDSLrn(string lrn)
        {
            // ZD goes through the same generic lookup as ZNH; the type argument and the cast must
            // stay in step.
            int dovozId = this.páťa.db.NajdiDokladSLrn(lrn, TypDokladu.DovozZD);

            if (dovozId == -1)
            {
                return null;
            }
            else
            {
                return (DovozZD)this.páťa.db.NactiDoklad(dovozId, TypDokladu.DovozZD, this.páťa.Číselníky);
            }
        }

        /// <summary>
        /// Metoda pro načtení dokladu Dovoz_ZD
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený Dovoz_ZD</returns>
        protected DovozZD NačtiDovozZDSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dovozId = this.páťa.db.NajdiDokladSMrn(mrn, TypDokladu.DovozZD);
            if (dovozId != -1)
            {
                return (DovozZD)this.páťa.db.NactiDoklad(dovozId, TypDokladu.DovozZD, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        ///   Metoda pro načtení dokladu TCP
        /// </summary>
        /// <param name="mrn">MRN zprávy, dle kterého se budou načítat data</param>
        /// <returns>Načtený TCP</returns>
        protected TcpPrijate NačtiTcpPřijatéSMrn(string mrn)
        {
            // Blank or null MRN gives null without touching the database.
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int dbId = this.páťa.db.NajdiTcpPřijatéSMrn(mrn);
            if (dbId != -1)
            {
                return this.páťa.db.NačtiTcpPřijaté(dbId, this.páťa.Číselníky);
            }

            return null;
        }

        /// <summary>
        /// Metoda pro zpracování konkrétní zprávy typu Zprávy
        /// </summary>
        public override void ZpracujZprávu()
        {
            // Stage one: log receipt, then load the document. A failure is logged and processing
            // stops, because later stages need the loaded document.
            try
            {
                ZalogujPřijetíZprávy();
                NačtiDovoz();
            }
            catch (Exception ex)
            {
                ZalogujVýjimkuPřiZpracování(ex);
                return;
            }

            // Stage two: a state check failure is not logged as an error here; it only sets
            // chybaPoradi and stops, so the stored document is left unchanged.
            try
            {
                OtestujStav();
            }
            catch
            {
                chybaPoradi = true;
                return;
            }

            // Stage three: the update runs before logging and notification, so an exception in
            // UpravDovoz means no success log entry and no notification message.
            try
            {
                UpravDovoz();
                ZalogujAVytvořZprávu();
            }
            catch (Exception ex)
            {
                ZalogujVýjimkuPřiZpracování(ex);
            }
        }

        /// <summary>
        ///   Metoda pro načtení dokladu z databáze, která je navázaná na příslušnou zprávu
        /// </summary>
        protected virtual void NačtiDovoz()
        {
            // Derived message types must override this method; the base version always throws, and
            // that failure ends up in the first stage's catch.
            throw new ApplicationException(string.Format("Metoda NačtiDovoz nebyla pro zprávu typu {0} implementována.", this.NázevTypuZprávy));
        }

        /// <summary>
        ///   Metoda pro otestování stavu skladu před aktualizací dat
        /// </summary>
        protected virtual void OtestujStav()
        {
        }

        /// <summary>
        ///   Metoda pro provedení úpravy dat v databází
        /// </summary>
        protected virtual void UpravDovoz()
        {
            // Always throws unless overridden. A message type that passes the state check without
            // overriding this method will have its error logged in the third stage.
            throw new ApplicationException(string.Format("Metoda UpravDovoz nebyla pro zprávu typu {0} implementována.", this.NázevTypuZprávy));
        }

        /// <summary>
        ///   Metoda pro provedení logování úspěšného zpracování zprávy a případné vytvoření nové odchozí zprávy
        /// </summary>
        protected virtual void ZalogujAVytvořZprávu()
        {
            // Always throws unless overridden, so a derived type that omits it updates the record
            // but sends no notification.
            throw new ApplicationException(string.Format("Metoda ZalogujAVytvořZprávu nebyla pro zprávu typu {0} implementována.", this.NázevTypuZprávy));
        }

        #endregion Metody

        #region Metody pro genius

        /// <summary>
        /// Save Genius Clearance Status message to the disk
        /// </summary>
        /// <param name="dovozCP">Dovoz_CP</param>        
        protected void SaveGeniusClearanceStatusMessage(DovozCP dovozCP)
        {
            // Nothing is written while GenerateGeniusMessages is off.
            if (GenerateGeniusMessages)
            {
                string geniusStatus = "";
                // Any state not listed keeps geniusStatus empty, and an empty CustomsStatus
                // element is still written to the file.
                switch (dovozCP.Stav)
                {
                    case DovozCPStav.PoziceNaKartelu:
                    case DovozCPStav.PodaniCP:
                        geniusStatus = "Submited";
                        break;
                    case DovozCPStav.CPPřijato:
                    case DovozCPStav.SprávaPřijme:
                    case DovozCPStav.AutorizovaneOdbaveni:
                        geniusStatus = "Cleared";
                        break;
                    case DovozCPStav.OtevřenaKontrola:
                        geniusStatus = "Exam";
                        break;
                    case DovozCPStav.CPZamítnuto:
                    case DovozCPStav.ZákazUvolněníZboží:
                        geniusStatus = "Rejected";
                        break;

                }

                // Build and save errors are only logged and are not rethrown, so the caller's
                // processing goes on.
                try
                {
                    // The entry date is written only when QPRO01 is set, in yyyy-MM-dd form, for
                    // example 2023-05-01; otherwise an empty element is written.
                    XElement message = new XElement(
                        "Message",
                        new XElement(
                            "MessageHeader",
                            new XElement("MessageSource", "BRADATIA"),
                            new XElement("MessageDestination", "GENIUS"),
                            new XElement("MessageType", "ClearanceInfo"),
                            new XElement("MessageVersion", "1.0.0")),
                        new XElement(
                            "ClearanceInfo",
                            new XElement("AwbNumber", dovozCP.H06),
                            new XElement(
                                "Clearance",
                                new XElement("CustomsStatus", geniusStatus),
                                new XElement("CustomsStatusInfo", dovozCP.Stav.ToString()),
                                new XElement("CustomsEntryNumber", dovozCP.H01),
                                new XElement("CustomsEntryDate", dovozCP.QPRO01.IsSet ? dovozCP.QPRO01.ToString("yyyy-MM-dd") : ""))));

                    // The file name comes from H01, so a later status for the same H01 can produce
                    // the same name as an earlier one.
                    message.Save(GetGeniusXMLFileName(dovozCP.H01, ""));
                }
                catch (Exception ex)
                {
                    Log.Write("Dovoz - Genius ClearanceStatusMessage: Při pokusu o uložení zprávy došlo k následující chybě: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Save Genius Clearance Status message to the disk
        /// </summary>
        /// <param name="dovozZNH">Dovoz_ZNH</param>
        protected void SaveGeniusClearanceStatusMessage(DovozZNH dovozZNH)
        {
            if (GenerateGeniusMessages)
            {
                string geniusStatus = "";
                // As in the CP version, a state not listed leaves CustomsStatus empty.
                switch (dovozZNH.Stav)
                {
                    case DovozZNHStav.PoziceNaKartelu:
                    case DovozZNHStav.PodaniZNH:
                    case DovozZNHStav.ZpětněPřijmutoSZadostí:
                        geniusStatus = "Submited";
                        break;
                    case DovozZNHStav.ZNHPřijato:
                        geniusStatus = "Cleared";
                        break;
                    case DovozZNHStav.OtevřenaKontrola:
                        geniusStatus = "Exam";
                        break;
                    case DovozZNHStav.ZNHZamítnuto:
                        geniusStatus = "Rejected";
                        break;


                }

                try
                {
                    XElement message = new XElement(
                        "Message",
                        new XElement(
                            "MessageHeader",
                            new XElement("MessageSource", "BRADATIA"),
                            new XElement("MessageDestination", "GENIUS"),
                            new XElement("MessageType", "ClearanceInfo"),
                            new XElement("MessageVersion", "1.0.0")),
                        new XElement(
                            "ClearanceInfo",
                            new XElement("AwbNumber", dovozZNH.H06),
                            new XElement(
                                "Clearance",
                                new XElement("CustomsStatus", geniusStatus),
                                new XElement("CustomsStatusInfo", dovozZNH.Stav.ToString()),
                                new XElement("CustomsEntryNumber", dovozZNH.H01),
                                new XElement("CustomsEntryDate", dovozZNH.QPRO01.IsSet ? dovozZNH.QPRO01.ToString("yyyy-MM-dd") : ""))));

                    message.Save(GetGeniusXMLFileName(dovozZNH.H01, ""));
                }
                catch (Exception ex)
                {
                    Log.Write("Dovoz ZNH - Genius ClearanceStatusMessage: Při pokusu o uložení zprávy došlo k následující chybě: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Save Genius SummaryDeclaration message to the disk
        /// </summary>
        /// <param name="dovozSD">Dovoz_SD</param>        
        protected void SaveGeniusSummaryDeclarationMessage(DovozSD dovozSD)
        {
            if (GenerateGeniusMessages)
            {
                try
                {
                    // Writes one file per AISD item. A failure on one item is logged and the loop
                    // moves on to the next.
                    foreach (AISD aisd in dovozSD.AISD)
                    {
                        try
                        {
                            XElement message = new XElement(
                                "Message",
                                new XElement(
                                    "MessageHeader",
                                    new XElement("MessageSource", "BRADATIA"),
                                    new XElement("MessageDestination", "GENIUS"),
                                    new XElement("MessageType", "SummaryDeclaration"),
                                    new XElement("MessageVersion", "1.0.0")));

                            XElement summaryDeclaration = new XElement(
                                    "SummaryDeclaration",
                                    new XElement("AwbNumber", aisd.G44),
                                    new XElement("ItemNumber", aisd.AISD01),
                                    new XElement("CustomsEntryNumber", dovozSD.AOSD01),
                                    new XElement("CustomsEntryDate", dovozSD.AOSD08.IsSet ? dovozSD.AOSD08.ToString("yyyy-MM-dd") : ""));
                            message.Add(summaryDeclaration);
                            // The name combines AOSD01 and the item's G44, for example AOSD01 "X"
                            // and G44 "Y" give "X_Y"; items that share a G44 end up with the same
                            // name.
                            message.Save(GetGeniusXMLFileName(string.Format("{0}_{1}", dovozSD.AOSD01, aisd.G44), ""));
                        }
                        catch (Exception ex)
                        {
                            Log.Write("Dovoz SD - Genius SummaryDeclarationMessage: Při pokusu o uložení zprávy došlo k následující chybě: " + ex.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Write("Dovoz SD - Genius SummaryDeclarationMessage: Při pokusu o zpracování SD došlo k následující chybě: " + ex.ToString());
                }
            }
        }

        #endregion Metody pro genius
    }
}
