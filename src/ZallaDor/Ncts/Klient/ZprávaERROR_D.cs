/*
 * Handles an Error message from the gateway for an import record. The constructor stores the error
 * code, data, MRN, LRN and date, which ZalogujAVytvořZprávu later passes to VytvořObsahErrorZprávy
 * as the message body. NačtiDovoz finds the record by CP id when eoriDokladId is set, then by LRN,
 * then by MRN, checking the scenario GUID on the ZNH LRN lookup and on every MRN lookup.
 * OtestujStav accepts any state, and UpravDovoz restores the previous state without touching the
 * scenario GUID. ZalogujAVytvořZprávu logs the error and sends the owner a warning titled "Chyba
 * ECR brány".
 */
namespace ZallaDor.Ncts.Klient
{
    using System;

    using ZallaDor.XML.Dedej;
    using ZallaDor.Ncts.Common;
    using ZallaDor.Ncts.Klient.Dovoz_CP;
    using ZallaDor.Ncts.Klient.Dovoz_ZV;
    using ZallaDor.Ncts.Klient.Dovoz_SO;
    using ZallaDor.Ncts.Klient.Dovoz_SVP;
    using ZallaDor.Ncts.Klient.Dovoz_ZNH;
    using ZallaDor.Ncts.Klient.Dovoz;

    internal class ZprávaERROR_D : ZpravaZGrcDovoz
    {
        /// <summary>
        /// These error details come only from the constructor and are used only to build the
        /// message body. They are kept separate from the base lrn and mrn that drive the record
        /// lookup.
        /// </summary>
        private int _KodChyby;
        private string _DataChyby;
        private string _MRN;
        private string _LRN;
        private DateTime _Datum;

        public ZprávaERROR_D(int kodChyby, string data, string mrn, string lrn, DateTime datum)
            : base()
        {
            // Every instance carries the type name Error from construction on.
            NázevTypuZprávy = "Error";
            this._KodChyby = kodChyby;
            this._DataChyby = data;
            this._MRN = mrn;
            this._LRN = lrn;
            this._Datum = datum;
        }

        /// <summary>
        /// Same first-hit search as in the C_I_KER handler, but with these changes: a non-negative
        /// eoriDokladId sends CP to an id lookup before any key is used. There is no "dovoz" prefix
        /// branch. The ZNH hit from the LRN pass must pass the scenario GUID check, and the MRN
        /// pass uses MRN lookups with the GUID check for every type. ZD is not searched. If nothing
        /// matches, an ApplicationException naming both keys stops processing.
        /// </summary>
        protected override void NačtiDovoz()
        {
            DovozESD dovozEsd = null;
            DovozSD dovozSd = null;
            DovozCP dovozCp = null;
            DovozZV dovozZv = null;
            DovozSO dovozSo = null;
            DovozSVP dovozSvp = null;
            DovozZNH dovozZnh = null;

            // Zero counts as a valid id, so eoriDokladId = 0 runs the lookup and only a negative
            // value skips it. If no CP record has that id, the search continues with LRN and MRN.
            if (eoriDokladId >= 0)
            {
                dovozCp = NačtiDovozCPSId(eoriDokladId);
                if (dovozCp != null)
                {
                    vlastníkId = dovozCp.VlastnikId;
                    DovozCP = dovozCp;
                    return;
                }
            }

            // u Error je v LRN nebo v MRN zaslána kód dle staženého souboru, takže se nejdříve pokus najít dovoz podle LRN
            // pokud se nepovede najít nic, vezmi se kód z MRN
            if (lrn != null)
            {
                // On the LRN path, this class looks up ESD by LRN, as the C_I_KER handler does.
                dovozEsd = NactiDovozESDSLrn(lrn.ToUpper());
                if (dovozEsd != null)
                {
                    vlastníkId = dovozEsd.VlastnikId;
                    DovozESD = dovozEsd;
                    return;
                }

                // The SD, CP, ZV, SO and SVP lookups in the LRN pass use the upper-cased LRN and
                // return without a scenario check, as in the C_I_KER handler.
                dovozSd = NačtiDovozSDSLrn(lrn.ToUpper());
                if (dovozSd != null)
                {
                    vlastníkId = dovozSd.VlastnikId;
                    DovozSD = dovozSd;
                    return;
                }

                dovozCp = NačtiDovozCPSLrn(lrn.ToUpper());
                if (dovozCp != null)
                {
                    vlastníkId = dovozCp.VlastnikId;
                    DovozCP = dovozCp;
                    return;
                }
   
                dovozZv = NačtiDovozZVSLrn(lrn.ToUpper());
                if (dovozZv != null)
                {
                    vlastníkId = dovozZv.VlastnikId;
                    DovozZV = dovozZv;
                    return;
                }

                dovozSo = NačtiDovozSOSLrn(lrn.ToUpper());
                if (dovozSo != null)
                {
                    vlastníkId = dovozSo.VlastnikId;
                    DovozSO = dovozSo;
                    return;
                }

                dovozSvp = NačtiDovozSVPSLrn(lrn.ToUpper());
                if (dovozSvp != null)
                {
                    vlastníkId = dovozSvp.VlastnikId;
                    DovozSVP = dovozSvp;
                    return;
                }

                // Unlike the lookups above, lrn is passed as received, and the hit is taken only
                // when its GuidScenare is null or equals grcGuidScénáře. A ZNH record bound to
                // another scenario sends the search on to the MRN pass.
                dovozZnh = NačtiDovozZNHSLrn(lrn);
                if (dovozZnh != null)
                {
                    if (dovozZnh.GuidScenare == null || dovozZnh.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozZnh.VlastnikId;
                        DovozZNH = dovozZnh;
                        return;
                    }
                }   
            }

            if (mrn != null)
            {
                // Every MRN lookup here passes mrn unchanged and applies the scenario filter. A
                // record whose non-null GuidScenare differs from grcGuidScénáře is never selected;
                // the next type is tried instead.
                dovozEsd = NactiDovozESDSMrn(mrn);
                if (dovozEsd != null)
                {
                    if (dovozEsd.GuidScenare == null || dovozEsd.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozEsd.VlastnikId;
                        DovozESD = dovozEsd;
                        return;
                    }
                }

                dovozSd = NačtiDovozSDSMrn(mrn);
                if (dovozSd != null)
                {
                    if (dovozSd.GuidScenare == null || dovozSd.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozSd.VlastnikId;
                        DovozSD = dovozSd;
                        return;
                    }
                }

                dovozCp = NačtiDovozCPSMrn(mrn);
                if (dovozCp != null)
                {
                    if (dovozCp.GuidScenare == null || dovozCp.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozCp.VlastnikId;
                        DovozCP = dovozCp;
                        return;
                    }
                }

                dovozZv = NačtiDovozZVSMrn(mrn);
                if (dovozZv != null)
                {
                    if (dovozZv.GuidScenare == null || dovozZv.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozZv.VlastnikId;
                        DovozZV = dovozZv;
                        return;
                    }
                }

                dovozSo = NačtiDovozSOSMrn(mrn);
                if (dovozSo != null)
                {
                    if (dovozSo.GuidScenare == null || dovozSo.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozSo.VlastnikId;
                        DovozSO = dovozSo;
                        return;
                    }
                }

                dovozSvp = NačtiDovozSVPSMrn(mrn);
                if (dovozSvp != null)
                {
                    if (dovozSvp.GuidScenare == null || dovozSvp.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozSvp.VlastnikId;
                        DovozSVP = dovozSvp;
                        return;
                    }
                }

                dovozZnh = NačtiDovozZNHSMrn(mrn);
                if (dovozZnh != null)
                {
                    if (dovozZnh.GuidScenare == null || dovozZnh.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozZnh.VlastnikId;
                        DovozZNH = dovozZnh;
                        return;
                    }
                }
            }
            // Reached when every lookup either missed or was filtered out by the scenario check.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt dovoz s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        /// <summary>
        /// No state check is made, so an Error message is processed whatever state the record is
        /// in.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        /// <summary>
        /// Sets each record's Stav back to PredchoziStav and saves it through páťa. Unlike the
        /// C_I_KER handler, it writes no GuidScenare, so the record's scenario binding stays as it
        /// was. A null doklad makes the method do nothing.
        /// </summary>
        protected override void UpravDovoz()
        {
            if (doklad == null)
                return;

            if (doklad is DovozESD)
            {
                DovozESD dovozESD = DovozESD;
                dovozESD.Stav = dovozESD.PredchoziStav;
                páťa.UpravDovozESD(ref dovozESD);
            }
            else
                if (doklad is DovozSD)
                {
                    DovozSD dovozSD = DovozSD;
                    dovozSD.Stav = dovozSD.PredchoziStav;
                    páťa.UpravDovozSD(ref dovozSD);
                }

            if (doklad is DovozCP)
            {
                DovozCP dovozCP = DovozCP;
                // Even when the state is left alone, the record is still passed to UpravDovozCP
                // below. Otherwise NepotvrzeneVeZpracovani moves to Chyba and any other state
                // returns to PredchoziStav.
                if (dovozCP.Stav != DovozCPStav.OdmitnutoNaPLLD) // pokud je stav dovozu Odmítnuto na PLLD tak údaje z došlé zprávy nepropisujeme
                {
                    dovozCP.Stav = dovozCP.Stav == DovozCPStav.NepotvrzeneVeZpracovani ? DovozCPStav.Chyba : dovozCP.PredchoziStav;
                }
                páťa.UpravDovozCP(dovozCP);
            }

            if (doklad is DovozZV)
            {
                DovozZV dovozZV = DovozZV;
                dovozZV.Stav = dovozZV.PredchoziStav;
                páťa.UpravDovozZV(ref dovozZV);
            }

            if (doklad is DovozSO)
            {
                DovozSO dovozSO = DovozSO;
                dovozSO.Stav = dovozSO.PredchoziStav;
                páťa.UpravDovozSO(ref dovozSO);
            }

            if (doklad is DovozSVP)
            {
                DovozSVP dovozSVP = DovozSVP;
                dovozSVP.Stav = dovozSVP.PredchoziStav;
                páťa.UpravDovozSVP(ref dovozSVP);
            }

            if (doklad is DovozZNH)
            {
                DovozZNH dovozZNH = DovozZNH;
                // ZNH is saved through the generic UpravDoklad as an object passed by ref, with
                // TypDokladu.DovozZNH naming its kind.
                object dovozZNHGen = dovozZNH;
                dovozZNH.Stav = dovozZNH.PredchoziStav;
                páťa.UpravDoklad(ref dovozZNHGen, TypDokladu.DovozZNH);
            }
        }

        /// <summary>
        /// Follows the same log-and-notify pattern as the C_I_KER handler, but the title is "Chyba
        /// ECR brány". The body comes from VytvořObsahErrorZprávy, built from the stored error
        /// details rather than from the decrypted XML. A null doklad means nothing is written, and
        /// no branch sets TypZpravy.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            if (doklad == null)
                return;

            if (doklad is DovozESD)
            {
                DovozESD dovozESD = DovozESD;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro DovozESD s LRN {0} a MRN {1}.",
                    dovozESD.H02,
                    dovozESD.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                zpráva.AdresátId = (int)dovozESD.VlastnikId;
                zpráva.DovozESDId = (int)dovozESD.Id;
                zpráva.Mrn = dovozESD.H01;
                páťa.VložZprávu(zpráva);
            }
            else
                if (doklad is DovozSD)
                {
                    // SD logs AOSD02 in the LRN slot and AOSD01 in the MRN slot, where the other
                    // types use H02 and H01.
                    DovozSD dovozSD = DovozSD;
                    páťa.db.ZapišDoLogu(-1,
                        string.Format("Přišla chyba na komunikační úrovni pro DovozSD s LRN {0} a MRN {1}.",
                        dovozSD.AOSD02,
                        dovozSD.AOSD01), 0);

                    Common.Zpráva zpráva = new Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                    zpráva.Titulek = "Chyba ECR brány";
                    zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                    zpráva.AdresátId = (int)dovozSD.VlastnikId;
                    zpráva.DovozSDId = (int)dovozSD.Id;
                    zpráva.Mrn = dovozSD.AOSD01;
                    páťa.VložZprávu(zpráva);
                }


            if (doklad is DovozCP)
            {
                DovozCP dovozCP = DovozCP;
                // When eoriDokladId is non-negative, slot {2}, which sits before the LRN in the
                // text, gets a note about a bulk ad hoc EORI registration request. With a negative
                // id the slot is empty. The note depends only on the id, not on which lookup found
                // the CP record.
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro DovozCP {2} s LRN {0} a MRN {1}.",
                    dovozCP.H02,
                    dovozCP.H01,
                    eoriDokladId >= 0 ? "- Žádost o hromadnou ad-hoc EORI registraci" : ""), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                zpráva.AdresátId = (int)dovozCP.VlastnikId;
                zpráva.DovozCPId = (int)dovozCP.Id;
                zpráva.Mrn = dovozCP.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozZV)
            {
                DovozZV dovozZV = DovozZV;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro DovozZV s LRN {0} a MRN {1}.",
                    dovozZV.H02,
                    dovozZV.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                zpráva.AdresátId = (int)dovozZV.VlastnikId;
                zpráva.DovozZVId = (int)dovozZV.Id;
                zpráva.Mrn = dovozZV.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozSO)
            {
                DovozSO dovozSO = DovozSO;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro DovozSO s LRN {0} a MRN {1}.",
                    dovozSO.H02,
                    dovozSO.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                zpráva.AdresátId = (int)dovozSO.VlastnikId;
                zpráva.DovozSOId = (int)dovozSO.Id;
                zpráva.Mrn = dovozSO.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozSVP)
            {
                DovozSVP dovozSVP = DovozSVP;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro DovozSVP s LRN {0} a MRN {1}.",
                    dovozSVP.H02,
                    dovozSVP.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                zpráva.AdresátId = (int)dovozSVP.VlastnikId;
                zpráva.DovozSVPId = (int)dovozSVP.Id;
                zpráva.Mrn = dovozSVP.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozZNH)
            {
                DovozZNH dovozZNH = DovozZNH;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro DovozZNH s LRN {0} a MRN {1}.",
                    dovozZNH.H02,
                    dovozZNH.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                zpráva.AdresátId = (int)dovozZNH.VlastnikId;
                zpráva.DovozZNHId = (int)dovozZNH.Id;
                zpráva.Mrn = dovozZNH.H01;
                páťa.VložZprávu(zpráva);
            }
        }
    }
}
