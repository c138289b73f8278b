/*
 * Handles an incoming C_I_KER message for an import record. NačtiDovoz finds the record by LRN and
 * then by MRN across the ESD, SD, CP, ZV, SO, SVP, ZNH and ZD record types. It keeps the first hit
 * in the matching typed property and copies its owner into vlastníkId. OtestujStav rejects ESD and
 * SD records whose state does not allow this message. UpravDovoz restores the record's previous
 * state, stores the scenario GUID and saves it through páťa. ZalogujAVytvořZprávu writes a log
 * line and a warning for the owner, whose body VytvořObsahZprávy builds from the decrypted XML;
 * all four methods override hooks of ZpravaZGrcDovoz and share the record through doklad and the
 * typed properties.
 */
namespace ZallaDor.Ncts.Klient
{
    using System;
    using System.Xml;

    using ZallaDor.XML.Dedej;
    using ZallaDor.Ncts.Common;
    using ZallaDor.Ncts.Klient.Dovoz;
    using ZallaDor.Ncts.Klient.Dovoz_CP;
    using ZallaDor.Ncts.Klient.Dovoz_ZV;
    using ZallaDor.Ncts.Klient.Dovoz_SO;
    using ZallaDor.Ncts.Klient.Dovoz_SVP;
    using ZallaDor.Ncts.Klient.Dovoz_ZNH;
	using ZallaDor.Ncts.Klient.Dovoz_ZD;
    
    /// <summary>
    /// The handler has no fields of its own; everything it reads, such as lrn, mrn, eoriDokladId,
    /// grcGuidScénáře, doklad and rozšifrovanáZpráva, comes from the base class.
    /// </summary>
    internal class ZprávaC_I_KER_D : ZpravaZGrcDovoz
    {
		public ZprávaC_I_KER_D()
            : base()
		{
			// Every instance carries the type name C_I_KER from construction on.
			NázevTypuZprávy = "C_I_KER";
		}

        /// <summary>
        /// Tries the record types in a fixed order and stops at the first hit, setting both
        /// vlastníkId and the typed property before returning. The LRN pass runs first, with the
        /// key upper-cased, so lrn "ab12" is looked up as "AB12". The MRN pass runs only when no
        /// LRN lookup matched or lrn is null. If both passes find nothing, including when lrn and
        /// mrn are both null, an ApplicationException stops processing.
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

            // u C_I_KER (client_initiated_case) je v LRN nebo v MRN zaslán kód dle 
            //   staženého souboru, takže se nejdříve pokus najít dovoz podle LRN
            //   pokud se nepovede najít nic, vezmi se kód z MRN
            if (lrn != null)
            {
                // ESD is tried first, so an LRN that exists in several record types always
                // resolves to the ESD record.
                dovozEsd = NactiDovozESDSLrn(lrn.ToUpper());
                if (dovozEsd != null)
                {
                    vlastníkId = dovozEsd.VlastnikId;
                    DovozESD = dovozEsd;
                    return;
                }

                dovozSd = NačtiDovozSDSLrn(lrn.ToUpper());
                if (dovozSd != null)
                {
                    vlastníkId = dovozSd.VlastnikId;
                    DovozSD = dovozSd;
                    return;
                }

				// An LRN that starts with the lowercase prefix "dovoz" makes the CP lookup go by
				// eoriDokladId instead of by LRN. The check runs on lrn as received and StartsWith
				// is case-sensitive, so "dovoz7" takes the id branch while "DOVOZ7" is looked up
				// as an LRN.
				if (lrn.StartsWith("dovoz"))
				{
					dovozCp = NačtiDovozCPSId(eoriDokladId);
				}
				else
				{
					dovozCp = NačtiDovozCPSLrn(lrn.ToUpper());
				}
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

                dovozZnh = NačtiDovozZNHSLrn(lrn.ToUpper());
                if (dovozZnh != null)
                {
                    vlastníkId = dovozZnh.VlastnikId;
                    DovozZNH = dovozZnh;
                    return;
                }
            }

            // The MRN pass is reached only when the LRN pass found nothing or lrn was null.
            if (mrn != null)
            {
                dovozEsd = NactiDovozESDSMrn(mrn);
                // v ESD bylo potřeba přidat guidScénáře, protože MRN je přidělováno dvěma různýma scénářema,
                //   problém mohl nastat, když bylo více clientinitiated najednou, takže jsme prováděli update
                //   na dovoz, ale scénář byl jiný, než byl ten který jsme si právě stáhli.
                if (dovozEsd != null)
                {
                    // A null GuidScenare accepts the record, and so does one equal to
                    // grcGuidScénáře. A record bound to a different scenario is not rejected but
                    // skipped, and the search falls through to SD and the later types.
                    if (dovozEsd.GuidScenare == null || dovozEsd.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozEsd.VlastnikId;
                        DovozESD = dovozEsd;
                        return;
                    }
                }

                dovozSd = NačtiDovozSDSMrn(mrn);
                // v SD bylo potřeba přidat guidScénáře, protože MRN je přidělováno dvěma různýma scénářema,
                //   problém mohl nastat, když bylo více clientinitiated najednou, takže jsme prováděli update
                //   na dovoz, ale scénář byl jiný, než byl ten který jsme si právě stáhli.
                if (dovozSd != null)
                {
                    // SD applies the same scenario filter as ESD: a record bound to another
                    // scenario is passed over rather than returned.
                    if (dovozSd.GuidScenare == null || dovozSd.GuidScenare == grcGuidScénáře)
                    {
                        vlastníkId = dovozSd.VlastnikId;
                        DovozSD = dovozSd;
                        return;
                    }
                }

                // From here on mrn is upper-cased and handed to the same LRN-named lookups used in
                // the LRN pass for CP, ZV, SO and SVP. Only ZNH and ZD use MRN-named lookups, and
                // none of these four types goes through the scenario filter.
                dovozCp = NačtiDovozCPSLrn(mrn.ToUpper());
                if (dovozCp != null)
                {
                    vlastníkId = dovozCp.VlastnikId;
                    DovozCP = dovozCp;
                    return;
                }

                dovozZv = NačtiDovozZVSLrn(mrn.ToUpper());
                if (dovozZv != null)
                {
                    vlastníkId = dovozZv.VlastnikId;
                    DovozZV = dovozZv;
                    return;
                }

                dovozSo = NačtiDovozSOSLrn(mrn.ToUpper());
                if (dovozSo != null)
                {
                    vlastníkId = dovozSo.VlastnikId;
                    DovozSO = dovozSo;
                    return;
                }

                dovozSvp = NačtiDovozSVPSLrn(mrn.ToUpper());
                if (dovozSvp != null)
                {
                    vlastníkId = dovozSvp.VlastnikId;
                    DovozSVP = dovozSvp;
                    return;
                }

                dovozZnh = NačtiDovozZNHSMrn(mrn.ToUpper());
                if (dovozZnh != null)
                {
                    vlastníkId = dovozZnh.VlastnikId;
                    DovozZNH = dovozZnh;
                    return;
                }

				// ZD is searched only in the MRN pass, so a ZD record can be selected only when
				// mrn is set and every other type missed.
				DovozZD dovozZd = NačtiDovozZDSMrn(mrn.ToUpper());
				if (dovozZd != null)
				{
					vlastníkId = dovozZd.VlastnikId;
					DovozZD = dovozZd;
					return;
				}
            }
            // Both passes are exhausted at this point; string.Format prints a null key as an empty
            // string in the message.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt dovoz s LRN = {0} a MRN = {1}.", lrn, mrn));
        }

        /// <summary>
        /// Only ESD and SD records are checked, so the other types and a null doklad pass without
        /// restriction. ESD must be in Chyba, UvolněnoKPropuštění or NepotvrzenoPřiuvolňování, and
        /// SD in Chyba or NepotvrzenoPřiuvolňování. Any other state throws an ApplicationException
        /// naming názevSouboru and the current state, which stops processing of the message.
        /// </summary>
        protected override void OtestujStav()
        {
            if (doklad == null)
                return;

            if (doklad is DovozESD)
            {
                DovozESD dovozESD = DovozESD;
                if (dovozESD.Stav != DovozESDStav.Chyba && 
                    dovozESD.Stav != DovozESDStav.UvolněnoKPropuštění && 
                    dovozESD.Stav != DovozESDStav.NepotvrzenoPřiuvolňování)
                    throw new ApplicationException(string.Format("Zpráva C_I_KER ({0}) přišla ve chvíli, kdy je dovozESD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozESD.Stav));
            }
            else
                if (doklad is DovozSD)
                {
                    DovozSD dovozSD = DovozSD;
                    if (dovozSD.Stav != DovozSDStav.Chyba &&
                        dovozSD.Stav != DovozSDStav.NepotvrzenoPřiuvolňování)
                        throw new ApplicationException(string.Format("Zpráva C_I_KER ({0}) přišla ve chvíli, kdy je dovozESD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, dovozSD.Stav));
                }

        }

        /// <summary>
        /// Saves the found record through páťa after setting Stav back to PredchoziStav. When
        /// grcGuidScénáře is set it is written to GuidScenare, which binds the record to this
        /// scenario. Later NačtiDovoz runs for a different scenario then skip the record in their
        /// GUID checks. A null grcGuidScénáře leaves any existing GuidScenare unchanged, and a null
        /// doklad makes the method do nothing.
        /// </summary>
        protected override void UpravDovoz()
        {
            if (doklad == null)
                return;

            if (doklad is DovozESD)
            {
                DovozESD dovozESD = DovozESD;
                dovozESD.Stav = dovozESD.PredchoziStav;
                if (grcGuidScénáře != null)
                    dovozESD.GuidScenare = grcGuidScénáře;
                páťa.UpravDovozESD(ref dovozESD);
            }
            else
                if (doklad is DovozSD)
                {
                    DovozSD dovozSD = DovozSD;
                    dovozSD.Stav = dovozSD.PredchoziStav;
                    if (grcGuidScénáře != null)
                        dovozSD.GuidScenare = grcGuidScénáře;
                    páťa.UpravDovozSD(ref dovozSD);
                }

            // After the ESD/SD pair, each type test is a separate if statement on the runtime type
            // of doklad.
            if (doklad is DovozCP)
            {
                DovozCP dovozCP = DovozCP;
                // CP differs from a plain rollback: a record in NepotvrzeneVeZpracovani moves to
                // Chyba, while any other state returns to PredchoziStav.
                dovozCP.Stav = dovozCP.Stav == DovozCPStav.NepotvrzeneVeZpracovani ? DovozCPStav.Chyba : dovozCP.PredchoziStav;
                if (grcGuidScénáře != null)
                    dovozCP.GuidScenare = grcGuidScénáře;
                // UpravDovozCP receives the record by value, whereas the ESD, SD, ZV, SO and SVP
                // update calls take it by ref.
                páťa.UpravDovozCP(dovozCP);
            }

            if (doklad is DovozZV)
            {
                DovozZV dovozZV = DovozZV;
                dovozZV.Stav = dovozZV.PredchoziStav;
                if (grcGuidScénáře != null)
                    dovozZV.GuidScenare = grcGuidScénáře;
                páťa.UpravDovozZV(ref dovozZV);
            }

            if (doklad is DovozSO)
            {
                DovozSO dovozSO = DovozSO;
                dovozSO.Stav = dovozSO.PredchoziStav;
                if (grcGuidScénáře != null)
                    dovozSO.GuidScenare = grcGuidScénáře;
                páťa.UpravDovozSO(ref dovozSO);
            }

            if (doklad is DovozSVP)
            {
                DovozSVP dovozSVP = DovozSVP;
                dovozSVP.Stav = dovozSVP.PredchoziStav;
                if (grcGuidScénáře != null)
                    dovozSVP.GuidScenare = grcGuidScénáře;
                páťa.UpravDovozSVP(ref dovozSVP);
            }

            if (doklad is DovozZNH)
            {
                DovozZNH dovozZNH = DovozZNH;
                dovozZNH.Stav = dovozZNH.PredchoziStav;
                // ZNH and ZD have no typed update call here; they are passed as object by ref to
                // the generic UpravDoklad, and a TypDokladu value tells it which kind it holds.
                object dovozZNHGen = dovozZNH;
                if (grcGuidScénáře != null)
                    dovozZNH.GuidScenare = grcGuidScénáře;
                páťa.UpravDoklad(ref dovozZNHGen, TypDokladu.DovozZNH);
            }

			if (doklad is DovozZD)
			{
				DovozZD dovozZD = DovozZD;
				dovozZD.Stav = dovozZD.PredchoziStav;
				object dovozZDGen = dovozZD;
				if (grcGuidScénáře != null)
					dovozZD.GuidScenare = grcGuidScénáře;
				páťa.UpravDoklad(ref dovozZDGen, TypDokladu.DovozZD);
			}
        }

        /// <summary>
        /// Builds the body of the warning message. It parses rozšifrovanáZpráva, appends the LRN
        /// and MRN elements that are non-null under the KER element, and returns what páťa's
        /// C_I_KER XSLT produces from the result. Without a KER element the XML is transformed
        /// unchanged, and malformed XML makes LoadXml throw XmlException.
        /// </summary>
        private string VytvořObsahZprávy()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(rozšifrovanáZpráva);

            // The XPath has no namespace prefix, so it matches only a KER element in no namespace,
            // and it takes the first one in document order anywhere in the tree.
            XmlNode node = doc.SelectSingleNode("//KER");

            if (node != null)
            {
                if (this.lrn != null)
                {
                    // CreateElement with a bare name puts the new element in no namespace, so the
                    // XSLT sees LRN and MRN as unqualified children of KER.
                    XmlNode lrnNode = doc.CreateElement("LRN");
                    lrnNode.InnerText = this.lrn;
                    node.AppendChild(lrnNode);
                }
                if (this.mrn != null)
                {
                    XmlNode mrnNode = doc.CreateElement("MRN");
                    mrnNode.InnerText = this.mrn;
                    node.AppendChild(mrnNode);
                }
            }

            return páťa.XsltTransform(doc, "C_I_KER");
        }

        /// <summary>
        /// Logs and notifies the owner of a communication-level error for the record NačtiDovoz
        /// selected; a null doklad means nothing is written. Each branch builds a warning Zpráva
        /// titled "Chyba na komunikační úrovni" with its body from VytvořObsahZprávy. The message
        /// is addressed to the record's VlastnikId and linked through the type-specific id field
        /// and the MRN, then stored with VložZprávu.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            if (doklad == null)
                return;

            if (doklad is DovozESD)
            {
                DovozESD dovozESD = DovozESD;
                // For ESD the log text fills the LRN slot with H02 and the MRN slot with H01.
                páťa.db.ZapišDoLogu(-1, 
                    string.Format("Přišla chyba na komunikační úrovni pro Dovoz ESD s LRN {0} a MRN {1}.", 
                    dovozESD.H02,
                    dovozESD.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = this.VytvořObsahZprávy();
                zpráva.AdresátId = (int)dovozESD.VlastnikId;
                zpráva.DovozESDId = (int)dovozESD.Id;
                zpráva.Mrn = dovozESD.H01;
                // Only the ESD branch sets TypZpravy, to CZ907A; the other branches leave it unset
                // here.
                zpráva.TypZpravy = "CZ907A";
                páťa.VložZprávu(zpráva);
            }
            else
                if (doklad is DovozSD)
                {
                    // SD logs only an MRN, taken from AOSD01, which is also what the message
                    // stores as Mrn.
                    DovozSD dovozSD = DovozSD;
                    páťa.db.ZapišDoLogu(-1,
                        string.Format("Přišla chyba na komunikační úrovni pro Dovoz SD s MRN {0}.",
                        dovozSD.AOSD01), 0);

                    Common.Zpráva zpráva = new Common.Zpráva();
                    zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                    zpráva.Titulek = "Chyba na komunikační úrovni";
                    zpráva.Obsah = this.VytvořObsahZprávy();
                    zpráva.AdresátId = (int)dovozSD.VlastnikId;
                    zpráva.DovozSDId = (int)dovozSD.Id;
                    zpráva.Mrn = dovozSD.AOSD01;
                    páťa.VložZprávu(zpráva);
                }


            if (doklad is DovozCP)
            {
                DovozCP dovozCP = DovozCP;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro Dovoz CP s LRN {0} a MRN {1}.",
                    dovozCP.H02,
                    dovozCP.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = this.VytvořObsahZprávy();
                zpráva.AdresátId = (int)dovozCP.VlastnikId;
                zpráva.DovozCPId = (int)dovozCP.Id;
                zpráva.Mrn = dovozCP.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozZV)
            {
                DovozZV dovozZV = DovozZV;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro dovoz ZV s LRN {0} a MRN {1}.",
                    dovozZV.H02,
                    dovozZV.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = this.VytvořObsahZprávy();
                zpráva.AdresátId = (int)dovozZV.VlastnikId;
                zpráva.DovozZVId = (int)dovozZV.Id;
                zpráva.Mrn = dovozZV.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozSO)
            {
                DovozSO dovozSO = DovozSO;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro dovoz SO s LRN {0} a MRN {1}.",
                    dovozSO.H02,
                    dovozSO.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = this.VytvořObsahZprávy();
                zpráva.AdresátId = (int)dovozSO.VlastnikId;
                zpráva.DovozSOId = (int)dovozSO.Id;
                zpráva.Mrn = dovozSO.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozSVP)
            {
                DovozSVP dovozSVP = DovozSVP;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro dovoz SVP s LRN {0} a MRN {1}.",
                    dovozSVP.H02,
                    dovozSVP.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = this.VytvořObsahZprávy();
                zpráva.AdresátId = (int)dovozSVP.VlastnikId;
                zpráva.DovozSVPId = (int)dovozSVP.Id;
                zpráva.Mrn = dovozSVP.H01;
                páťa.VložZprávu(zpráva);
            }

            if (doklad is DovozZNH)
            {
                DovozZNH dovozZNH = DovozZNH;
                páťa.db.ZapišDoLogu(-1,
                    string.Format("Přišla chyba na komunikační úrovni pro dovoz ZNH s LRN {0} a MRN {1}.",
                    dovozZNH.H02,
                    dovozZNH.H01), 0);

                Common.Zpráva zpráva = new Common.Zpráva();
                zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
                zpráva.Titulek = "Chyba na komunikační úrovni";
                zpráva.Obsah = this.VytvořObsahZprávy();
                zpráva.AdresátId = (int)dovozZNH.VlastnikId;
                zpráva.DovozZNHId = (int)dovozZNH.Id;
                zpráva.Mrn = dovozZNH.H01;
                páťa.VložZprávu(zpráva);
            }

			// ZD has a branch here because NačtiDovoz can select it in the MRN pass; like SD, its
			// log line names only the MRN, taken from H01.
			if (doklad is DovozZD)
			{
				DovozZD dovozZD = DovozZD;
				páťa.db.ZapišDoLogu(-1,
					string.Format("Přišla chyba na komunikační úrovni pro dovoz ZD s MRN {0}.",
					dovozZD.H01), 0);

				Common.Zpráva zpráva = new Common.Zpráva();
				zpráva.Typ = ZallaDor.Ncts.Common.TypZprávy.Výstražná;
				zpráva.Titulek = "Chyba na komunikační úrovni";
				zpráva.Obsah = this.VytvořObsahZprávy();
				zpráva.AdresátId = (int)dovozZD.VlastnikId;
				zpráva.DovozZDId = (int)dovozZD.Id;
				zpráva.Mrn = dovozZD.H01;
				páťa.VložZprávu(zpráva);
			}
        }

    }
}
