/*
 * Two handlers for error notifications about export-related documents: C_I_KER for
 * communication-level faults and an Error handler for gateway errors. Each first locates the
 * affected vývoz, výstup, výstup EXS or manifest by MRN in a fixed order, then by LRN, and stores
 * the match and its owner in vlastníkId. The later hooks branch on the runtime type of doklad.
 * They check that the state allows the message (C_I_KER only), roll the state back to the previous
 * one and save the record through páťa. Finally they write a log entry and send an error message
 * to the record's owner.
 */
using System;
using Vyvozy = ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// The C_I_KER handler can also stamp the scenario GUID carried by the message onto the record
    /// it updates.
    /// </summary>
    internal class ZprávaC_I_KER_V : ZpravaZGrcVyvoz
    {
        public ZprávaC_I_KER_V()
        {
            // This name is used in the base class's error messages.
            NázevTypuZprávy = "C_I_KER";
        }
        protected override void NačtiVyvoz()
        {
            // The MRN search order is výstup, vývoz, výstup EXS, manifest, and the first match
            // returns. The LRN is consulted only when the MRN is null or none of these four
            // matched.
            if (mrn != null)
            {
                // nalezení vývozu nebo výstupu podle MRN
                var nalezenyVystup = NačtiVystupSMrn(mrn.ToUpper());
                if (nalezenyVystup != null)
                {
                    vlastníkId = nalezenyVystup.VlastnikId;
                    Vystup = nalezenyVystup;
                    return;
                }

                var nalezenyVyvoz = NačtiVyvozSMrn(mrn.ToUpper());
                if (nalezenyVyvoz != null)
                {
                    vlastníkId = nalezenyVyvoz.VlastnikId;
                    Vyvoz = nalezenyVyvoz;
                    return;
                }

                // An EXS match is accepted only when its scenario GUID is null or equals
                // grcGuidScénáře. Otherwise the search falls through to the manifest lookup as if
                // nothing had been found.
                var nalezenyVystupExs = NačtiVystupEXSSMrn(mrn.ToUpper());
                if (nalezenyVystupExs != null)
                    if (nalezenyVystupExs.GuidScenare == null || nalezenyVystupExs.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = nalezenyVystupExs.VlastnikId;
                        VystupEXS = nalezenyVystupExs;
                        return;     
                    }

                var nalezenyManifest = NačtiManifestSMrn(mrn.ToUpper());
                if (nalezenyManifest != null)
                {
                    vlastníkId = nalezenyManifest.VlastnikId;
                    Manifest = nalezenyManifest;
                    return;
                }
            }

            // The LRN path looks only for a vývoz and then a výstup EXS. It never searches výstupy
            // or manifests by LRN.
            if (lrn != null)
            {
                // nalezení vývozu nebo výstupu podle LRN
                Vyvozy.VyvozData nalezenyVyvoz;
                // The "vyvoz" prefix test is case-sensitive and runs before upper-casing, and in
                // that case eoriDokladId is used instead of the LRN.
                if (lrn.StartsWith("vyvoz")) // vůči 1.0 přibyla podpora pro zprávy ze základního scénáře. Ty totiž neposílají klíčové údaje NCTS, ale nějaké karbanové ID.
                    nalezenyVyvoz = NačtiVyvozSId(eoriDokladId);

                else
                    nalezenyVyvoz = NačtiVyvozSLrn(lrn.ToUpper());


                if (nalezenyVyvoz != null)
                {
                    vlastníkId = nalezenyVyvoz.VlastnikId;
                    Vyvoz = nalezenyVyvoz;
                    return;
                }

                // Unlike the MRN path, an EXS found by LRN is taken without any scenario GUID
                // check.
                var nalezenyVystupExs = NačtiVystupEXSSLrn(lrn.ToUpper());
                if (nalezenyVystupExs != null)
                {
                    vlastníkId = nalezenyVystupExs.VlastnikId;
                    VystupEXS = nalezenyVystupExs;
                    return;
                }
            }
            // Reached when both identifiers are null or neither produced a match.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz, výstup, výstup EXS ani manifest s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        protected override void OtestujStav()
        {
            // A null doklad passes without any check.
            if (doklad == null)
                return;

            // Only vývoz and výstup have state rules, so an EXS or a manifest passes in any state.
            // For example, a vývoz in ČekáNaNávrat is allowed, but one in any state outside the
            // four listed throws and blocks the update.
            if (doklad is Vyvozy.VyvozData)
            {
                var vyvoz = Vyvoz;
                if (vyvoz.Stav != Vyvozy.VyvozStav.Odesílán
                    && vyvoz.Stav != Vyvozy.VyvozStav.ČekáNaNávrat
                    && vyvoz.Stav != Vyvozy.VyvozStav.PřijatoCC
                    && vyvoz.Stav != Vyvozy.VyvozStav.Hotový)
                    throw new ApplicationException(string.Format("Zpráva C_I_KER ({0}) přišla ve chvíli, kdy je vyvoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vyvoz.Stav));
            }
            else if (doklad is Vyvozy.VystupData)
            {
                var vystup = Vystup;
                // For a výstup the allowed states are Odesílán, PřijatoOdeslání, PřijatNatran and
                // Hotový.
                if (
                    vystup.Stav != Vyvozy.VystupStav.Odesílán
                    && vystup.Stav != Vyvozy.VystupStav.PřijatoOdeslání
                    && vystup.Stav != Vyvozy.VystupStav.PřijatNatran
                    && vystup.Stav != Vyvozy.VystupStav.Hotový)
                    throw new ApplicationException(string.Format("Zpráva C_I_KER ({0}) přišla ve chvíli, kdy je vyvoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, vystup.Stav));
            }
        }

        protected override void UpravVyvoz()
        {
            if (doklad == null)
                return;

            if (doklad is Vyvozy.VyvozData)
            {
                var vyvoz = Vyvoz;
                // A vývoz waiting in ČekáNaNávrat goes to Generován. Any other state is replaced
                // by PredchoziStav: for example, Odesílán with PredchoziStav Generován becomes
                // Generován.
                vyvoz.Stav = vyvoz.Stav == Vyvozy.VyvozStav.ČekáNaNávrat ? Vyvozy.VyvozStav.Generován : vyvoz.PredchoziStav;
                // The stored scenario GUID is overwritten only when the message carried one. A
                // null grcGuidScénáře keeps the existing value.
                if (grcGuidScénáře != null)
                    vyvoz.GuidScenare = grcGuidScénáře;
                páťa.UpravVyvoz(vyvoz);
            }
            else if (doklad is Vyvozy.VystupData)
            {
                var vystup = Vystup;
                vystup.Stav = vystup.PredchoziStav;
                if (grcGuidScénáře != null)
                    vystup.GuidScenare = grcGuidScénáře;
                // Passed by reference, so vystup may refer to a different object after the call.
                páťa.UpravVystup(ref vystup);
            }
            else if (doklad is Vystup_EXS.VystupEXS)
            {
                Vystup_EXS.VystupEXS vystupEXS = VystupEXS;
                vystupEXS.Stav = vystupEXS.PredchoziStav;
                if (grcGuidScénáře != null)
                    vystupEXS.GuidScenare = grcGuidScénáře;
                páťa.UpravVystupEXS(ref vystupEXS);
            }
            else if (doklad is Manifest.Manifest)
            {
                Manifest.Manifest manifest = Manifest;
                manifest.Stav = manifest.PredchoziStav;
                if (grcGuidScénáře != null)
                    manifest.GuidScenare = grcGuidScénáře;
                // UpravDoklad takes a ref object, so the manifest is passed through an
                // object-typed local together with its document type.
                object docManifest = Manifest;
                páťa.UpravDoklad(ref docManifest, TypDokladu.Manifest);
            }
        }

        /// <summary>
        /// Parses the decrypted message as XML and appends LRN and MRN children, when present, to
        /// the first KER element found anywhere in the tree. It then returns the result of the
        /// C_I_KER XSLT transform. If there is no KER element, the XML is transformed unchanged.
        /// Invalid XML makes LoadXml throw.
        /// </summary>
        string VytvořObsahZprávy()
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.LoadXml(rozšifrovanáZpráva);

            var nodeKER = xDoc.SelectSingleNode("//KER");
            if (nodeKER != null)
            {
                if (lrn != null)
                {
                    var nodeLRN = xDoc.CreateElement("LRN");
                    nodeLRN.InnerText = lrn;
                    nodeKER.AppendChild(nodeLRN);
                }

                if (mrn != null)
                {
                    var nodeMRN = xDoc.CreateElement("MRN");
                    nodeMRN.InnerText = mrn;
                    nodeKER.AppendChild(nodeMRN);
                }
            }

            return páťa.XsltTransform(xDoc, "C_I_KER");
        }


        /// <summary>
        /// For each document kind, writes a log entry with -1 as the first argument and queues an
        /// error message for the record's owner. The message body comes from VytvořObsahZprávy.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // pokud je doklad prázdný, vůbec se nezaznamenává porucha zprávy
            if (doklad == null)
                return;

            // Because vývoz, výstup, výstup EXS and manifest are distinct types, at most one
            // branch of the two if-chains below runs for a given doklad.
            if (doklad is Vyvozy.VyvozData)
            {
                var vyvoz = Vyvoz;
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro vývoz s LRN {0} a MRN {1}.", vyvoz.H02, vyvoz.H01));

                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = VytvořObsahZprávy();
                zpráva.AdresátId = vyvoz.VlastnikId;
                // A vývoz is linked through TcpVydanéId, while výstup, EXS and manifest messages
                // use TcpPřijatéId.
                zpráva.TcpVydanéId = vyvoz.Id;
                zpráva.Mrn = vyvoz.H01;


                páťa.VložZprávu(zpráva);
            }
            else if (doklad is Vyvozy.VystupData)
            {
                var vystup = Vystup;
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro výstup s MRN {0}.", vystup.H01));                    
                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = VytvořObsahZprávy();
                zpráva.AdresátId = vystup.VlastnikId;
                zpráva.TcpPřijatéId = vystup.Id;
                zpráva.Mrn = vystup.H01;
                // Only the výstup message sets TypZpravy.
                zpráva.TypZpravy = "CZ907A";
                páťa.VložZprávu(zpráva);
            }
            if (doklad is Vystup_EXS.VystupEXS)
            {
                var vystupExs = VystupEXS;

                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro výstup EXS s MRN {0}.", vystupExs.H01));

                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = VytvořObsahZprávy();
                zpráva.AdresátId = vystupExs.VlastnikId;
                zpráva.TcpPřijatéId = vystupExs.Id;
                zpráva.Mrn = vystupExs.H01;


                páťa.VložZprávu(zpráva);
            }
            else if (doklad is Manifest.Manifest)
            {
                var manifest = Manifest;
                // Manifests keep their MRN in MH01, not H01.
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro manifest s MRN {0}.", manifest.MH01));

                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = VytvořObsahZprávy();
                zpráva.AdresátId = manifest.VlastnikId;
                zpráva.TcpPřijatéId = manifest.Id;
                zpráva.Mrn = manifest.MH01;


                páťa.VložZprávu(zpráva);
            }

        }

    }
    
    /// <summary>
    /// Handles an error reported by the gateway. The constructor values are kept only to build the
    /// message body. Lookups still use the inherited lrn, mrn and eoriDokladId, not _MRN and _LRN.
    /// </summary>
    class ZprávaERROR_V : ZpravaZGrcVyvoz
    {
        int _KodChyby;
        string _DataChyby;
        string _MRN;
        string _LRN;
        DateTime _Datum;
        public ZprávaERROR_V(int kodChyby, string data, string mrn, string lrn, DateTime datum)
        {
            // This name is used in the base class's error messages.
            NázevTypuZprávy = "Error";
            _KodChyby = kodChyby;
            _DataChyby = data;
            _MRN = mrn;
            _LRN = lrn;
            _Datum = datum;
        }
        /// <summary>
        /// A non-negative eoriDokladId is tried first and wins if it finds a vývoz. Then the MRN
        /// path searches výstup, vývoz, výstup EXS and manifest, here without the scenario GUID
        /// check that C_I_KER applies to EXS. The LRN path finds only a vývoz.
        /// </summary>
        protected override void NačtiVyvoz()
        {
            if (eoriDokladId >= 0)
            {
                var vyvoz = NačtiVyvozSId(eoriDokladId);
                if (vyvoz != null)
                {
                    vlastníkId = vyvoz.VlastnikId;
                    Vyvoz = vyvoz;
                    return;
                }
            }
            if (mrn != null)
            {
                var vystup = NačtiVystupSMrn(mrn.ToUpper());
                if (vystup != null)
                {
                    vlastníkId = vystup.VlastnikId;
                    Vystup = vystup;
                    return;
                }
                var vyvoz = NačtiVyvozSMrn(mrn.ToUpper());
                if (vyvoz != null)
                {
                    vlastníkId = vyvoz.VlastnikId;
                    Vyvoz = vyvoz;
                    return;
                }
                var vystupExs = NačtiVystupEXSSMrn(mrn.ToUpper());
                if (vystupExs != null)
                {
                    vlastníkId = vystupExs.VlastnikId;
                    VystupEXS = vystupExs;
                    return;
                }
                var manifest = NačtiManifestSMrn(mrn.ToUpper());
                if (manifest != null)
                {
                    vlastníkId = manifest.VlastnikId;
                    Manifest = manifest;
                    return;
                }
            }
            if (lrn != null)
            {
                Vyvozy.VyvozData vyvoz;
                if (lrn.StartsWith("vyvoz")) // vůči 1.0 přibyla podpora pro zprávy ze základního scénáře. Ty totiž neposílají klíčové údaje NCTS, ale nějaké karbanové ID.
                    vyvoz = NačtiVyvozSId(eoriDokladId);

                else
                    vyvoz = NačtiVyvozSLrn(lrn.ToUpper());

                // Unlike C_I_KER, no výstup EXS is searched by LRN, so an LRN that matches no
                // vývoz ends in the exception.
                if (vyvoz != null)
                {
                    vlastníkId = vyvoz.VlastnikId;
                    Vyvoz = vyvoz;
                    return;
                }
            }


            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vyvoz nebo vystup s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        /// <summary>
        /// No state rules, so every state proceeds to the update.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        /// <summary>
        /// Same rollback as C_I_KER (Generován from ČekáNaNávrat, otherwise PredchoziStav), but
        /// GuidScenare is never changed.
        /// </summary>
        protected override void UpravVyvoz()
        {
            if (doklad == null)
                return;

            if (doklad is Vyvozy.VyvozData)
            {
                var vyvoz = Vyvoz;
                vyvoz.Stav = vyvoz.Stav == Vyvozy.VyvozStav.ČekáNaNávrat ? Vyvozy.VyvozStav.Generován : vyvoz.PredchoziStav;
                páťa.UpravVyvoz(vyvoz);
            }
            else if (doklad is Vyvozy.VystupData)
            {
                var vystup = Vystup;
                vystup.Stav = vystup.PredchoziStav;
                páťa.UpravVystup(ref vystup);
            }
            else if (doklad is Vystup_EXS.VystupEXS)
            {
                var vystupExs = VystupEXS;
                vystupExs.Stav = vystupExs.PredchoziStav;
                páťa.UpravVystupEXS(ref vystupExs);
            }
            else if (doklad is Manifest.Manifest)
            {
                var manifest = Manifest;
                manifest.Stav = manifest.PredchoziStav;
                object docManifest = manifest;
                páťa.UpravDoklad(ref docManifest, TypDokladu.Manifest);
            }
        }



        protected override void ZalogujAVytvořZprávu()
        {
            // pokud je doklad prázdný, vůbec se nezaznamenává porucha zprávy
            if (doklad == null)
                return;
            if (doklad is Vyvozy.VyvozData)
            {
                var vyvoz = Vyvoz;
                // The log text gains an ad-hoc EORI registration suffix when eoriDokladId is
                // non-negative, the same condition that selected the ID lookup.
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro Vývoz {2} s LRN {0} a MRN {1}.", vyvoz.H02, vyvoz.H01, this.eoriDokladId >= 0 ? "- Žádost o hromadnou ad-hoc EORI registraci" : ""));

                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba ECR brány";
                // The body is built from the constructor values, not from the decrypted message as
                // in C_I_KER.
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby,_DataChyby,_MRN,_LRN,_Datum);
                zpráva.AdresátId = vyvoz.VlastnikId;
                // Each kind links through its own id field: VyvozId, VystupId or VystupEXSId.
                zpráva.VyvozId = vyvoz.Id;
                zpráva.Mrn = vyvoz.H01;
                páťa.VložZprávu(zpráva);              
            }
            else if (doklad is Vyvozy.VystupData)
            {
                var vystup = Vystup;
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro výstup s LRN {0} a MRN {1}.", vystup.H02, vystup.H01));

                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby,_DataChyby,_MRN,_LRN,_Datum);
                zpráva.AdresátId = vystup.VlastnikId;
                zpráva.VystupId = vystup.Id;
                zpráva.Mrn = vystup.H01;
                páťa.VložZprávu(zpráva);
            }
            if (doklad is Vystup_EXS.VystupEXS)
            {
                var vystupExs = VystupEXS;
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro výstup EXS s LRN {0} a MRN {1}.", vystupExs.H02, vystupExs.H01));

                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby,_DataChyby,_MRN,_LRN,_Datum);
                zpráva.AdresátId = vystupExs.VlastnikId;
                zpráva.VystupEXSId = vystupExs.Id;
                zpráva.Mrn = vystupExs.H01;
                páťa.VložZprávu(zpráva);
            }
            else if (doklad is Manifest.Manifest)
            {
                var manifest = Manifest;
                páťa.db.ZapišDoLogu(-1, string.Format("Přišla chyba na komunikační úrovni pro manifest s MRN {0}.", manifest.MH01));

                var zpráva = new Common.Zpráva();
                zpráva.Typ = Common.TypZprávy.Chyba;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby,_DataChyby,_MRN,_LRN,_Datum);
                zpráva.AdresátId = manifest.VlastnikId;
                // The manifest's Id is stored in VystupEXSId.
                zpráva.VystupEXSId = manifest.Id;
                zpráva.Mrn = manifest.MH01;
                páťa.VložZprávu(zpráva);
            }
        }
    }
}
