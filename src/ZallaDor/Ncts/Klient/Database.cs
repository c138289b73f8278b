/*
 * Declares an abstract data-access contract that holds almost no logic of its own. Every member is
 * abstract except one GetDovozSDNEv overload, so a concrete subclass supplies all storage
 * behaviour. For each document type the members repeat a few signature shapes: an int Id plus a
 * Ciselniky returning a typed object; that object passed back, often by ref, returning void or
 * UpravaVysledek; an int Id alone; a string returning an int; and a Uživatel with a Filtr
 * returning a DataTable. Many members instead take a TypDokladu to pick the record kind and work
 * on object or plain ids. The nested FiltrKnihy bundles options for the FiltrKnihy overloads of
 * the NačtiKnihu… methods.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Klient.VyvozEUR1;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.Zaruky;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Every member below except the three-argument GetDovozSDNEv is abstract, so a non-abstract
    /// subclass has to override all of them. Adding an abstract member here breaks every existing
    /// subclass until it overrides the new one.
    /// </summary>
    public abstract class Databáze
    {
        /// <summary>
        /// Dispose is an ordinary abstract method, not an IDisposable implementation, so it has to
        /// be called explicitly; a using statement on a variable typed Databáze does not compile.
        /// </summary>
        public abstract void Dispose();

        public abstract void SetRefTableEnabled(bool RefTableEnabled);

        public abstract bool GetRefTableEnabled();

        public abstract string GetConnectionString();

        public abstract Ciselniky NačtiČíselníky();

        /// <summary>
        /// Optional-parameter defaults are bound at the call site from the type the call goes
        /// through. A call through a Databáze reference that omits Aktualizovano therefore always
        /// passes "", whatever default an override declares. The same holds for every optional
        /// parameter in this class.
        /// </summary>
        public abstract Ciselniky NačtiČíselníky(DateTime DatumPlatnosti, string Aktualizovano = "");

        public abstract string GetCiselnikyServerUpdateDate();

        public abstract DataSet NačtiUživatelskéČíselníky();

        /// <summary>
        /// Unlike the parameterless overload, which returns a new DataSet, this one takes the
        /// caller's DataSet by ref. The implementation may fill it or assign a different DataSet to
        /// the caller's variable, and code that kept another reference to the original won't see
        /// such a replacement.
        /// </summary>
        public abstract void NačtiUživatelskéČíselníky(string názevTabulky, ref DataSet původníČíselníky);

        #region Načtení 1x05

        /// <summary>
        /// NačtiVystup and NačtiAktivniVystup have identical signatures, as do the two Vyvoz
        /// loaders and the two pairs of Tcp loaders below. Only the method name selects between
        /// them, so the compiler cannot catch a swapped call.
        /// </summary>
        public abstract VystupData NačtiVystup(int Id, Ciselniky cis);

        public abstract VystupData NačtiAktivniVystup(int Id, Ciselniky cis);

        public abstract VyvozData NačtiVyvoz(int Id, Ciselniky cis);

        public abstract VyvozData NačtiAktivniVyvoz(int Id, Ciselniky cis);

        #endregion Načtení 1x05

        #region 2x05

        public abstract DovozESD NactiDovozESD(int Id, Ciselniky cis);

        /// <summary>
        /// Returns object, so the caller has to cast to the type that matches typDokladu. The
        /// compiler can't check that pairing, and a mismatched cast throws InvalidCastException at
        /// runtime.
        /// </summary>
        public abstract object NactiDoklad(int Id, TypDokladu typDokladu, Ciselniky cis);

        public abstract DovozSVP NactiDovozSVP(int Id, Ciselniky cis);

        public abstract DovozSD NactiDovozSD(int Id, Ciselniky cis);

        public abstract DovozCP NactiDovozCP(int Id, Ciselniky cis);

        public abstract DovozZV NactiDovozZV(int Id, Ciselniky cis);

        public abstract DovozSO NactiDovozSO(int Id, Ciselniky cis);

        #endregion 2x05

        #region 3x05

        public abstract VystupEXS NactiVystupEXS(int Id, Ciselniky cis);

        #endregion 3x05

        #region 4x05

        public abstract CMR NactiCMR(int Id, Ciselniky cis);

        #endregion 4x05

        #region 9x05

        public abstract ZarukyDotaz NactiZarukyDotaz(int Id, Ciselniky cis);

        public abstract ZarukyRegKod NactiZarukyRegKod(int Id, Ciselniky cis);

        #endregion 9x05

        #region N7x05

        public abstract EUR1 NactiEUR1(int Id, Ciselniky cis);

        #endregion N7x05

        #region ZT

        public abstract TcpPrijate NačtiTcpPřijaté(int Id, Ciselniky cis);

        public abstract TcpPrijate NačtiAktivniTcpPřijaté(int Id, Ciselniky cis);

        public abstract TcpVydane NačtiTcpVydané(int Id, Ciselniky cis);

        public abstract TcpVydane NačtiAktivniTcpVydané(int Id, Ciselniky cis);

        #endregion ZT

        #region 1x05

        /// <summary>
        /// The ref parameter lets the implementation assign a different VystupData to the caller's
        /// variable rather than only change the passed instance. Callers should read the variable
        /// again after the call instead of relying on an earlier copy of the reference.
        /// </summary>
        public abstract void VložVystup(ref VystupData vystup);

        /// <summary>
        /// Takes the object by value and returns an UpravaVysledek, unlike the ref-based methods
        /// around it. The implementation can still change the passed instance but cannot replace
        /// the caller's reference.
        /// </summary>
        public abstract UpravaVysledek VložVyvoz(VyvozData vyvoz);

        #endregion 1x05

        #region 2x05

        public abstract void VlozDovozESD(ref DovozESD dovozESD);

        public abstract void VlozDovozSVP(ref DovozSVP DovozSVP);

        /// <summary>
        /// The table is named by a string argument, so which table is checked depends entirely on
        /// the text the caller passes.
        /// </summary>
        public abstract bool DovozNazevExists(string table, string nazev);

        public abstract void VlozDovozSD(ref DovozSD dovozSD);

        public abstract UpravaVysledek VlozDovozCP(DovozCP dovozCP);

        public abstract void VlozDovozZV(ref DovozZV dovozZV);

        public abstract void VlozDovozSO(ref DovozSO dovozSO);

        /// <summary>
        /// A ref object parameter accepts only a variable whose static type is exactly object. For
        /// a DovozCP d, write object o = d; VlozDoklad(ref o, typ); and cast o back afterwards,
        /// because passing ref d does not compile. UpravDoklad has the same shape.
        /// </summary>
        public abstract UpravaVysledek VlozDoklad(ref object doklad, TypDokladu typDokladu);

        #endregion 2x05

        #region 3x05

        public abstract void VlozVystupEXS(ref VystupEXS vystupEXS);

        #endregion 3x05

        #region 4x05

        public abstract void VlozCMR(ref CMR cmr);

        #endregion 4x05

        #region 9x05

        public abstract void VlozZarukyDotaz(ref ZarukyDotaz zarukyDotaz);

        public abstract void VlozZarukyRegKod(ref ZarukyRegKod zarukyRegKod);

        #endregion 9x05

        #region N7x05

        public abstract void VlozEUR1(ref EUR1 eur1);

        #endregion N7x05

        #region ZT

        public abstract void VložTcpPřijaté(ref TcpPrijate TcpP);

        public abstract UpravaVysledek VložTcpVydané(TcpVydane TcpV);

        #endregion ZT

        #region 1x05

        /// <summary>
        /// The list methods return a DataTable rather than typed objects. Column names and types
        /// are whatever the implementation selects, so consumers read them by name.
        /// </summary>
        public abstract DataTable NačtiSeznamTcpVydané(Uživatel uživatel, Filtr filtr);

        public abstract DataTable NačtiSeznamTcpPřijaté(Uživatel uživatel, Filtr filtr);

        public abstract DataTable NačtiSeznamVyvoz(Uživatel uživatel, Filtr filtr);

        public abstract DataTable NačtiSeznamVystup(Uživatel uživatel, Filtr filtr);

        #endregion 1x05

        #region 2x05

        public abstract DataTable NačtiSeznamDovozESD(Uživatel uživatel, Filtr filtr);

        public abstract DataTable NactiSeznamDokladu(Uživatel uživatel, Filtr filtr, TypDokladu typDokladu);

        public abstract DataTable NačtiSeznamDovozSVP(Uživatel uživatel, Filtr filtr);

        public abstract DataTable NačtiSeznamDovozSD(Uživatel uživatel, Filtr filtr, string count = "");

        public abstract DataTable NačtiSeznamDovozCP(Uživatel uživatel, Filtr filtr);

        #endregion 2x05

        #region 3x05

        public abstract DataTable NactiSeznamVystupEXS(Uživatel uživatel, Filtr filtr);

        #endregion 3x05

        #region 4x05

        public abstract DataTable NačtiSeznamCMR(Uživatel uživatel, Filtr filtr);

        #endregion 4x05

        #region 9x05

        public abstract DataTable NactiSeznamZarukyDotaz(Uživatel uživatel, Filtr filtr);

        public abstract DataTable NactiSeznamZarukyRegKod(Uživatel uživatel, Filtr filtr);

        #endregion 9x05

        #region N7x05

        public abstract DataTable NactiSeznamEUR1(Uživatel uživatel, Filtr filtr);

        #endregion N7x05

        #region 1x05

        public abstract void UpravVystup(ref VystupData vystup);

        public abstract UpravaVysledek UpravVyvoz(VyvozData vyvoz);

        #endregion 1x05

        #region ZT

        public abstract UpravaVysledek UpravTcpVydané(TcpVydane tcpV);

        public abstract void UpravTcpPřijaté(ref TcpPrijate tcpP);

        #endregion ZT

        #region 2x05

        public abstract void UpravDovozESD(ref DovozESD dovozESD);

        public abstract UpravaVysledek UpravDoklad(ref object doklad, TypDokladu typDokladu);

        public abstract void UpravDovozSVP(ref DovozSVP DovozSVP);

        public abstract UpravaVysledek UpravDovozSD(ref DovozSD dovozSD);

        public abstract UpravaVysledek UpravDovozCP(DovozCP dovozCP);

        /// <summary>
        /// Only Id, info and typDokladu are required; the eight later strings default to "". For
        /// example, UpravInfo(5, "a", typ, info4: "b") passes "" for info2, info3 and info5 through
        /// info9. This contract does not fix whether "" clears a stored value or leaves it
        /// untouched.
        /// </summary>
        public abstract void UpravInfo(
            int Id,
            string info,
            TypDokladu typDokladu,
            string info2 = "",
            string info3 = "",
            string info4 = "",
            string info5 = "",
            string info6 = "",
            string info7 = "",
            string info8 = "",
            string info9 = "");

        /// <summary>
        /// GetPZS_Prefix and SetPZS_Prefix form a read/write pair keyed by the same Id and
        /// TypDokladu, so both calls need the same two values to address one record.
        /// </summary>
        public abstract string GetPZS_Prefix(int Id, TypDokladu typDokladu);

        public abstract void SetPZS_Prefix(int Id, string prefix, TypDokladu typDokladu);

        public abstract void UpravKopieZakazana(int id, bool kopieZakazana, TypDokladu typDokladu);

        public abstract bool CheckIsActive(int id, TypDokladu typDokladu);

        public abstract void UpravUhrazeniCD(int Id, string UhrazeniCD);

        public abstract void UpravObdobi(int Id, string obdobi, TypDokladu typDokladu);

        public abstract void SetCUInfo(int Id, string cUInfo, TypDokladu typDokladu);

        public abstract string GetInfo(int Id, TypDokladu typDokladu);

        public abstract string GetUhrazeniCD(int Id);

        public abstract string GetInfo2(int Id, TypDokladu typDokladu);

        public abstract void UpravDovozZV(ref DovozZV dovozZV);

        public abstract void UpravDovozSO(ref DovozSO dovozSO);

        #endregion 2x05

        #region 3x05

        public abstract void UpravVystupEXS(ref VystupEXS vystupEXS);

        #endregion 3x05

        #region 4x05

        public abstract void UpravCMR(ref CMR cmr);

        #endregion 4x05

        #region 9x05

        public abstract void UpravZarukyDotaz(ref ZarukyDotaz zarukyDotaz);

        public abstract void UpravZarukyRegKod(ref ZarukyRegKod zarukyRegKod);

        #endregion 9x05

        #region N7x05

        public abstract void UpravEUR1(ref EUR1 eur1);

        #endregion N7x05

        #region 1x05

        public abstract void SmažVystup(int Id);

        public abstract void SmažVyvoz(int Id);

        #endregion 1x05

        #region 2x05

        public abstract void SmazDovozESD(int Id);

        public abstract void SmazDoklad(int Id, TypDokladu typDokladu);

        public abstract void SmazDovozSVP(int Id);

        public abstract void SmazDovozSD(int Id);

        public abstract void SmazDovozCP(int Id);

        #endregion 2x05

        #region 3x05

        public abstract void SmazVystupEXS(int Id);

        #endregion 3x05

        #region 4x05

        public abstract void SmazCMR(int Id);

        #endregion 4x05

        #region 9x05

        public abstract void SmazZarukyDotaz(int Id);

        public abstract void SmazZarukyRegKod(int Id);

        #endregion 9x05

        #region N7x05

        public abstract void SmazEUR1(int Id);

        #endregion N7x05

        #region ZT

        public abstract void SmažTcpVydané(int Id);

        public abstract void SmažTcpPřijaté(int Id);

        #endregion ZT

        #region 1x05

        /// <summary>
        /// Each Najdi…S… lookup returns a plain int and declares no value for "not found". Check
        /// the implementation before treating 0 or a negative number as absence.
        /// </summary>
        public abstract int NajdiTcpVydanéSLrn(string lrn);

        public abstract int NajdiTcpVydanéSMrn(string mrn);

        public abstract int NajdiUVSOSMrn(string mrn);

        public abstract int NajdiVyvozSLrn(string lrn);

        public abstract int NajdiVyvozSMrn(string mrn);

        public abstract int NajdiVyvozSInfo(string mrn);

        public abstract int NajdiDovozCPSInfo(string mrn);

        public abstract int NajdiTcpVSInfo(string mrn);

        public abstract int NajdiVystupSInfo(string mrn);

        public abstract int NajdiVystupEXSSInfo(string mrn);

        #endregion 1x05

        #region 2x05

        public abstract int NajdiDovozESDSLrn(string lrn);

        public abstract int NajdiDokladSLrn(string lrn, TypDokladu typDokladu);

        public abstract int NajdiDovozESDSMrn(string lrn);

        public abstract int NajdiDokladSMrn(string mrn, TypDokladu typDokladu);

        public abstract int NajdiDokladSInfo(string info, TypDokladu typDokladu);

        public abstract int NajdiDovozSVPSLrn(string lrn);

        public abstract int NajdiDovozSVPSMrn(string lrn);

        public abstract int NajdiDovozSDSLrn(string lrn);

        /// <summary>
        /// Unlike the int lookups around it, this one returns a DataTable narrowed by a
        /// datumOd–datumDo range, so one jcz can produce several rows.
        /// </summary>
        public abstract DataTable NajdiDovozSDJCZ(string jcz, DateTime datumOd, DateTime datumDo);

        public abstract int NajdiDovozCPSLrn(string lrn);

        public abstract int NajdiDovozCPSPoznamka(string poznamka);

        public abstract int NajdiDovozZVSLrn(string lrn);

        public abstract int NajdiDovozSOSLrn(string lrn);

        #endregion 2x05

        #region 3x05

        public abstract int NajdiVystupEXSSLrn(string lrn);

        #endregion 3x05

        #region 2x05

        public abstract int NajdiDovozSDSMrn(string mrn);

        public abstract int NajdiDovozCPSMrn(string mrn);

        public abstract int NajdiDovozZVSMrn(string mrn);

        public abstract int NajdiDovozSOSMrn(string mrn);

        #endregion 2x05

        #region 3x05

        public abstract int NajdiVystupEXSSMrn(string mrn);

        public abstract int NajdiVystupSMrn(string mrn);

        #endregion 3x05

        #region ZT

        public abstract int NajdiTcpPřijatéSMrn(string mrn);

        #endregion ZT

        #region 9x05

        public abstract int NajdiZarukyDotazSMrn(string mrn);

        public abstract int NajdiZarukyRegKodSMrn(string mrn);

        #endregion 9x05

        public abstract string GetPwdHash(string pwd, string guid);

        public abstract void SetHashPwd();

        /// <summary>
        /// Returns a Uživatel for a Login and Heslo pair. The contract declares no result for a
        /// failed match, so check the implementation for a possible null before dereferencing.
        /// </summary>
        public abstract Uživatel NačtiUživatele(string Login, string Heslo);

        public abstract string NačtiLoginUživatele(int id);

        public abstract DataTable NačtiSeznamUživatelů();

        public abstract void UpravUživatele(Uživatel u);

        public abstract void SmažUživatele(int id);

        public abstract void VložUživatele(ref Uživatel u);

        public abstract void VložZprávu(Zpráva z);

        public abstract Zpráva NačtiZprávu(int id);

        public abstract void SmažZprávu(int id);

        public abstract void OznačZprávuJakoPřečtenou(int id);

        public abstract void OznačVšechnyZprávyJakoPřečtené();

        public abstract DataTable NačtiSeznamZpráv(int uživatelId);

        /// <summary>
        /// This overload adds a FiltrZprav, the same filter type VratPocetNeprectenychZprav takes,
        /// so a list and its count can be requested with one filter instance.
        /// </summary>
        public abstract DataTable NačtiSeznamZpráv(int uživatelId, FiltrZprav filtrZprav);

        /// <summary>
        /// Vrací počet nepřečtených zpráv určených uživateli
        /// </summary>
        /// <param name="uživatelId">Id uživatele pro jehož zprávy se počet zjišťuje</param>
        public abstract int VraťPočetNepřečtenýchZpráv(int uživatelId);

        /// <summary>
        /// Vrací počet nepřečtených zpráv rozdělený podle jejich typu (TypZpravy) určených uživateli
        /// </summary>
        /// <param name="uživatelId">Id uživatele pro jehož zprávy se počet zjišťuje</param>
        public abstract Dictionary<int, int> VraťPočetNepřečtenýchZprávPodleTypu(int uživatelId);

        /// <summary>
        /// Vrací počet neprečtených zpráv podle daného filtru
        /// </summary>
        public abstract int VratPocetNeprectenychZprav(FiltrZprav filtrZprav);

        /// <summary>
        /// TypAkce is 0 when omitted; the meaning of the returned int is left to the
        /// implementation.
        /// </summary>
        public abstract int ZapišDoLogu(int Uživatel, string Popis, int TypAkce = 0);

        /// <summary>
        /// Returns a long, the type the other Licence… methods take as sessionId. processSessionId
        /// is nullable, so a caller without that value passes null.
        /// </summary>
        public abstract long ZalozLicenceRelaci(
            int uzivatelId,
            Guid instanceId,
            string windowsSid,
            string windowsUzivatel,
            string terminalServer,
            int? processSessionId,
            string klientVerze,
            Guid idempotencyKey);

        public abstract int ZaznamenejLicenceHeartbeat(long sessionId, Guid idempotencyKey);

        public abstract int UkonciLicenceRelaci(long sessionId, string duvod);

        /// <summary>
        /// Returns a long, but UkonciLicencePouzitiModulu identifies the usage by sessionId and
        /// modulKod rather than by that long. The returned value is therefore not needed to end it.
        /// </summary>
        public abstract long ZahajLicencePouzitiModulu(long sessionId, string modulKod, Guid idempotencyKey);

        public abstract int UkonciLicencePouzitiModulu(long sessionId, string modulKod);

        /// <summary>
        /// Takes no arguments, so it cannot be aimed at one caller-chosen sessionId; its int result
        /// is left to the implementation.
        /// </summary>
        public abstract int OznacExpirovaneLicenceRelace();

        public abstract string NačtiVerziDatabáze();

        public abstract string NačtiVerziČíselníků();

        public abstract bool UložVerziČíselníků(string verze);

        /// <summary>
        /// ReadSettings and WriteSettings form a string key/value pair whose writer reports a bool.
        /// NactiNastaveni and UlozNastaveni further down have the same key/value shape but a void
        /// writer. The contract does not say whether the two pairs share storage.
        /// </summary>
        public abstract string ReadSettings(string key);

        public abstract bool WriteSettings(string key, string value);

        /// <summary>
        /// PřidejAdresu takes the Adresa by ref while UpravAdresu takes it by value, so only the
        /// first can replace the caller's variable.
        /// </summary>
        public abstract void PřidejAdresu(ref Adresa a);

        public abstract void UpravAdresu(Adresa a);

        public abstract Adresa NajdiAdresusTIN(string TIN);

        public abstract void SmažAdresu(int id);

        public abstract void PřidejTSFilter(ref TSFilter f);

        public abstract void UpravTSFilter(TSFilter f);

        public abstract void SmažTSFilter(int id);

        public abstract bool OvěřLogin(string login);

        /// <summary>
        /// Returns an int, while UpravIdSubjektu and SmažIdSubjektu address a row by an int id. The
        /// same pattern, an int-returning first method followed by id-taking ones, repeats for the
        /// two groups below.
        /// </summary>
        public abstract int PřidejIdSubjektu(string idSubjektu, string čísloJednacíhoPovolení, string kódovéČíslo, string poznámka, string pracoviste);

        public abstract void UpravIdSubjektu(int id, string idSubjektu, string čísloJednacíhoPovolení, string kódovéČíslo, string poznámka, string pracoviste);

        public abstract void SmažIdSubjektu(int id);

        public abstract int PřidejKódSchválenéhoUZ(string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu);

        public abstract void UpravKódSchválenéhoUZ(int id, string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu);

        public abstract void SmažKódSchválenéhoUZ(int id);

        public abstract int PridejCisloPovoleniSkladu(string kódSchválenéhoUZ, string poznámka, string pracoviste);

        public abstract void UpravCisloPovoleniSkladu(int id, string kódSchválenéhoUZ, string poznámka, string pracoviste);

        public abstract void SmazCisloPovoleniSkladu(int id);

        public abstract void ZapišDoKnihyVyvoz(int id);

        public abstract void ZapisDoKnihyDovozCP(int id);

        public abstract void ZapišDoKnihyVystup(int id);

        public abstract void ZapišDoKnihyTcpV(int id);

        public abstract void ZapišDoKnihyTcpP(int id);

        /// <summary>
        /// The four overloads take explicit ids, a bool alone, a bool with two dates, or a
        /// FiltrKnihy. The FiltrKnihy overload carries the dates and ids the others take
        /// separately, plus the Bez… flags.
        /// </summary>
        public abstract DataTable NačtiKnihuTcpV(int[] tcpId);

        public abstract DataTable NačtiKnihuTcpV(bool jenUkončené);

        public abstract DataTable NačtiKnihuTcpV(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum);

        /// <summary>
        /// A bare null literal is ambiguous here because null converts to both int[] and FiltrKnihy
        /// and neither overload is better, so the call fails to compile. Cast it instead, e.g.
        /// (FiltrKnihy)null. The same applies to NačtiKnihuVyvoz and NačtiKnihuVystup.
        /// </summary>
        public abstract DataTable NačtiKnihuTcpV(FiltrKnihy filtrKnihy);

        /// <summary>
        /// typDokladu defaults to TypDokladu.TCPP in these overloads, the same value
        /// FiltrKnihy.typDokladu starts with.
        /// </summary>
        public abstract DataTable NačtiKnihuTcpP(int[] tcpId, TypDokladu typDokladu = TypDokladu.TCPP);

        public abstract DataTable NačtiKnihuTcpP(bool jenUkončené, TypDokladu typDokladu = TypDokladu.TCPP);

        /// <summary>
        /// Where the NačtiKnihuTcpV overload with dates takes a bool jenUkončené, this one takes an
        /// int stavDokladu, as do the dated NačtiKnihuVyvoz, NactiKnihuDovozCP and
        /// NactiKnihuDovozSD overloads. Arguments cannot be moved between the two forms unchanged.
        /// </summary>
        public abstract DataTable NačtiKnihuTcpP(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum, TypDokladu typDokladu = TypDokladu.TCPP);

        public abstract DataTable NačtiKnihuTcpP(FiltrKnihy filtrKnihy);

        public abstract DataTable NačtiKnihuVyvoz(int[] Id);

        public abstract DataTable NačtiKnihuVyvoz(bool jenUkončené);

        public abstract DataTable NačtiKnihuVyvoz(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum);

        public abstract DataTable NačtiKnihuVyvoz(FiltrKnihy filtrKnihy);

        public abstract DataTable NačtiKnihuVystup(int[] Id);

        public abstract DataTable NačtiKnihuVystup(bool jenUkončené);

        public abstract DataTable NačtiKnihuVystup(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum);

        public abstract DataTable NačtiKnihuVystup(FiltrKnihy filtrKnihy);

        public abstract DataTable NactiKnihuDovozCP(int[] Id);

        /// <summary>
        /// varianta is optional and defaults to ""; the matching NactiKnihuDovozSD overload has no
        /// such parameter.
        /// </summary>
        public abstract DataTable NactiKnihuDovozCP(int stavDokladu, DateTime pocatecniDatum, DateTime koncoveDatum, string varianta = "");

        public abstract DataTable NactiKnihuDovozSD(int[] Id);

        public abstract DataTable NactiKnihuDovozSD(int stavDokladu, DateTime pocatecniDatum, DateTime koncoveDatum);

        public abstract string NačtiStručněLog();

        /// <summary>
        /// Skupinové mazání a upravování dat v databázi
        /// </summary>
        internal abstract void ProveďDotaz(string dotaz);

        public abstract int PřidejZajištění(Zajištění z, string typNazev);

        public abstract void UpravZajištění(Zajištění z, string typNazev);

        public abstract void SmažZajištění(int id);

        public abstract Zajištění NačtiZajištění(int id);

        public abstract Zajištění NačtiZajištění(string typ, string grn, string jinéOznačení);

        public abstract ZáznamVyužitíZáruky NačtiVyužitíZáruky(int id);

        public abstract ZáznamVyužitíZáruky[] NačtiVyužitíZáruky(string Mrn);

        public abstract ZáznamVyužitíZáruky VložVyužitíZáruky(ZáznamVyužitíZáruky záznam);

        public abstract ZáznamVyužitíZáruky UpravVyužitíZáruky(ZáznamVyužitíZáruky záznam);

        /// <summary>
        /// Both overloads require a důvod string alongside either the record or an int id, so every
        /// call carries that text.
        /// </summary>
        public abstract void VymažVyužitíZáruky(ZáznamVyužitíZáruky záznam, string důvod);

        public abstract void VymažVyužitíZáruky(int id, string důvod);

        /// <summary>
        /// The four overloads combine a Zajištění or an int id with an optional DateTime. The
        /// DateTime overloads take the moment explicitly, while the others leave the reference time
        /// to the implementation.
        /// </summary>
        public abstract decimal ZjistiStavZáruky(Zajištění zajištění);

        public abstract decimal ZjistiStavZáruky(int id);

        public abstract decimal ZjistiStavZáruky(int id, DateTime čas);

        public abstract decimal ZjistiStavZáruky(Zajištění zajištění, DateTime čas);

        /// <summary>
        /// Follows the same four-way pattern as ZjistiStavZáruky but returns the
        /// ZáznamVyužitíZáruky records as an array instead of a decimal.
        /// </summary>
        public abstract ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Zajištění zajištění);

        public abstract ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id);

        public abstract ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Zajištění zajištění, DateTime datumČas);

        public abstract ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id, DateTime datumČas);

        /// <summary>
        /// Like the Najdi…S… lookups, these return an int with no declared value for "nothing
        /// found". NajdiPosledníZprávuKDokladu covers the same ground by taking a TypDokladu.
        /// </summary>
        public abstract int NajdiPosledníZprávuKTcpV(int id);

        public abstract int NajdiPosledníZprávuKTcpP(int id);

        public abstract int NajdiPosledníZprávuKVyvoz(int id);

        public abstract int NajdiPosledníZprávuKVystup(int id);

        public abstract int NajdiPosledníZprávuKDovozESD(int id);

        public abstract int NajdiPosledníZprávuKDovozDU(int id);

        public abstract int NajdiPosledníZprávuKDDovozZNH(int id);

        public abstract int NajdiPosledníZprávuKDDovozCP(int id);

        public abstract int NajdiPosledníZprávuKDovozPN(int id);

        public abstract int NajdiPosledníZprávuKDokladu(int id, TypDokladu typDokladu);

        public abstract int NajdiPosledníZprávuKDovozSVP(int id);

        public abstract int NajdiPosledníZprávuKDovozSD(int id);

        public abstract int NajdiPosledníZprávuKDovozCP(int id);

        /// <summary>
        /// Keyed by an MRN string instead of a record id.
        /// </summary>
        public abstract int NajdiPosledníZprávuPodleMRN(string MRN);

        public abstract int NajdiPosledniZpravuKVystupEXS(int id);

        /// <summary>
        /// Returns a single string rather than a DataTable, built from the
        /// pocatecniDatum–koncoveDatum range and the given Ciselniky.
        /// </summary>
        public abstract string NactiZpravuTcpVproL3OodpisLM(DateTime pocatecniDatum, DateTime koncoveDatum, Ciselniky cis);

        /// <summary>
        /// These three take a date range and a uživatelId and return DataTables. Their int filter
        /// arguments are plain numbers whose meaning the contract does not fix.
        /// </summary>
        public abstract DataTable VýkonUživatelů(TypDokladu typDokladu, DateTime počátečníDatum, DateTime koncovéDatum, int filtrVýkonu, string jmenoZastupce, int uživatelId);

        public abstract DataTable FakturacePoplatkůTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, string tinPříjemce, int uživatelId);

        public abstract DataTable EvidenceZálohTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, int filtrEvidence, int uživatelId);

        /// <summary>
        /// Načítá posledně uložený dokument do dialogu zadání nového jako šablonu. Pokud dokument
        /// neexistuje, vrací nový objekt s defaultními nastaveními.
        /// </summary>
        public abstract TcpVydane NačtiŠablonuTcpVydané(Ciselniky cis, int uzivatelId);

        /// <summary>
        /// Ukládá do databáze dokument typu TcpVydane jako šablonu výchozího stavu dialogu zadání nového
        /// dokumentu.
        /// </summary>
        public abstract void UpravŠablonuTcpVydané(TcpVydane TcpP, int uzivatelId);

        /// <summary>
        /// Načítá posledně uložený dokument do dialogu zadání nového jako šablonu. Pokud dokument
        /// neexistuje, vrací nový objekt s defaultními nastaveními.
        /// </summary>
        public abstract TcpPrijate NačtiŠablonuTcpPřijaté(Ciselniky cis, int uzivatelId);

        /// <summary>
        /// Ukládá do databáze dokument typu TcpPrijate jako šablonu výchozího stavu dialogu zadání nového
        /// dokumentu.
        /// </summary>
        public abstract void UpravŠablonuTcpPřijaté(TcpPrijate TcpP, int uzivatelId);

        /// <summary>
        /// Načítá posledně uložený dokument do dialogu zadání nového jako šablonu. Pokud dokument
        /// neexistuje, vrací nový objekt s defaultními nastaveními.
        /// </summary>
        public abstract VyvozData NačtiŠablonuVyvoz(Ciselniky cis, int uzivatelId);

        /// <summary>
        /// Ukládá do databáze dokument typu VyvozData jako šablonu výchozího stavu dialogu zadání nového
        /// dokumentu.
        /// </summary>
        public abstract void UpravŠablonuVyvoz(VyvozData vyvoz, int uzivatelId);

        /// <summary>
        /// Načítá posledně uložený dokument do dialogu zadání nového jako šablonu. Pokud dokument
        /// neexistuje, vrací nový objekt s defaultními nastaveními.
        /// </summary>
        public abstract VystupData NačtiŠablonuVystup(Ciselniky cis, int uzivatelId);

        /// <summary>
        /// Ukládá do databáze dokument typu VystupData jako šablonu výchozího stavu dialogu zadání nového
        /// dokumentu.
        /// </summary>
        public abstract void UpravŠablonuVystup(VystupData vystup, int uzivatelId);

        public abstract void UlozTaricPopis(string taricKod, string popis);

        public abstract DataTable NactiHistorieTaricKodPopis(string kod, string popis);

        /// <summary>
        /// Takes a whole statement as text rather than parameters, so the caller composes the
        /// query; NactiData at the end of the class has the same shape.
        /// </summary>
        public abstract DataTable NactiSeznamId(string SQL);

        public abstract DataTable GetDocumentsToAutoSend(int userId, TypDokladu typDokladu, int stav);

        /// <summary>
        /// This base version ignores cis and forwards to the two-argument overload. Overload
        /// resolution picks that overload because the call supplies only two arguments and the
        /// three-argument one has no default for cis, so there is no recursion. A subclass can
        /// override this to use cis; without an override, the Ciselniky passed in has no effect.
        /// </summary>
        public virtual string GetDovozSDNEv(string refc, bool getDate, Ciselniky cis)
        {
            return this.GetDovozSDNEv(refc, getDate);
        }

        /// <summary>
        /// getDate defaults to false, so calls through Databáze that omit it pass false. The
        /// three-argument overload above always supplies it explicitly.
        /// </summary>
        public abstract string GetDovozSDNEv(string refc, bool getDate = false);

        public abstract string GetDokladNEv(string mrn, int cpol);

        public abstract string NajdiDovozSDG44(string G44, CeleCislo mimoId);

        /// <summary>
        /// Takes object, so any document instance compiles here; which runtime types are handled is
        /// up to the implementation.
        /// </summary>
        public abstract void UpdateRefTable(object doklad);

        /// <summary>
        /// Both bounds are nullable and default to null, so RefillRefTable() compiles with neither
        /// bound; what a null bound means is left to the implementation.
        /// </summary>
        public abstract void RefillRefTable(DateTime? dateFrom = null, DateTime? dateTo = null);

        /// <summary>
        /// ConvertXMLToDataTable and ConvertDataTableToXML are declared as a pair, but the contract
        /// does not promise that a round trip reproduces the input.
        /// </summary>
        public abstract DataTable ConvertXMLToDataTable(string xmlStr);

        public abstract string ConvertDataTableToXML(DataTable dt);

        public abstract string NactiNastaveni(string klic);

        public abstract void UlozNastaveni(string klic, string hodnota);

        public abstract DataTable NajdiVystupMRNPodleNazvu(string nazev);

        public abstract string SQLServerProductVersion();

        public abstract DateTime NactiNaposledyUpraveno(TypDokladu typDokladu, int id);

        public abstract void NastavPocetPriloh(int Id, TypDokladu typDokladu, int pocetPriloh);

        public abstract DataTable NajdiDoklady(string modul, string stavovyFiltr, DateTime datumOd, DateTime datumDo);

        public abstract void SetDovozSD_NEv(object doklad, Ciselniky cis);

        public abstract void UpdateDovozSD_NEv(Ciselniky cis);

        /// <summary>
        /// Options for the FiltrKnihy overloads of NačtiKnihuTcpV, NačtiKnihuTcpP, NačtiKnihuVyvoz
        /// and NačtiKnihuVystup. Its fields are public and mutable, so a shared instance changed by
        /// one caller affects every later use.
        /// </summary>
        public class FiltrKnihy
        {
            public bool BezUkončených = false;
            public bool BezNeukončených = false;
            public bool BezNárodníchTranzitů = false;
            public bool BezSpolečnýchTranzitů = false;
            /// <summary>
            /// The date bounds start at DateTime.MinValue and DateTime.MaxValue, so a filter whose
            /// dates are left untouched spans every representable DateTime.
            /// </summary>
            public DateTime PočátečníDatum = DateTime.MinValue;
            public DateTime KoncovéDatum = DateTime.MaxValue;
            /// <summary>
            /// Starts as null, not an empty array, so code reading it has to handle null before
            /// iterating.
            /// </summary>
            public int[] TcpId = null;
            /// <summary>
            /// Starts at -1; the contract gives that value no declared meaning, so its effect
            /// depends on the implementation.
            /// </summary>
            public int stavDokladu = -1;
            /// <summary>
            /// Starts as TypDokladu.TCPP, matching the default typDokladu of the NačtiKnihuTcpP
            /// overloads.
            /// </summary>
            public TypDokladu typDokladu = TypDokladu.TCPP;
        }

        public abstract string ConvertCyrillicToLatin(string s);

        public abstract void PZS_PP_Insert(string xmlTable, int id);

        /// <summary>
        /// PZS_PP_Count and PZS_PV_Count return long counts for an int id.
        /// </summary>
        public abstract long PZS_PP_Count(int id);

        public abstract long PZS_PV_Count(int id);

        /// <summary>
        /// Takes TypDokladu first and id second, as NactiNaposledyUpraveno does, which is the
        /// reverse of the (id, TypDokladu) order most members use. Positional arguments must follow
        /// this order.
        /// </summary>
        public abstract bool DocumentExist(TypDokladu typDokladu, int id);

        /// <summary>
        /// Takes the full statement text as a string, like NactiSeznamId, and returns the result as
        /// a DataTable.
        /// </summary>
        public abstract DataTable NactiData(string SQL);
    }
}
