/*
 * Handles an incoming C_I_CHB message that reports a formal error for an import declaration.
 * NačtiDovoz finds the declaration first by LRN and then by MRN across the import record kinds,
 * and stores it in the matching typed property together with vlastníkId. The other overrides
 * branch on the runtime type of doklad and read the same typed property, so the two must agree.
 * OtestujStav refuses some states, UpravDovoz puts the record back into its previous state and
 * saves it, and ZalogujAVytvořZprávu writes a log line and a warning whose body VytvořObsahZprávy
 * builds from the decrypted XML, code lists and an XSLT.
 */
using System;
using System.Linq;
using NzIO;
using NzIO.Formats;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Grc;
using System.Xml;
using System.Data;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Adds no fields of its own; all state used by the overrides comes from ZpravaZGrcDovoz.
    /// </summary>
    class ZprávaC_I_CHB_D : ZpravaZGrcDovoz
    {
        public ZprávaC_I_CHB_D()
        {
            NázevTypuZprávy = "C_I_CHB";
        }

        /// <summary>
        /// Searches the record kinds in a fixed order and stops at the first hit, so when the same
        /// LRN exists for several kinds, the earlier kind wins. When the LRN pass finds nothing, or
        /// lrn is null, the MRN pass runs; a DovozZD can only be found by MRN.
        /// </summary>
        protected override void NačtiDovoz()
        {
            // Every LRN lookup except the eoriDokladId case receives the upper-cased LRN.
            if (lrn != null)
            {
                Dovoz.DovozESD dovozESD = NactiDovozESDSLrn(lrn.ToUpper());
                if (dovozESD != null)
                {
                    vlastníkId = dovozESD.VlastnikId;
                    DovozESD = dovozESD;
                    return;
                }

                Dovoz.DovozSD dovozSD = NačtiDovozSDSLrn(lrn.ToUpper());
                if (dovozSD != null)
                {
                    vlastníkId = dovozSD.VlastnikId;
                    DovozSD = dovozSD;
                    return;
                }

                Dovoz_CP.DovozCP dovozCP;
                // The prefix test is case-sensitive and runs on the LRN as received: "dovoz42"
                // loads the CP record by eoriDokladId, while "DOVOZ42" is looked up as an LRN.
                if (lrn.StartsWith("dovoz"))
                    dovozCP = NačtiDovozCPSId(eoriDokladId);
                else
                    dovozCP = NačtiDovozCPSLrn(lrn.ToUpper());

                if (dovozCP != null)
                {
                    vlastníkId = dovozCP.VlastnikId;
                    DovozCP = dovozCP;
                    return;
                }

                Dovoz_ZV.DovozZV dovozZV = NačtiDovozZVSLrn(lrn.ToUpper());
                if (dovozZV != null)
                {
                    vlastníkId = dovozZV.VlastnikId;
                    DovozZV = dovozZV;
                    return;
                }

                Dovoz_SO.DovozSO dovozSO = NačtiDovozSOSLrn(lrn.ToUpper());
                if (dovozSO != null)
                {
                    vlastníkId = dovozSO.VlastnikId;
                    DovozSO = dovozSO;
                    return;
                }

                Dovoz_SVP.DovozSVP dovozSVP = NačtiDovozSVPSLrn(lrn.ToUpper());
                if (dovozSVP != null)
                {
                    vlastníkId = dovozSVP.VlastnikId;
                    DovozSVP = dovozSVP;
                    return;
                }

                Dovoz_ZNH.DovozZNH dovozZNH = NačtiDovozZNHSLrn(lrn.ToUpper());
                if (dovozZNH != null)
                {
                    vlastníkId = dovozZNH.VlastnikId;
                    DovozZNH = dovozZNH;
                    return;
                }
            }
            // Runs whenever the LRN pass returned nothing, including when lrn is null. For ESD,
            // SD, CP, ZV, SO and SVP the MRN is passed as received, not upper-cased.
            if (mrn != null) {
                Dovoz.DovozESD dovozESD = NactiDovozESDSMrn(mrn);
                if (dovozESD != null)
                {
                    // A record already tied to a different GRC scenario is skipped and the search
                    // moves on to the next kind instead of failing; a record with no scenario yet,
                    // or with the same one, is accepted.
                    if (dovozESD.GuidScenare == null || dovozESD.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozESD.VlastnikId;
                        DovozESD = dovozESD;
                        return;
                    }
                }

                Dovoz.DovozSD dovozSD = NačtiDovozSDSMrn(mrn);
                if (dovozSD != null)
                {
                    if (dovozSD.GuidScenare == null || dovozSD.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozSD.VlastnikId;
                        DovozSD = dovozSD;
                        return;
                    }
                }

                Dovoz_CP.DovozCP dovozCP = NačtiDovozCPSMrn(mrn);
                if (dovozCP != null)
                {
                    if (dovozCP.GuidScenare == null || dovozCP.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozCP.VlastnikId;
                        DovozCP = dovozCP;
                        return;
                    }
                }

                Dovoz_ZV.DovozZV dovozZV = NačtiDovozZVSMrn(mrn);
                if (dovozZV != null)
                {
                    if (dovozZV.GuidScenare == null || dovozZV.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozZV.VlastnikId;
                        DovozZV = dovozZV;
                        return;
                    }
                }

                Dovoz_SO.DovozSO dovozSO = NačtiDovozSOSMrn(mrn);
                if (dovozSO != null)
                {
                    if (dovozSO.GuidScenare == null || dovozSO.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozSO.VlastnikId;
                        DovozSO = dovozSO;
                        return;
                    }
                }

                Dovoz_SVP.DovozSVP dovozSVP = NačtiDovozSVPSMrn(mrn);
                if (dovozSVP != null)
                {
                    if (dovozSVP.GuidScenare == null || dovozSVP.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozSVP.VlastnikId;
                        DovozSVP = dovozSVP;
                        return;
                    }
                }

                // ZNH and ZD are looked up with the upper-cased MRN and accepted without the
                // scenario check.
                Dovoz_ZNH.DovozZNH dovozZNH = NačtiDovozZNHSMrn(mrn.ToUpper());
                if (dovozZNH != null)
                {
                    vlastníkId = dovozZNH.VlastnikId;
                    DovozZNH = dovozZNH;
                    return;
                }

                Dovoz_ZD.DovozZD dovozZD = NačtiDovozZDSMrn(mrn.ToUpper());
                if (dovozZD != null)
                {
                    vlastníkId = dovozZD.VlastnikId;
                    DovozZD = dovozZD;
                    return;
                }
            }
            // Reached when neither pass found a record; a null LRN or MRN appears as empty text in
            // the message because of the null-conditional calls.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt dovoz s LRN = {0} a MRN = {1}.", lrn?.ToUpper(), mrn?.ToUpper()));
        }

        /// <summary>
        /// Rejects the message for certain states. When doklad is null, or for CP, ZV, SO, SVP and
        /// ZD records, it returns without any check.
        /// </summary>
        protected override void OtestujStav()
        {
            if (doklad != null)
            {
                if (doklad is Dovoz_ZNH.DovozZNH)
                {
                    Dovoz_ZNH.DovozZNH dovoz = DovozZNH;
                    // For ZNH only the rejected state stops processing; every other state passes.
                    if (dovoz.Stav == Dovoz_ZNH.DovozZNHStav.Zamitnuto)
                    {
                        throw new ApplicationException(string.Format("Zpráva C_I_CHB ({0}) přišla ve chvíli, kdy je doklad ve stavu {1}. " + 
                            "Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.", názevSouboru, dovoz.Stav));
                    }
                }
                else if (doklad is Dovoz.DovozESD)
                {
                    Dovoz.DovozESD dovoz = DovozESD;
                    // ESD is accepted only in DUOPodáno or EnsNaNaAPZaslano; any other state ends
                    // processing with an exception.
                    if (dovoz.Stav != Dovoz.DovozESDStav.DUOPodáno && 
                        dovoz.Stav != Dovoz.DovozESDStav.EnsNaNaAPZaslano)
                    {
                        throw new ApplicationException(string.Format("Zpráva C_I_CHB ({0}) přišla ve chvíli, kdy je doklad ve stavu {1}. " +
                            "Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.", názevSouboru, dovoz.Stav));
                    }
                }
                else if (doklad is Dovoz.DovozSD)
                {
                    Dovoz.DovozSD dovoz = DovozSD;
                    // SD is accepted only in DUOPodáno or DUOPřijato.
                    if (dovoz.Stav != Dovoz.DovozSDStav.DUOPodáno && dovoz.Stav != Dovoz.DovozSDStav.DUOPřijato)
                    {
                        throw new ApplicationException(string.Format("Zpráva C_I_CHB ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. " +
                            "Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovoz.Stav));
                    }
                }
            }
        }

        /// <summary>
        /// Undoes the state change on the declaration, records the GRC scenario and saves through
        /// páťa, with a type-specific update call for each kind. Does nothing when doklad is null.
        /// </summary>
        protected override void UpravDovoz()
        {
            if (doklad != null)
            {
                if (doklad is Dovoz.DovozESD)
                {
                    Dovoz.DovozESD Dovozdoklad = DovozESD;
                    // Restores the state held in PredchoziStav.
                    Dovozdoklad.Stav = Dovozdoklad.PredchoziStav;
                    // A null scenario GUID leaves the stored GuidScenare untouched rather than
                    // clearing it.
                    if(grcGuidScénáře != null) Dovozdoklad.GuidScenare = grcGuidScénáře;
                    páťa.UpravDovozESD(ref Dovozdoklad);
                }
                else if (doklad is Dovoz.DovozSD)
                {
                    Dovoz.DovozSD Dovozdoklad = DovozSD;
                    Dovozdoklad.Stav = Dovozdoklad.PredchoziStav;
                    if(grcGuidScénáře != null) Dovozdoklad.GuidScenare = grcGuidScénáře;
                    páťa.UpravDovozSD(ref Dovozdoklad);
                }
                // CP does not simply roll back: what changes depends on whether the header is
                // already in NCTSPřijato.
                if (doklad is Dovoz_CP.DovozCP)
                {
                    Dovoz_CP.DovozCP Dovozdoklad = DovozCP;
                    if (Dovozdoklad.Stav != Dovoz_CP.DovozCPStav.NCTSPřijato)
                    {
                        // Outside NCTSPřijato, a header in UvolněnoSPodmínkou becomes Schváleno;
                        // any other state is replaced by PredchoziStav.
                        Dovozdoklad.Stav = Dovozdoklad.Stav == Dovoz_CP.DovozCPStav.UvolněnoSPodmínkou
                            ? Dovoz_CP.DovozCPStav.Schváleno
                            : Dovozdoklad.PredchoziStav;
                    }
                    else
                    {
                        // With the header in NCTSPřijato, the first MACS item in
                        // UvolněnoSPodmínkou or ProhlášeníOPodmínce is changed instead:
                        // UvolněnoSPodmínkou becomes Schváleno and ProhlášeníOPodmínce becomes
                        // POPřijato. Only that one item changes, even if several match.
                        Dovoz_CP.MACS Dovoz_CP_MACS = Dovozdoklad.MACS.Cast<Dovoz_CP.MACS>().
                            Where(p => p.Stav == Dovoz_CP.VMCSStav.UvolněnoSPodmínkou || p.Stav == Dovoz_CP.VMCSStav.ProhlášeníOPodmínce).FirstOrDefault();
                        if (Dovoz_CP_MACS != null)
                        {
                            Dovoz_CP_MACS.Stav = Dovoz_CP_MACS.Stav == Dovoz_CP.VMCSStav.UvolněnoSPodmínkou
                                ? Dovoz_CP.VMCSStav.Schváleno
                                : Dovoz_CP.VMCSStav.POPřijato;
                        }
                        else
                        {
                            // VYCS items are searched the same way only when no MACS item matched.
                            // If neither list has a match, no state changes, but the scenario GUID
                            // is still set and the record saved.
                            Dovoz_CP.VYCS Dovoz_CP_VYCS = Dovozdoklad.VYCS.Cast<Dovoz_CP.VYCS>().
                                Where(p => p.Stav == Dovoz_CP.VMCSStav.UvolněnoSPodmínkou || p.Stav == Dovoz_CP.VMCSStav.ProhlášeníOPodmínce).FirstOrDefault();
                            if (Dovoz_CP_VYCS != null)
                                Dovoz_CP_VYCS.Stav = Dovoz_CP_VYCS.Stav == Dovoz_CP.VMCSStav.UvolněnoSPodmínkou
                                    ? Dovoz_CP.VMCSStav.Schváleno
                                    : Dovoz_CP.VMCSStav.POPřijato;
                        }
                    }
                    if (grcGuidScénáře != null) Dovozdoklad.GuidScenare = grcGuidScénáře;
                    // Unlike the other kinds, the CP record is passed without ref.
                    páťa.UpravDovozCP(Dovozdoklad);
                }
                else if (doklad is Dovoz_ZV.DovozZV)
                {
                    Dovoz_ZV.DovozZV Dovozdoklad = DovozZV;
                    Dovozdoklad.Stav = Dovozdoklad.PredchoziStav;
                    if(grcGuidScénáře != null) Dovozdoklad.GuidScenare = grcGuidScénáře;
                    páťa.UpravDovozZV(ref Dovozdoklad);
                }
                else if (doklad is Dovoz_SO.DovozSO)
                {
                    Dovoz_SO.DovozSO Dovozdoklad = DovozSO;
                    Dovozdoklad.Stav = Dovozdoklad.PredchoziStav;
                    if(grcGuidScénáře != null) Dovozdoklad.GuidScenare = grcGuidScénáře;
                    páťa.UpravDovozSO(ref Dovozdoklad);
                }
                else if (doklad is Dovoz_SVP.DovozSVP)
                {
                    Dovoz_SVP.DovozSVP Dovozdoklad = DovozSVP;
                    Dovozdoklad.Stav = Dovozdoklad.PredchoziStav;
                    if(grcGuidScénáře != null) Dovozdoklad.GuidScenare = grcGuidScénáře;
                    páťa.UpravDovozSVP(ref Dovozdoklad);
                }
                else if (doklad is Dovoz_ZNH.DovozZNH)
                {
                    Dovoz_ZNH.DovozZNH dovozZNH = DovozZNH;
                    dovozZNH.Stav = dovozZNH.PredchoziStav;
                    // UpravDoklad takes an object by ref plus a TypDokladu, so the ZNH record is
                    // passed through an object local.
                    object doklad = dovozZNH;
                    if (grcGuidScénáře != null) dovozZNH.GuidScenare = grcGuidScénáře;
                    páťa.UpravDoklad(ref doklad, TypDokladu.DovozZNH);
                }
                else if (doklad is Dovoz_ZD.DovozZD)
                {
                    Dovoz_ZD.DovozZD Dovozdoklad = DovozZD;
                    Dovozdoklad.Stav = Dovozdoklad.PredchoziStav;
                    object doklad = Dovozdoklad;
                    if (grcGuidScénáře != null) Dovozdoklad.GuidScenare = grcGuidScénáře;
                    páťa.UpravDoklad(ref doklad, TypDokladu.DovozZD);
                }
            }
        }

        /// <summary>
        /// Builds the body of the warning. It parses the decrypted message, adds a description
        /// after each known FE01 error code and a Podminka element for each known FE03 condition
        /// code, then returns the result of the C_I_CHB XSLT.
        /// </summary>
        string VytvořObsahZprávy()
        {
            XmlDocument soubor = new XmlDocument();
            // Every literal xmlns="" text is removed before parsing; the XPath queries below use
            // unprefixed element names.
            soubor.LoadXml(rozšifrovanáZpráva.Replace("xmlns=\"\"", ""));
            //načteme z číselníků texty známých chybových kódů, které nebudeme posílat ve zprávě
            XmlNodeList nodelist1 = soubor.SelectNodes("//FE01");
            foreach (XmlNode node in nodelist1)
            {
                // Any failure while looking up or inserting text for one FE01 node is swallowed,
                // so that code just gets no FE01TEXT and the loop continues with the next node.
                try
                {
                    // Single quotes are doubled for the DataTable filter syntax: the code O'1
                    // becomes the filter CHB1 = 'O''1'.
                    DataRow[] chyby = páťa.Číselníky.Tables["chb1"].Select(string.Format("CHB1 = '{0}'", node.InnerText.Replace("'", "''")));
                    // Zero matches, or more than one, add nothing.
                    if (chyby.Length == 1)
                    {
                        XmlNode newNode = soubor.CreateElement("FE01TEXT");
                        newNode.InnerText = chyby[0]["POPIS"].ToString();
                        node.ParentNode.InsertAfter(newNode, node);
                    }
                }
                catch //něco nám nevoní
                {
                }
            }
            // Unlike FE01, the FE03 lookups are not wrapped in try, so an error here, such as a
            // missing podminky table, escapes the method.
            XmlNodeList nodelist2 = soubor.SelectNodes("//FE03");
            foreach (XmlNode node in nodelist2)
            {
                DataRow[] podminky = páťa.Číselníky.Tables["podminky"].Select(string.Format("KOD = '{0}'", node.InnerText.Replace("'", "''")));
                if (podminky.Length == 1)
                {
                    //podmínku charakterizuju 2 hodnotami: její název a její text. Napíšeme element Podminka pod DocumentElement a vepíšeme sem název a text
                    XmlNode node2 = soubor.CreateElement("Podminka");
                    XmlNode newNode1 = soubor.CreateElement("Nazev");
                    newNode1.InnerText = node.InnerText;
                    XmlNode newNode2 = soubor.CreateElement("Text");
                    newNode2.InnerText = podminky[0]["POPIS"].ToString();
                    // The Podminka element is appended at the end of the root element, not next to
                    // its FE03 node.
                    soubor.DocumentElement.AppendChild(node2);
                    node2.AppendChild(newNode1);
                    node2.AppendChild(newNode2);
                }
            }

            return páťa.XsltTransform(soubor, "C_I_CHB");
        }

        /// <summary>
        /// Writes a log entry and inserts a warning titled Formální chyba for the record's owner,
        /// linked to the record by a kind-specific id and by MRN. Nothing happens when doklad is
        /// null.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            if (doklad != null)
            {
                if (doklad is Dovoz.DovozESD)
                {
                    Dovoz.DovozESD dovoz = DovozESD;
                    // ESD keeps the LRN in H02 and the MRN in H01; every branch calls the log with
                    // -1 and 0 as the outer arguments.
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro ESD s LRN {0} a MRN {1}.", dovoz.H02, dovoz.H01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    // VytvořObsahZprávy is called inside the branch, so the message XML is parsed
                    // and transformed once per call; only one branch runs.
                    zpráva.Obsah = VytvořObsahZprávy(); 
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozESDId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.H01;
                    // Only the ESD branch sets TypZpravy.
                    zpráva.TypZpravy = "CZ906A";
                    páťa.VložZprávu(zpráva);
                }
                else if (doklad is Dovoz.DovozSD)
                {
                    Dovoz.DovozSD dovoz = DovozSD;
                    // SD keeps the LRN and MRN in AOSD02 and AOSD01 rather than H02 and H01.
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro SD s LRN {0} a MRN {1}.", dovoz.AOSD02, dovoz.AOSD01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    zpráva.Obsah = VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozSDId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.AOSD01;
                    páťa.VložZprávu(zpráva);
                }
                else if (doklad is Dovoz_CP.DovozCP)
                {
                    Dovoz_CP.DovozCP dovoz = DovozCP;
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro CP s LRN {0} a MRN {1}.", dovoz.H02, dovoz.H01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    zpráva.Obsah = VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozCPId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.H01;
                    páťa.VložZprávu(zpráva);
                }
                else if (doklad is Dovoz_ZV.DovozZV)
                {
                    Dovoz_ZV.DovozZV dovoz = DovozZV;
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro ZV s LRN {0} a MRN {1}.", dovoz.H02, dovoz.H01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    zpráva.Obsah = VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozCPId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.H01;
                    páťa.VložZprávu(zpráva);
                }
                else if (doklad is Dovoz_SO.DovozSO)
                {
                    Dovoz_SO.DovozSO dovoz = DovozSO;
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro SO s LRN {0} a MRN {1}.", dovoz.H02, dovoz.H01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    zpráva.Obsah = VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozCPId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.H01;
                    páťa.VložZprávu(zpráva);
                }
                else if (doklad is Dovoz_SVP.DovozSVP)
                {
                    Dovoz_SVP.DovozSVP dovoz = DovozSVP;
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro SVP s LRN {0} a MRN {1}.", dovoz.H02, dovoz.H01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    zpráva.Obsah = VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozCPId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.H01;
                    páťa.VložZprávu(zpráva);
                }
                else if (doklad is Dovoz_ZNH.DovozZNH)
                {
                    Dovoz_ZNH.DovozZNH dovoz = DovozZNH;
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro DovozZNH s LRN {0} a MRN {1}.", dovoz.H02, dovoz.H01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    zpráva.Obsah = VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozZNHId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.H01;
                    páťa.VložZprávu(zpráva);
                }
                else if (doklad is Dovoz_ZD.DovozZD)
                {
                    Dovoz_ZD.DovozZD dovoz = DovozZD;
                    // DovozZD logs only its MRN; NačtiDovoz finds this kind only by MRN.
                    páťa.db.ZapišDoLogu(-1, string.Format("Přišla formální chyba pro DovozZD s MRN {0}.", dovoz.H01), 0);
                    ZallaDor.Ncts.Common.Zpráva zpráva;
                    zpráva = new ZallaDor.Ncts.Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Varování;
                    zpráva.Titulek = "Formální chyba";
                    zpráva.Obsah = VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovoz.VlastnikId;
                    zpráva.DovozZDId = (int)dovoz.Id;
                    zpráva.Mrn = dovoz.H01;
                    páťa.VložZprávu(zpráva);
                }
            }
        }
    }
}
