/*
 * Session methods that create new documents and update existing ones, each parsing the client's
 * text with Číselníky and forwarding to Páťa. An insert needs a creation flag in the connected
 * user's permission bitmask. It sets the session user as owner and workplace before saving, logs
 * under the acting user's id, and returns the saved object as text or an UpravaVysledek. The short
 * Uprav overloads supply true for changing ownership and false for the remaining flags, then call
 * a full overload. The full UpravVyvoz, UpravVystupEXS and UpravDovozESD load the stored record
 * and let its owner decide: the owner edits freely, permitted others may edit and optionally take
 * ownership, and all others are logged and rejected.
 */
using System;
using System.Data;
using System.Runtime;

using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient
{
    #region Using direktivy pro funkce OBL
    using Database;
    using Vystup_EXS;
    using ECS;
    #endregion


    #region Metody se jednoduše přesměrují do AppServeru (Zde se jenom kontroluje oprávnění k operaci z uživatelského hlediska - zatím, a zapisuje se operace do logu)
    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, System.Runtime.Remoting.Lifetime.ISponsor
    {
        #region Zuřivého vkládaní do databáze
        /// <summary>
        /// Owner fields are taken from the session before saving, so any owner values in the
        /// client's text are overwritten. The id Páťa fills in through ref is logged, and the
        /// stored object is returned as XML under an element named root.
        /// </summary>
        public string VlozZarukyDotaz(string strZarukyDotaz)
        {
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TvorbaZárukovýchDotazů) != 0 /*Tvorba zárukový dotazů*/)
            {
                Zaruky.ZarukyDotaz nova = Zaruky.ZarukyDotaz.Parse(Číselníky, strZarukyDotaz);
                nova.VlastnikId = oprávněníUživatele.Id;
                nova.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                Páťa.VlozZarukyDotaz(ref nova);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze ZarukyDotaz s id " + nova.Id.ToString(), LogTypAkce.VlozZarukyDotaz);
                return nova.ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit ZarukyDotaz k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit vývoz.");
            }
        }
        /// <summary>
        /// Uses the same insert pattern with the PříjemZárukUMrn flag. The returned XML reflects
        /// values Páťa set through ref.
        /// </summary>
        public string VlozZarukyRegKod(string strZarukyRegKod)
        {
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PříjemZárukUMrn) != 0 /* Příjím záruk u mrn */)
            {
                Zaruky.ZarukyRegKod nova = Zaruky.ZarukyRegKod.Parse(Číselníky, strZarukyRegKod);
                nova.VlastnikId = oprávněníUživatele.Id;
                nova.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                Páťa.VlozZarukyRegKod(ref nova);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze ZarukyRegKod s id " + nova.Id.ToString(), LogTypAkce.VlozZarukyRegKod);
                return nova.ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit ZarukyRegKod k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit vývoz.");
            }
        }
        /// <summary>
        /// EUR1 creation is gated by TvorbaEUR1 and otherwise follows the same stamp, insert, log
        /// and XML-return steps.
        /// </summary>
        public string VlozEUR1(string strEUR1)
        {
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TvorbaEUR1) != 0 /*Tvorba EUR1*/)
            {
                VyvozEUR1.EUR1 nova = VyvozEUR1.EUR1.Parse(Číselníky, strEUR1);
                nova.VlastnikId = oprávněníUživatele.Id;
                nova.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                Páťa.VlozEUR1(ref nova);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze EUR1 s id " + nova.Id.ToString(), LogTypAkce.VlozEUR1);
                return nova.ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit EUR1 k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit vývoz.");
            }
        }
        /// <summary>
        /// Unlike the other inserts, the object is not passed by ref, and Páťa returns an
        /// UpravaVysledek that is handed back unchanged. The logged id is read from the same object
        /// after the call.
        /// </summary>
        public UpravaVysledek VložTcpVydané(string strTcp)
        {
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TvorbaTCPVydaných) != 0 /*Tvorba TCP vydaných*/)
            {
                Tcp.TcpVydane novaTcpVydane = Tcp.TcpVydane.Parse(Číselníky, strTcp);
                novaTcpVydane.VlastnikId = oprávněníUživatele.Id;
                novaTcpVydane.VlastnikPracoviste = oprávněníUživatele.Pracoviště;

                UpravaVysledek uprPodavatele = Páťa.VložTcpVydané(novaTcpVydane);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze tranzit vydaný s id " + novaTcpVydane.Id.ToString(),
                    LogTypAkce.VlozTcpVydane);

                return uprPodavatele;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit tranzit vydaný k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit TCP vydané.");
            }
        }
        /// <summary>
        /// Each string is parsed, stamped, inserted with false as the second argument, and logged
        /// in turn. If one item throws, earlier items stay inserted and the event below is not
        /// raised.
        /// </summary>
        public void VložTcpVydané(string[] strTcp)
        {
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TvorbaTCPVydaných) != 0 /*Tvorba TCP vydaných*/)
            {
                Tcp.TcpVydane novaTcpVydane;
                foreach (string tS in strTcp)
                {
                    novaTcpVydane = Tcp.TcpVydane.Parse(Číselníky, tS);
                    novaTcpVydane.VlastnikId = oprávněníUživatele.Id;
                    novaTcpVydane.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    Páťa.VložTcpVydané(novaTcpVydane, false);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel vložil do databáze tranzit vydaný s id " + novaTcpVydane.Id.ToString() + " (hromadné vložení)",
                        LogTypAkce.VlozTcpVydane);
                }
                // One SeznamIdEventArgs for TCPVydané with TypOperace.Update and -1 for both
                // numbers goes out for the whole batch. It is raised even when the array is empty.
                SeznamIdEventArgs e = new SeznamIdEventArgs(TypDokladu.TCPVydané, TypOperace.Update, -1, -1);
                OnTcpVydanéSeznamInvalid(e);
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit tranzit vydaný k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit TCP vydané.");
            }
        }
        /// <summary>
        /// Uses the same pattern with TvorbaTCPPřijatých. The result is the object's ToString text,
        /// not XML.
        /// </summary>
        public string VložTcpPřijaté(string strTcp)
        {
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TvorbaTCPPřijatých) != 0 /*Tvorba TCP přijatých*/)
            {
                Tcp.TcpPrijate novaTcpPrijate = Tcp.TcpPrijate.Parse(Číselníky, strTcp);
                novaTcpPrijate.VlastnikId = oprávněníUživatele.Id;
                novaTcpPrijate.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                Páťa.VložTcpPřijaté(ref novaTcpPrijate);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze tranzit přijatý s id " + novaTcpPrijate.Id.ToString(),
                    LogTypAkce.VlozTcpVydane);
                return novaTcpPrijate.ToString();
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit tranzit přijatý k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit TCP přijaté.");
            }
        }
        /// <summary>
        /// The exit record is passed by ref and returned through ToString after Páťa has filled it.
        /// </summary>
        public string VložVystup(string strVystup)
        {
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TvorbaVýstupu) != 0 /*Tvorba Výstup*/)
            {
                Vyvoz.VystupData novyVystup = Vyvoz.VystupData.Parse(Číselníky, strVystup);
                novyVystup.VlastnikId = oprávněníUživatele.Id;
                novyVystup.VlastnikPracoviste = oprávněníUživatele.Pracoviště;

                Páťa.VložVystup(ref novyVystup);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze výstup s id " + novyVystup.Id.ToString(),
                    LogTypAkce.VlozVystup);

                return novyVystup.ToString();
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit tranzit přijatý k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit TCP přijaté.");
            }
        }

        //VystupEXS
        public string VlozVystupEXS(string strVystup)
        {
            // VystupEXS uses the same TvorbaVýstupu flag as VložVystup, so a user who may create
            // one may create the other.
            if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.TvorbaVýstupu) != 0 /*Tvorba Výstup*/)
            {
                Vystup_EXS.VystupEXS novyVystup = Vystup_EXS.VystupEXS.Parse(Číselníky, strVystup);
                novyVystup.VlastnikId = oprávněníUživatele.Id;
                novyVystup.VlastnikPracoviste = oprávněníUživatele.Pracoviště;

                Páťa.VlozVystupEXS(ref novyVystup);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze výstupEXS s id " + novyVystup.Id.ToString(),
                    LogTypAkce.VlozVystup);

                return novyVystup.ToString();
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit VystupEXS k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte oprávnění tvořit vystupEXS.");
            }
        }
        #endregion

        #region Zuřivého načítání z databáze
        /// <summary>
        /// Searches by the jcz string within the given date range and returns Páťa's table as is.
        /// </summary>
        public DataTable NajdiDovozSDJCZ(string jcz, DateTime datumOd, DateTime datumDo)
        {
            return Páťa.NajdiDovozSDJCZ(jcz, datumOd, datumDo);
        }
        #endregion

        #region Metody pro zuřivé načítání ze serveru

        /// <summary>
        /// Forwards the SQL string unchanged to Páťa and returns its DataTable. No permission check
        /// is made here.
        /// </summary>
        public DataTable NactiSeznamId(string SQL)
        {
            return Páťa.NactiSeznamId(SQL);

        }
        /// <summary>
        /// Both MRN lookups return the int Páťa reports for the matching transit.
        /// </summary>
        public int NajdiTcpVydanéSMrn(string mrn)
        {
            return Páťa.NajdiTcpVydanéSMrn(mrn);
        }
        public int NajdiTcpPřijatéSMrn(string mrn)
        {
            return Páťa.NajdiTcpPřijatéSMrn(mrn);
        }
        #endregion

        /// <summary>
        /// Every short overload chain works the same way: one argument means ownership change true,
        /// two arguments add false. For example, UpravVyvoz(s) becomes UpravVyvoz(s, true, false).
        /// </summary>
        public UpravaVysledek UpravVyvoz(string strTcp)
        {
            return UpravVyvoz(strTcp, true);
        }
        public UpravaVysledek UpravVyvoz(string strTcp, bool změnitVlastnictví)
        {
            return UpravVyvoz(strTcp, změnitVlastnictví, false);
        }
        public string UpravDovozESD(string strDovozESD)
        {
            return UpravDovozESD(strDovozESD, true);
        }
        public string UpravDovozESD(string strDovozESD, bool změnitVlastnictví)
        {
            return UpravDovozESD(strDovozESD, změnitVlastnictví, false);
        }
        public UpravaVysledek UpravDoklad(string strDoklad, TypDokladu typDokladu)
        {
            return UpravDoklad(strDoklad, typDokladu, true);
        }
        public UpravaVysledek UpravDoklad(string strDoklad, TypDokladu typDokladu, bool změnitVlastnictví)
        {
            return UpravDoklad(strDoklad, typDokladu, změnitVlastnictví, false);
        }
        public string UpravDovozSVP(string strDovozSVP)
        {
            return UpravDovozSVP(strDovozSVP, true);
        }
        public string UpravDovozSVP(string strDovozSVP, bool změnitVlastnictví)
        {
            return UpravDovozSVP(strDovozSVP, změnitVlastnictví, false);
        }
        public UpravaVysledek UpravDovozSD(string strDovozSD)
        {
            return UpravDovozSD(strDovozSD, true);
        }
        /// <summary>
        /// The received-document chain passes two false flags instead of one.
        /// </summary>
        public UpravaVysledek UpravDovozSD(string strDovozSD, bool změnitVlastnictví)
        {
            return UpravDovozSD(strDovozSD, změnitVlastnictví, false, false);
        }
        public UpravaVysledek UpravDovozCP(string strDovozCP)
        {
            return UpravDovozCP(strDovozCP, true);
        }
        public UpravaVysledek UpravDovozCP(string strDovozCP, bool změnitVlastnictví)
        {
            return UpravDovozCP(strDovozCP, změnitVlastnictví, false);
        }
        public string UpravDovozZV(string strDovozZV)
        {
            return UpravDovozZV(strDovozZV, true);
        }
        public string UpravDovozZV(string strDovozZV, bool změnitVlastnictví)
        {
            return UpravDovozZV(strDovozZV, změnitVlastnictví, false);
        }
        public string UpravDovozSO(string strDovozSO)
        {
            return UpravDovozSO(strDovozSO, true);
        }
        public string UpravDovozSO(string strDovozSO, bool změnitVlastnictví)
        {
            return UpravDovozSO(strDovozSO, změnitVlastnictví, false);
        }
        public string UpravCMR(string strCMR)
        {
            return UpravCMR(strCMR, true);
        }
        public string UpravCMR(string strCMR, bool změnitVlastnictví)
        {
            return UpravCMR(strCMR, změnitVlastnictví, false);
        }
        public string UpravZarukyDotaz(string strZarukyDotaz)
        {
            return UpravZarukyDotaz(strZarukyDotaz, true);
        }
        public string UpravZarukyDotaz(string strZarukyDotaz, bool změnitVlastnictví)
        {
            return UpravZarukyDotaz(strZarukyDotaz, změnitVlastnictví, false);
        }
        public string UpravZarukyRegKod(string strZarukyRegKod)
        {
            return UpravZarukyRegKod(strZarukyRegKod, true);
        }
        public string UpravZarukyRegKod(string strZarukyRegKod, bool změnitVlastnictví)
        {
            return UpravZarukyRegKod(strZarukyRegKod, změnitVlastnictví, false);
        }
        public string UpravEUR1(string strEUR1)
        {
            return UpravEUR1(strEUR1, true);
        }
        public string UpravEUR1(string strEUR1, bool změnitVlastnictví)
        {
            return UpravEUR1(strEUR1, změnitVlastnictví, false);
        }
        public UpravaVysledek UpravTcpVydané(string strTcp)
        {
            return UpravTcpVydané(strTcp, true);
        }
        public UpravaVysledek UpravTcpVydané(string strTcp, bool změnitVlastnictví)
        {
            return UpravTcpVydané(strTcp, změnitVlastnictví, false);
        }
        public string UpravTcpPřijaté(string strTcp)
        {
            return UpravTcpPřijaté(strTcp, true);
        }
        public string UpravTcpPřijaté(string strTcp, bool změnitVlastnictví)
        {
            return UpravTcpPřijaté(strTcp, změnitVlastnictví, false);
        }
        public string UpravVystup(string vystup)
        {
            return UpravVystup(vystup, true);
        }
        public string UpravVystup(string vystup, bool změnitVlastnictví)
        {
            return UpravVystup(vystup, změnitVlastnictví, false);
        }

        /// <summary>
        /// Loads the stored export by the parsed id and compares its NaposledyUpraveno with the
        /// submitted copy. Any difference refuses the save, unless ignorovatNaposledyUpraveno is
        /// true.
        /// </summary>
        public UpravaVysledek UpravVyvoz(string strVyvoz, bool ZměnitVlastnictví, bool ignorovatNaposledyUpraveno)
        {
            Vyvoz.VyvozData novy = Vyvoz.VyvozData.Parse(Číselníky, strVyvoz, false);

            Vyvoz.VyvozData puvodni = Páťa.NačtiVyvoz(novy.Id);

            DatumCas naposledyUpravenoDB = Páťa.NactiNaposledyUpraveno(TypDokladu.Vývoz, novy.Id);

            if (!ignorovatNaposledyUpraveno && puvodni.NaposledyUpraveno != novy.NaposledyUpraveno)
            {
                throw new ApplicationException("Vývoz, který se pokoušíte upravit již nelze uložit.");
            }

            // The owner check uses the stored VlastnikId, not the value inside the submitted text.
            if (oprávněníUživatele.Id == puvodni.VlastnikId)
            {
                // To je ten vlastník transitu, tak může úplně všechno
                UpravaVysledek uprTcp = Páťa.UpravVyvoz(novy);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje vyvoz s id " + puvodni.Id.ToString() + ".",
                    LogTypAkce.UpravTcpVydane);

                return uprTcp;
            }
            else
            {
                // A non-owner may edit with PřebíráníCizíchTCP, or with
                // PřebíráníTCPStejnéhoPracoviště when the stored workplace equals theirs. Same
                // workplace with only the workplace flag passes, while another workplace with only
                // that flag is rejected.
                if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PřebíráníCizíchTCP) != 0 ||
                    (puvodni.VlastnikPracoviste == oprávněníUživatele.Pracoviště &&
                    (oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PřebíráníTCPStejnéhoPracoviště) != 0))
                {
                    // ten se může podívat jinam, ale nemusí to nutně měnit
                    if (ZměnitVlastnictví)
                    {
                        // Ownership moves only when requested. Otherwise the saved owner fields
                        // are whatever the parsed text contained.
                        novy.VlastnikId = oprávněníUživatele.Id;
                        novy.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví vyvozu s id " + puvodni.Id.ToString() +
                            ", které původně patřilo uživateli s id " + puvodni.VlastnikId.ToString(),
                            LogTypAkce.PrebratVlastnictviTCP);
                    }
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje vyvoz s id " + puvodni.Id.ToString() + ".",
                        LogTypAkce.UpravTcpVydane);
                    // On this path both log entries are written before saving, whereas the owner
                    // path logs after the save.
                    return Páťa.UpravVyvoz(novy);
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit vyvoz s id " + puvodni.Id.ToString() +
                        " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new System.ApplicationException("Nemáte právo upravit tento vyvoz.");
                }
            }
        }

        public string UpravVystupEXS(string vystupEXS)
        {
            return UpravVystupEXS(vystupEXS, true);
        }
        public string UpravVystupEXS(string vystupEXS, bool změnitVlastnictví)
        {
            return UpravVystupEXS(vystupEXS, změnitVlastnictví, false);
        }

        /// <summary>
        /// Refuses the edit unless the stored record is in state Porizovano, with
        /// ignorovatStavDokladu skipping that test. This is a state check, not the timestamp
        /// comparison used for exports.
        /// </summary>
        public string UpravVystupEXS(string strVystupEXS, bool ZměnitVlastnictví, bool ignorovatStavDokladu)
        {
            Vystup_EXS.VystupEXS novyVystupEXS = Vystup_EXS.VystupEXS.Parse(Číselníky, strVystupEXS);

            Vystup_EXS.VystupEXS puvodniVystupEXS = Páťa.NactiVystupEXS(novyVystupEXS.Id);
            if (!ignorovatStavDokladu && puvodniVystupEXS.Stav != Klient.Vystup_EXS.VystupEXSStav.Porizovano)
            {
                throw new ApplicationException("VystupEXS, který se pokoušíte upravit již není ve stavu \'pořizováno\'. Nelze ho proto upravit.");
            }

            if (oprávněníUživatele.Id == puvodniVystupEXS.VlastnikId)
            {
                // To je ten vlastník, tak může úplně všechno
                Páťa.UpravVystupEXS(ref novyVystupEXS);
                // The object is saved by ref, so the returned text includes whatever Páťa writes
                // back into it.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje VystupEXS s id " + puvodniVystupEXS.Id.ToString() + ".",
                    LogTypAkce.UpravTcpVydane);

                return novyVystupEXS.ToString();
            }
            else
            {
                if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PřebíráníCizíchTCP) != 0 ||
                    (puvodniVystupEXS.VlastnikPracoviste == oprávněníUživatele.Pracoviště &&
                    (oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PřebíráníTCPStejnéhoPracoviště) != 0))
                {
                    // ten se může podívat jinam, ale nemusí to nutně měnit
                    if (ZměnitVlastnictví)
                    {
                        // When ownership is taken, the new owner and workplace are set on the
                        // submitted object before saving, and the previous owner is named in the
                        // log.
                        novyVystupEXS.VlastnikId = oprávněníUživatele.Id;
                        novyVystupEXS.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví VystupEXS s id " + puvodniVystupEXS.Id.ToString() +
                            ", které původně patřilo uživateli s id " + puvodniVystupEXS.VlastnikId.ToString(),
                            LogTypAkce.PrebratVlastnictviTCP);
                    }

                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje VystupEXS s id " + puvodniVystupEXS.Id.ToString() + ".",
                        LogTypAkce.UpravTcpVydane);
                    // The non-owner path logs first and then saves by ref, returning the object's
                    // text afterward.
                    Páťa.UpravVystupEXS(ref novyVystupEXS);
                    return novyVystupEXS.ToString();
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit VystupEXS s id " + puvodniVystupEXS.Id.ToString() +
                        " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new System.ApplicationException("Nemáte právo upravit tento VystupEXS.");
                }
            }
        }

        /// <summary>
        /// Here the permission flags are PřebíratVlastnictvíCizíhoDokladu and
        /// PřebíratVlastnictvíDokladuStejnéhoPracoviště instead of the TCP flags. The stored record
        /// is used for owner and workplace only.
        /// </summary>
        public string UpravDovozESD(string strDovozESD, bool ZměnitVlastnictví, bool ignorovatStavDokladu)
        {
            ZallaDor.Ncts.Klient.Dovoz.DovozESD novyDovozESD = ZallaDor.Ncts.Klient.Dovoz.DovozESD.Parse(Číselníky, strDovozESD);

            ZallaDor.Ncts.Klient.Dovoz.DovozESD puvodniDovozESD = Páťa.NactiDovozESD(novyDovozESD.Id);

            if (oprávněníUživatele.Id == puvodniDovozESD.VlastnikId)
            {
                // To je ten vlastník, tak může úplně všechno
                Páťa.UpravDovozESD(ref novyDovozESD);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozESD s id " + puvodniDovozESD.Id.ToString() + ".",
                    LogTypAkce.UpravTcpVydane);

                return novyDovozESD.ToString();
            }
            else
            {
                if ((oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PřebíratVlastnictvíCizíhoDokladu) != 0 ||
                    (puvodniDovozESD.VlastnikPracoviste == oprávněníUživatele.Pracoviště &&
                    (oprávněníUživatele.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.PřebíratVlastnictvíDokladuStejnéhoPracoviště) != 0))
                {
                    // ten se může podívat jinam, ale nemusí to nutně měnit
                    if (ZměnitVlastnictví)
                    {
                        // When requested, ownership passes to the session user and workplace, and
                        // the previous owner id is logged.
                        novyDovozESD.VlastnikId = oprávněníUživatele.Id;
                        novyDovozESD.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozESD s id " + puvodniDovozESD.Id.ToString() +
                            ", které původně patřilo uživateli s id " + puvodniDovozESD.VlastnikId.ToString(),
                            LogTypAkce.PrebratVlastnictviTCP);
                    }

                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozESD s id " + puvodniDovozESD.Id.ToString() + ".",
                        LogTypAkce.UpravTcpVydane);
                    // Saves by ref after logging and returns the updated object's text.
                    Páťa.UpravDovozESD(ref novyDovozESD);
                    return novyDovozESD.ToString();
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozESD s id " + puvodniDovozESD.Id.ToString() +
                        " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new System.ApplicationException("Nemáte právo upravit tento vyvoz.");
                }
            }
        }
    }
    #endregion      // Metody se jednoduše přesměrují do AppServeru (Zde se jenom kontroluje oprávnění k operaci z uživatelského hlediska - zatím, a zapisuje se operace do logu)
}
