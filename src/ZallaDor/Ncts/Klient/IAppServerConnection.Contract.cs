/*
 * Declares the client's contract with the application server. Through it the client reads
 * configuration and users, stores, loads, edits, deletes and sends customs documents, handles
 * messages, addresses, guarantees and registers, and learns through events when a list is stale.
 * Documents mostly cross the connection as whole strings, while integer database ids are used to
 * load, view or delete them. Edit calls come in overload chains that add ownership and state flags
 * one at a time. Session tracking shares one long: ZalozRelaci returns it, and the heartbeat,
 * module-usage and closing calls each take a long sessionId.
 */
using Common;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Data;

namespace ZallaDor.Ncts.Klient
{
	public interface IAppServerConnection
	{
		/// <summary>
		/// Returns the setting as a plain string, so callers parse any numeric or boolean value
		/// themselves.
		/// </summary>
		string GetConfigString(string name);

		/// <summary>
		/// loginSecret defaults to null on the interface. A call through an IAppServerConnection
		/// reference passes null even if an implementing class declares a different default,
		/// because C# takes defaults from the static type at the call site.
		/// </summary>
		TwoFactorResult VerifyTwoFactorCode(string code, string loginSecret = null);

		TwoFactorResult UpdateTwoFactorCode(string code);

		/// <summary>
		/// The date is nullable, so null is a legal argument that every implementation has to
		/// accept.
		/// </summary>
		TwoFactorResult UpdateTwoFactorDate(DateTime? date);

		/// <summary>
		/// The server version is a System.Version, so callers can compare it with the Version
		/// operators. VerzeČíselníků is a plain string and compares only as text.
		/// </summary>
		Version VerzeAppServeru { get; }
		Uživatel Uživatel { get; }
		string VerzeČíselníků { get; }
		/// <summary>
		/// The user id is an explicit argument rather than being read from Uživatel, so the entry
		/// is written for whatever id is passed.
		/// </summary>
		int ZapišDoLogu(int uživatelId, string popis, LogTypAkce typ);
		/// <summary>
		/// Neither keep-alive call takes arguments or returns a value, so any failure reaches the
		/// caller only as an exception.
		/// </summary>
		void KeepAlive();
		void KeepAliveAC();
		/// <summary>
		/// The single argument is a long named module. No time value is passed in, so any timestamp
		/// comes from the implementation.
		/// </summary>
		void SetLastConnectTime(long module);

		// session log
		long ZalozRelaci(Guid instanceId, string windowsSid, string windowsUzivatel, string terminalServer, int? processSessionId, string klientVerze, Guid idempotencyKey);
		/// <summary>
		/// Takes the sessionId plus its own idempotency key, following the usual pattern of one
		/// Guid per logical call, reused only when that same call is retried.
		/// </summary>
		int ZaznamenejHeartbeat(long sessionId, Guid idempotencyKey);
		/// <summary>
		/// Ends the session with a reason string. Unlike the opening and heartbeat calls, it takes
		/// no idempotency key.
		/// </summary>
		int UkonciRelaci(long sessionId, string duvod);
		/// <summary>
		/// Returns a long. The matching end call does not take that long; it identifies the module
		/// use by sessionId and modulKod instead.
		/// </summary>
		long ZahajPouzitiModulu(long sessionId, string modulKod, Guid idempotencyKey);
		int UkonciPouzitiModulu(long sessionId, string modulKod);

		System.Data.DataTable NačtiSeznamUživatelů();
		/// <summary>
		/// Looks a user up by login, while deletion takes the numeric id. A caller holding only one
		/// of the two must convert through the user record.
		/// </summary>
		Uživatel NačtiUživatele(string login);
		string GetClientsInfos();
		string GetScenarioGuid(string UUID = "");
		decimal GetLimit150E();
		string GetPwdHash(string pwd, string guid);
		void UpravUživatele(Uživatel u);
		void ZměňHeslo(string heslo);
		void SmažUživatele(int id);
		/// <summary>
		/// Insert and update return nothing. A caller that needs the stored user's id has to read
		/// it back, for example through NačtiUživatele.
		/// </summary>
		void VložUživatele(Uživatel u);
		bool OvěřLogin(string Login);
		void UpravNastavení(String podpisovýCertifikát, UživatelskéNastavení nastavení);

		/// <param name="SQL">výraz vracející většinou 1 sloupec ID, může jít i o subselect</param>
		/// <returns>seznam selektovaných ID</returns>
		System.Data.DataTable NactiSeznamId(string SQL);

		/// <summary>
		/// Both bounds are DateTime values, so any time-of-day part travels with them.
		/// RefTableEnabled lets a caller check first.
		/// </summary>
		void RefillRefTable(DateTime dateFrom, DateTime dateTo);
		bool RefTableEnabled();

		string GetDokladNEv(string mrn, Int32 cpol);

		/// <summary>
		/// File content travels as a string here. Only the attachment calls carry an explicit
		/// Base64 form.
		/// </summary>
		string ReadFileFromServerDir(string fileName);

		void WriteFileToServerDir(string fileName, string contens);

		/// <summary>
		/// This call takes no arguments and returns nothing, so whatever it loads stays in the
		/// implementation's own state.
		/// </summary>
		void LoadNotificationConfig();
		void SendNotification(Zpráva z);

		void SmažVyvoz(int DbId);
		string NačtiVyvoz(int DbId);
		string ProhlédniVyvoz(int vyvozDbId);
		/// <summary>
		/// Insert and update in this family return UpravaVysledek, while the Vystup family returns
		/// a string. Callers cannot treat the two families interchangeably.
		/// </summary>
		UpravaVysledek VložVyvoz(string vyvoz);
		UpravaVysledek UpravVyvoz(string vyvoz);
		UpravaVysledek UpravVyvoz(string vyvoz, bool změnitVlastnictví);
		/// <summary>
		/// Each longer overload adds one flag: first změnitVlastnictví, then ignorovatStavDokladu.
		/// The shorter forms leave it to the implementation which values they pass on.
		/// </summary>
		UpravaVysledek UpravVyvoz(string vyvoz, bool změnitVlastnictví, bool ignorovatStavDokladu);
		/// <summary>
		/// The signed message and the document are separate arguments and nothing in the contract
		/// ties them together. Callers must pass the pair that belongs together.
		/// </summary>
		void OdešliVyvoz(string podepsanáZpráva, string vyvoz);

		/// <summary>
		/// The second parameter is named tcp here, unlike vyvoz in OdešliVyvoz; it is still the
		/// document string.
		/// </summary>
		void StornujVyvoz(string podepsanáZpráva, string tcp);
		void SetreniVyvoz(string podepsanáZpráva, string tcp);
		/// <summary>
		/// Returns a single int. The contract does not fix the value returned when no document
		/// matches; the other NajdiXSMrn calls share this shape.
		/// </summary>
		int NajdiVyvozSMrn(string mrn);

		void SmažVystup(int vystupDbId);
		string NačtiVystup(int vystupDbId);
		string ProhlédniVystup(int vystupDbId);
		string VložVystup(string vystup);

		string UpravVystup(string vystup);
		string UpravVystup(string vystup, bool změnitVlastnictví);
		/// <summary>
		/// Same overload chain as the Vyvoz family, but every form returns a string instead of
		/// UpravaVysledek.
		/// </summary>
		string UpravVystup(string vystup, bool změnitVlastnictví, bool ignorovatStavDokladu);

		void OdešliVystup(string podepsanáZpráva, string vystup);
		void OdešliInfoOVystupu(string podepsanáZpráva, string vystup);

		void StornujVystup(string podepsanáZpráva, string vystup);
		/// <summary>
		/// Returns a table, so several rows can come back for one name. NajdiVystupSMrn yields only
		/// one int.
		/// </summary>
		DataTable NajdiVystupMRNPodleNazvu(string nazev);
		int NajdiVystupSMrn(string mrn);

		/// <summary>
		/// Names in this family are spelled without diacritics, so a search for SmažVystup will not
		/// find SmazVystupEXS.
		/// </summary>
		void SmazVystupEXS(int vystupEXSDbId);
		string NactiVystupEXS(int vystupEXSDbId);
		string ProhledniVystupEXS(int vystupEXSDbId);
		string VlozVystupEXS(string vystupEXS);
		string UpravVystupEXS(string vystupEXS);
		string UpravVystupEXS(string vystupEXS, bool změnitVlastnictví);
		string UpravVystupEXS(string vystupEXS, bool změnitVlastnictví, bool ignorovatStavDokladu);

		/// <summary>
		/// Unlike OdešliVystup, this send also takes the message name as a third argument.
		/// </summary>
		void OdesliVystupEXS(string podepsanáZpráva, string vystup, string zpravaNazev);
		void RefreshIntrastatGrid(int intrastatDbId, TypOperace typOperace);
		/// <summary>
		/// Takes a message and a file name, not a parameter named as a signed message like the
		/// other sends.
		/// </summary>
		void OdesliIntrastat(string zprava, string fileName);

		/// <summary>
		/// This family has no view call, unlike the Vyvoz and Vystup families.
		/// </summary>
		void SmazDovozESD(int dovozESDDbId);
		string NactiDovozESD(int dovozESDDbId);
		string VlozDovozESD(string dovozESD);
		string UpravDovozESD(string dovozESD);
		string UpravDovozESD(string dovozESD, bool změnitVlastnictví);
		string UpravDovozESD(string dovozESD, bool změnitVlastnictví, bool ignorovatStavDokladu);
		void OdesliDovozESD(string podepsanáZpráva, string dovozESD, string zpravaNazev);

		/// <summary>
		/// Every generic document call takes a TypDokladu next to the id or body, so one set of
		/// methods serves several document kinds. The same id can be passed with different types.
		/// </summary>
		void SmazDoklad(int Id, TypDokladu typDokladu);
		string NactiDoklad(int Id, TypDokladu typDokladu);
		string ProhledniDoklad(int Id, TypDokladu typDokladu);
		UpravaVysledek VlozDoklad(string doklad, TypDokladu typDokladu);

		UpravaVysledek UpravDoklad(string doklad, TypDokladu typDokladu);
		UpravaVysledek UpravDoklad(string doklad, TypDokladu typDokladu, bool změnitVlastnictví);
		UpravaVysledek UpravDoklad(string doklad, TypDokladu typDokladu, bool změnitVlastnictví, bool ignorovatStavDokladu);
		void OdesliDoklad(string podepsanáZpráva, string doklad, string zpravaNazev, TypDokladu typDokladu);

		void SmazDovozSVP(int DovozSVPDbId);
		string NactiDovozSVP(int DovozSVPDbId);
		string VlozDovozSVP(string DovozSVP);
		string UpravDovozSVP(string DovozSVP);
		string UpravDovozSVP(string DovozSVP, bool změnitVlastnictví);
		string UpravDovozSVP(string DovozSVP, bool změnitVlastnictví, bool ignorovatStavDokladu);
		void OdesliDovozSVP(string podepsanáZpráva, string DovozSVP, string zpravaNazev);
		string ProhlédniDovozSVP(int dovozSVPDbId);

		void SmazDovozSD(int dovozSDDbId);
		string NactiDovozSD(int dovozSDDbId);
		string VlozDovozSD(string dovozSD);
		UpravaVysledek UpravDovozSD(string dovozSD);

		UpravaVysledek UpravDovozSD(string dovozSD, bool změnitVlastnictví);
		/// <summary>
		/// The only edit overload with a fourth flag. ignorovatNaposledyUpraveno defaults to true,
		/// so leaving it out at a call through this interface passes true.
		/// </summary>
		UpravaVysledek UpravDovozSD(string dovozSD, bool změnitVlastnictví, bool ignorovatStavDokladu, bool ignorovatNaposledyUpraveno = true);
		void OdesliDovozSD(string podepsanáZpráva, string dovozSD, string zpravaNazev);
		string ProhlédniDovozSD(int dovozSDDbId);
		DataTable NajdiDovozSDJCZ(string jcz, DateTime datumOd, DateTime datumDo);
		string GetDovozSDNEv(string refc, bool getDate = false);
		string NajdiDovozSDG44(string G44, CeleCislo mimoId);
		int NajdiDovozSDSMrn(string mrn);

		void SmazDovozCP(int dovozCPDbId);
		string NactiDovozCP(int dovozCPDbId);
		string NactiDovozZV(int dovozZVDbId);
		string NactiDovozSO(int dovozSODbId);
		string NactiValidationTemplate(string validationTemplateName);
		string NactiValidationConstrains(string validationConstrainsName);
		/// <summary>
		/// Constraints are stored and read back by name, with the content passed as XML text.
		/// </summary>
		void UlozValidationConstrains(string validationConstrainsName, string validationConstrainsXmlData);
		UpravaVysledek VlozDovozCP(string dovozCP);
		UpravaVysledek UpravDovozCP(string dovozCP);
		UpravaVysledek UpravDovozCP(string dovozCP, bool změnitVlastnictví);
		UpravaVysledek UpravDovozCP(string dovozCP, bool změnitVlastnictví, bool ignorovatStavDokladu);
		/// <summary>
		/// The optional fields info2 to info9 all default to an empty string. A caller that sets a
		/// later field positionally must pass every earlier one, or use named arguments.
		/// </summary>
		void UpravInfo(int Id, string info, TypDokladu typDokladu, string info2 = "", string info3 = "", string info4 = "", string info5 = "", string info6 = "", string info7 = "", string info8 = "", string info9 = "");
		void UpravKopieZakazana(int id, bool kopieZakazana, TypDokladu typDokladu);
		bool CheckIsActive(int id, TypDokladu typDokladu);
		bool CheckDirectory(TypDokladu typDokladu);
		void UpravUhrazeniCD(int Id, string UhrazeniCD);
		void UpravObdobi(int Id, string obdobi, TypDokladu typDokladu);
		/// <summary>
		/// Only info and info2 have getters here. The other fields UpravInfo writes have no read
		/// call on this interface.
		/// </summary>
		string GetInfo(int Id, TypDokladu typDokladu);

		/// <summary>
		/// Unlike GetInfo, the UhrazeniCD calls take no TypDokladu, so they key on the id alone.
		/// </summary>
		string GetUhrazeniCD(int Id);
		string GetInfo2(int Id, TypDokladu typDokladu);
		string GetPZS_Prefix(int Id, TypDokladu typDokladu);
		string VlozDovozZV(string dovozZV);
		string UpravDovozZV(string dovozZV);

		string UpravDovozZV(string dovozZV, bool změnitVlastnictví);
		string UpravDovozZV(string dovozZV, bool změnitVlastnictví, bool ignorovatStavDokladu);
		string VlozDovozSO(string DovozSO);
		string UpravDovozSO(string DovozSO);
		string UpravDovozSO(string DovozSO, bool změnitVlastnictví);
		string UpravDovozSO(string DovozSO, bool změnitVlastnictví, bool ignorovatStavDokladu);
		void OdesliDovozCP(string podepsanáZpráva, string dovozCP, string zpravaNazev);

		void OdesliDovozZV(string podepsanáZpráva, string dovozCP, string zpravaNazev);
		void OdesliDovozSO(string podepsanáZpráva, string dovozSO, string zpravaNazev);
		string ProhledniDovozCP(int dovozCPDbId);
		/// <summary>
		/// Attachments are stored, read and deleted by directory, file name and document type. Only
		/// listing and counting go by document id.
		/// </summary>
		void UlozPrilohy(string dirName, string fileName, string fileBASE64, TypDokladu typDokladu);
		DataTable NactiSeznamPriloh(int Id, TypDokladu typDokladu);
		void NastavPocetPriloh(int Id, TypDokladu typDokladu);
		/// <summary>
		/// Returns a nullable int, so callers must handle null as distinct from zero.
		/// </summary>
		int? PocetPriloh(int Id, TypDokladu typDokladu);
		string NactiPrilohu(string dirName, string fileName, TypDokladu typDokladu);
		void SmazPrilohu(string dirName, string fileName, TypDokladu typDokladu);
		void UlozTaricPopis(string taricKod, string popis);
		DataTable NactiHistorieTaricKodPopis(string kod, string popis);
		void ExportCenaStat();
		string NewPrijmovyDokladCislo();
		/// <summary>
		/// typDokladu defaults to TcpPriSD. The value is compiled into each call site that omits
		/// it.
		/// </summary>
		bool GeniusSaveToFile(string mrn, string refCislo, string prijmovyDoklad, string userName, TypDokladu typDokladu = TypDokladu.TcpPriSD);

		/// <summary>
		/// CMR and EUR1 have no send call here, unlike the guarantee families below them.
		/// </summary>
		void SmazCMR(int cmrDbId);
		string NactiCMR(int cmrDbId);
		string VlozCMR(string cmrData);
		string UpravCMR(string cmrData);

		void SmazZarukyDotaz(int zarukyDotazDbId);
		string NactiZarukyDotaz(int zarukyDotazDbId);
		string VlozZarukyDotaz(string zarukyDotazData);
		string UpravZarukyDotaz(string zarukyDotazData);
		void OdesliZarukyDotaz(string podepsanáZpráva, string zarukyDotaz, string zpravaNazev);
		string ProhledniZarukyDotaz(int zarukyDotazDbId);

		void SmazZarukyRegKod(int zarukyRegKodDbId);
		string NactiZarukyRegKod(int zarukyRegKodDbId);
		string VlozZarukyRegKod(string zarukyRegKodData);
		string UpravZarukyRegKod(string zarukyRegKodData);
		void OdesliZarukyRegKod(string podepsanáZpráva, string zarukyRegKod, string zpravaNazev);
		string ProhledniZarukyRegKod(int zarukyRegKodDbId);

		void SmazEUR1(int eur1DbId);
		string NactiEUR1(int eur1DbId);
		string VlozEUR1(string eur1Data);
		string UpravEUR1(string eur1Data);

		/// <summary>
		/// The parameter has the same name as its type Filtr, which C# allows.
		/// </summary>
		System.Data.DataTable NačtiSeznamTcpVydané(Filtr Filtr);
		void SmažTcpVydané(int tcpvDbId);
		string NačtiTcpVydané(int tcpvDbId);
		string ProhlédniTcpVydané(int tcpvDbId);
		UpravaVysledek VložTcpVydané(string tcp);
		/// <summary>
		/// The batch overload returns nothing, so the per-document UpravaVysledek that the single
		/// form returns is not reported.
		/// </summary>
		void VložTcpVydané(string[] tcp);
		UpravaVysledek UpravTcpVydané(string tcp);
		UpravaVysledek UpravTcpVydané(string tcp, bool změnitVlastnictví);
		UpravaVysledek UpravTcpVydané(string strTcp, bool změnitVlastnictví, bool ignorovatStavDokladu);
		void OdešliTcpVydané(string podepsanáZpráva, string tcp, string zpravaNazev);
		/// <summary>
		/// These sends identify the document by database id and an LRN string instead of passing
		/// the document body. OdešliTETDU takes an mrn in that position.
		/// </summary>
		void OdešliDovozDU(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliDDovozZNH(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliDDovozCP(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliDovozPN(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliTcpP(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliTcpV(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliTETDO(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliTETDU(string podepsanáZpráva, int dokladId, string mrn, string zpravaNazev);
		void OdešliVVystup(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliVVyvoz(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliVyjádřeníKŘešeníNesrovnalostí(string podepsanáZpráva, string tcp);
		void OdešliDotazNaOvěřeníSP(string podepsanáZpráva, string tcp);

		void StornujTcpVydané(string podepsanáZpráva, string tcp);
		string OdesliL3OzTcpVproLM(DateTime datumPocatecni, DateTime datumKoncove);
		System.Data.DataTable NačtiSeznamTcpPřijaté(Filtr Filtr);
		void SmažTcpPřijaté(int tcpDbId);
		string NačtiTcpPřijaté(int tcpDbId);
		string ProhlédniTcpPřijaté(int tcpDbId);
		string VložTcpPřijaté(string tcp);
		int NajdiTcpVydanéSMrn(string mrn);
		int NajdiTcpPřijatéSMrn(string mrn);
		string UpravTcpPřijaté(string tcp);
		/// <summary>
		/// The flag is capitalised here, so a named argument must be spelled ZměnitVlastnictví,
		/// unlike změnitVlastnictví in the other families.
		/// </summary>
		string UpravTcpPřijaté(string tcp, bool ZměnitVlastnictví);
		string UpravTcpPřijaté(string tcp, bool ZměnitVlastnictví, bool ignorovatStavDokladu);
		void OdešliTcpPřijaté(string podepsanáZpráva, string tcp);
		void OdešliInfoOVykládce(string podepsanáZpráva, string tcp);
		void OdešliVManifest(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		void OdešliVExs(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev);
		/// <summary>
		/// The date is nullable, so callers may pass null.
		/// </summary>
		void GenerateExsToPdfFiles(string mrn, DateTime? datumVystupu);

		string GetConnectionString();
		/// <summary>
		/// These are exposed as calls, so a client can itself report a list as stale. userId
		/// defaults to -1, compiled into each call site that omits it.
		/// </summary>
		void RaiseTcpPřijatéSeznamInvalid(int id);
		void RaiseListInvalid(int id, TypOperace typOperace, TypDokladu typDokladu, int userId = -1);

		/// <summary>Vrací čas na appserveru</summary>
		DateTime AppServerNow();

		/// <summary>Vrací zprávu s daným ID</summary>
		Zpráva NačtiZprávu(Int32 id);

		/// <summary>Maže zprávu s daným ID</summary>
		void SmažZprávu(Int32 id);

		/// <summary>Označí zprávu s daným ID jako přečtenou</summary>
		void OznačZprávuJakoPřečtenou(Int32 id);

		/// <summary>Označí všechny zpravy jako už přečtené</summary>
		void OznačVšechnyZprávyJakoPřečtené();

		/// <summary>Vrací seznam zpráv podle filtru</summary>
		System.Data.DataTable NačtiSeznamZpráv(FiltrZprav filtrZprav);

		/// <summary>Vrací celkový počet nepřečtených zpráv</summary>
		Int32 VraťPočetNepřečtenýchZpráv();

		/// <summary> Vrací celkový počet zpráv podle filtru (bezOdkladu = pouze vše pokud jsou všechny možnosti v filtru zaškrtnuty)</summary>
		int VratPocetNeprectenychZprav(FiltrZprav filtrZprav);

		/// <summary>Přidá adresu</summary>
		void PřidejAdresu(ref Adresa a);

		/// <summary>Přidá pole adres</summary>
		void PřidejAdresy(ref Adresa[] ar);

		/// <summary>Uprav adresu</summary>
		void UpravAdresu(Adresa a);

		/// <summary>Smaže adresu</summary>
		void SmažAdresu(Int32 id);

		/// <summary>Přidá filtr stahování</summary>
		void PřidejTSFilter(ref TSFilter f);

		/// <summary>Uprav filtr stahování</summary>
		void UpravTSFilter(TSFilter f);

		/// <summary>Smaže filtr stahování</summary>
		void SmažTSFilter(Int32 id);

		/// <summary>Přidá ID subjektu</summary>
		int PřidejIdSubjektu(string idSubjektu, string čísloPovolení, string kódovéČíslo, string poznámka, string pracoviste);

		/// <summary>Uprav ID subjektu</summary>
		void UpravIdSubjektu(int id, string idSubjektu, string čísloPovolení, string kódovéČíslo, string poznámka, string pracoviste);

		/// <summary>Smaž ID subjektu</summary>
		void SmažIdSubjektu(int id);

		/// <summary>Přidá Kód schváleného UZ. Vrací ID přidaného záznamu.</summary>
		int PřidejKódSchválenéhoUZ(string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu);

		/// <summary>Uprav Kód schváleného UZ</summary>
		void UpravKódSchválenéhoUZ(int id, string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu);

		/// <summary>Smaž Kód schváleného UZ</summary>
		void SmažKódSchválenéhoUZ(int id);

		/// <summary> Přidá CisloPovoleniSkladu Vrací ID přidaného záznamu </summary>
		int PridejCisloPovoleniSkladu(string cisloPovoleniSkladu, string poznamka, string pracoviste);

		/// <summary> Uprav CisloPovoleniSkladu. </summary>
		void UpravCisloPovoleniSkladu(int id, string cisloPovoleniSkladu, string poznamka, string pracoviste);

		/// <summary> Smaž CisloPovoleniSkladu. </summary>
		void SmazCisloPovoleniSkladu(int id);

		/// <summary>Přidá zajištění</summary>
		int PřidejZajištění(Zajištění z);

		/// <summary>Uprav zajištění</summary>
		void UpravZajištění(Zajištění z);

		/// <summary>Smaž zajištění</summary>
		void SmažZajištění(Int32 id);

		/// <summary>Načti zajištění</summary>
		Zajištění NačtiZajištění(Int32 id);

		/// <summary>Načti zajištění</summary>
		Zajištění NačtiZajištění(string typ, string grn, string jinéOznačení);

		string TimeStampAllValidFilesFromInputDir();

		/// <summary> Vrací sadu uživatelských číselníků. Při neexistenci vráti null. </summary>
		System.Data.DataSet NačtiUživatelskéČíselníky();

		/// <summary> Vrací uživatelské číselníky. Při neexistenci kopíruje předanou sadu číselníků, jen přidává tabulku s názvem 'NázevTabulky'. </summary>
		void NačtiUživatelskéČíselníky(string názevTabulky, ref System.Data.DataSet původníČíselníky);

		/// <summary>
		/// In the date-range overloads, TcpV and Vystup filter by a bool, while TcpP, Vyvoz,
		/// DovozCP and DovozSD take an int state. DovozCP and DovozSD have no FiltrKnihy overload.
		/// </summary>
		System.Data.DataTable NačtiKnihuTcpV(int[] tcpId);
		System.Data.DataTable NačtiKnihuTcpV(bool jenUkončené);
		System.Data.DataTable NačtiKnihuTcpV(bool jenUkončené, System.DateTime počátečníDatum, System.DateTime koncovéDatum);
		System.Data.DataTable NačtiKnihuTcpV(Databáze.FiltrKnihy filtrKnihy);
		System.Data.DataTable NačtiKnihuTcpP(int[] tcpId, TypDokladu typDokladu);
		System.Data.DataTable NačtiKnihuTcpP(bool jenUkončené, TypDokladu typDokladu);
		/// <summary>
		/// Only the TcpP book overloads also take a TypDokladu, so one set serves several document
		/// kinds.
		/// </summary>
		System.Data.DataTable NačtiKnihuTcpP(int stavDokladu, System.DateTime počátečníDatum, System.DateTime koncovéDatum, TypDokladu typDokladu);
		System.Data.DataTable NačtiKnihuTcpP(Databáze.FiltrKnihy filtrKnihy);
		System.Data.DataTable NačtiKnihuVyvoz(int[] Id);
		System.Data.DataTable NačtiKnihuVyvoz(bool jenUkončené);
		System.Data.DataTable NačtiKnihuVyvoz(int stavDokladu, System.DateTime počátečníDatum, System.DateTime koncovéDatum);
		System.Data.DataTable NačtiKnihuVyvoz(Databáze.FiltrKnihy filtrKnihy);
		System.Data.DataTable NačtiKnihuVystup(int[] Id);
		System.Data.DataTable NačtiKnihuVystup(bool jenUkončené);
		System.Data.DataTable NačtiKnihuVystup(bool jenUkončené, System.DateTime počátečníDatum, System.DateTime koncovéDatum);
		System.Data.DataTable NačtiKnihuVystup(Databáze.FiltrKnihy filtrKnihy);
		System.Data.DataTable NactiKnihuDovozCP(int[] Id);
		/// <summary>
		/// varianta defaults to an empty string and is the only optional argument among the book
		/// calls.
		/// </summary>
		System.Data.DataTable NactiKnihuDovozCP(int stavDokladu, System.DateTime pocatecniDatum, System.DateTime koncoveDatum, string varianta = "");
		System.Data.DataTable NactiKnihuDovozSD(int[] Id);
		System.Data.DataTable NactiKnihuDovozSD(int stavDokladu, System.DateTime pocatecniDatum, System.DateTime koncoveDatum);
		string NačtiStručněLog();

		/// <summary>Načti využití písemné záruky</summary>
		ZáznamVyužitíZáruky NačtiVyužitíZáruky(int id);

		/// <summary>Vlož využití písemné záruky</summary>
		ZáznamVyužitíZáruky VložVyužitíZáruky(ZáznamVyužitíZáruky záznam);

		/// <summary>Uprav využití písemné záruky</summary>
		ZáznamVyužitíZáruky UpravVyužitíZáruky(ZáznamVyužitíZáruky záznam);

		/// <summary>Logické smazání využití písemné záruky</summary>
		void VymažVyužitíZáruky(ZáznamVyužitíZáruky záznam, string důvod);

		/// <summary>Logické smazání využití písemné záruky s uvedeným ID</summary>
		void VymažVyužitíZáruky(int id, string důvod);

		/// <summary>Vrací lince pro využití záruky pro aktuální čas</summary>
		decimal ZjistiStavZáruky(Zajištění zajištění);

		/// <summary>Vrací lince pro využití záruky pro aktuální čas</summary>
		decimal ZjistiStavZáruky(int id);

		/// <summary>Ověř linci pro využití záruky</summary>
		decimal ZjistiStavZáruky(int id, DateTime čas);

		/// <summary>Ověř linci pro využití záruky</summary>
		decimal ZjistiStavZáruky(Zajištění zajištění, DateTime čas);

		/// <summary>Vrací seznam všech využití záruky pro platnou dobu</summary>
		ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Zajištění zajištění);

		/// <summary>Vrací seznam všech využití záruky pro platnou dobu</summary>
		ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id);

		/// <summary>Vrací seznam všech využití záruky pro platnou dobu</summary>
		ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(Zajištění zajištění, DateTime datumČas);

		/// <summary>Vrací seznam všech využití záruky pro platnou dobu</summary>
		ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id, DateTime datumČas);

		/// <summary>
		/// Each finder maps a document id to an int message id. Only NajdiPosledníZprávuKDokladu
		/// also needs a TypDokladu.
		/// </summary>
		int NajdiPosledníZprávuKTcpV(int id);

		int NajdiPosledníZprávuKTcpP(int id);

		int NajdiPosledníZprávuKVyvoz(int id);

		int NajdiPosledníZprávuKVystup(int id);

		/// <summary>
		/// Spelled without diacritics, unlike its neighbours.
		/// </summary>
		int NajdiPosledniZpravuKVystupEXS(int id);

		int NajdiPosledníZprávuKDovozESD(int id);

		int NajdiPosledníZprávuKDokladu(int id, TypDokladu typDokladu);

		int NajdiPosledníZprávuKDovozSVP(int id);

		int NajdiPosledníZprávuKDovozSD(int id);

		int NajdiPosledníZprávuKDovozDU(int id);

		int NajdiPosledníZprávuKDDovozZNH(int id);

		int NajdiPosledníZprávuKDDovozCP(int id);

		int NajdiPosledníZprávuKDovozPN(int id);

		int NajdiPosledníZprávuKDovozCP(int id);

		/// <summary>
		/// Looks up by MRN string instead of by document id.
		/// </summary>
		int NajdiPosledníZprávuPodleMRN(string MRN);

		/// <summary>
		/// Templates are read and written as whole strings, one pair per family. Only four families
		/// have them.
		/// </summary>
		string NačtiŠablonuVyvoz();
		void UpravŠablonuVyvoz(string vyvoz);
		string NačtiŠablonuVystup();
		void UpravŠablonuVystup(string vystup);
		string NačtiŠablonuTcpVydané();
		void UpravŠablonuTcpVydané(string tcp);
		string NačtiŠablonuTcpPřijaté();
		void UpravŠablonuTcpPřijaté(string tcp);

		/// <summary>Metoda pro připravu podkladu v příslušných tabulkách za předešlý měsíc.</summary>
		PPFSZ PripravDataProPPFSZ(Uživatel uživatel, bool justCount);

		/// <summary>Tabulka s rozpisem výkonu za uživatele, užívané ve formuláči zprávy</summary>
		DataTable VýkonUživatelů(TypDokladu typDokladu, DateTime počátečníDatum, DateTime koncovéDatum, int filtrVýkonu, string jmenoZastupce, bool pouzeProPřihlášenéhoUživatele = false);

		/// <summary>Tabulka s rozpisem podkladů pro faktury poplatků za TCP pro zadaného přepravce, užívané ve formuláři zprávy.</summary>
		DataTable FakturacePoplatkůTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, string tinPříjemce, bool pouzeProPřihlášenéhoUživatele);

		/// <summary> Tabulka s podrobnostmi generování záloh pro TCP vydané, užívané ve formuláři zprávy. </summary>
		DataTable EvidenceZálohTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, int filtrEvidence, bool pouzeProPřihlášenéhoUživatele);

		#region Eventy

		/// <summary>
		/// Every event uses plain EventHandler, so the handler signature carries only EventArgs and
		/// no id or document type, even though RaiseListInvalid takes both.
		/// </summary>
		event EventHandler TcpVydanéSeznamInvalid;
		event EventHandler TcpVListInvalid;
		event EventHandler TcpPřijatéSeznamInvalid;
		event EventHandler TcpPListInvalid;
		event EventHandler VVyvozListInvalid;
		event EventHandler VVystupListInvalid;
		event EventHandler TETDOListInvalid;
		event EventHandler TETDUListInvalid;
		event EventHandler VExsListInvalid;
		event EventHandler VManifestListInvalid;
		event EventHandler DovozPNListInvalid;
		event EventHandler DovozDUListInvalid;
		event EventHandler DDovozZNHListInvalid;
		event EventHandler DDovozCPListInvalid;
		event EventHandler SeznamZprávInvalid;
		event EventHandler VyvozSeznamInvalid;
		event EventHandler VystupSeznamInvalid;
		event EventHandler VystupEXSSeznamInvalid;
		event EventHandler IntrastatSeznamInvalid;
		event EventHandler DovozESDSeznamInvalid;
		event EventHandler DokladSeznamInvalid;
		event EventHandler DovozSVPSeznamInvalid;
		event EventHandler DovozSDSeznamInvalid;
		event EventHandler DovozCPSeznamInvalid;
		event EventHandler CmrSeznamInvalid;
		event EventHandler ZarukyDotazSeznamInvalid;
		event EventHandler ZarukyRegKodSeznamInvalid;
		event EventHandler EUR1SeznamInvalid;
		event EventHandler ZměnaUČíselníků;

		/// <summary>
		/// Also a plain EventHandler, so any document to send has to be fetched through the other
		/// calls.
		/// </summary>
		event EventHandler DocumentToAutoSend;
		#endregion Eventy
	}


	/// <summary>
	/// Disabled is a const long. Its value is copied into every assembly that uses it at compile
	/// time, so changing it requires rebuilding those callers.
	/// </summary>
	public static class LicenceObservace
	{
		// zapne observaci i bez vazby na licenci
		public const long Disabled = -2;
	}



}
