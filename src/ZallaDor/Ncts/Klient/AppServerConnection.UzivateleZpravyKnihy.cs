/*
 * Session methods that check the connected user's permission bitmask before forwarding user
 * administration, messages, addresses, filters, codebooks, guarantees, books, reports and
 * templates to Páťa. Most methods read the per-connection oprávněníUživatele object. Permission
 * checks test it with a bitwise AND against Oprávnění flags, and a few methods change it and save
 * it back. A refused request is logged through Páťa.ZapišDoLogu as NEOPRAVNENY_PRISTUP and then
 * thrown as ApplicationException. Many methods make no check and only delegate. Several user and
 * message methods log any exception with its full text as TECHNICKA_CHYBA before passing it on, so
 * the caller still sees the failure.
 */
using System;
using System.Data;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vyvoz.BR;
using ZallaDor.Ncts.Klient.Report;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz.Report;
using static ZallaDor.Ncts.Klient.Databáze;
using ZallaDor.Ncts.Common;

namespace ZallaDor.Ncts.Klient
{
	public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, System.Runtime.Remoting.Lifetime.ISponsor
	{

		#region Odesílání

		/// <summary>
		/// Parses the transit document from the client's text, then takes owner and owner workplace
		/// from the copy stored under the same id. Every ownership decision below therefore uses
		/// database values, not values the client sent.
		/// </summary>
		public void OdešliDotazNaOvěřeníSP(string podepsanáZpráva, string tcp)
		{
			TcpVydane tv = TcpVydane.Parse(Číselníky,tcp);
			TcpVydane tcpVDatabazi = Páťa.NačtiTcpVydané((int) tv.Id);
			tv.VlastnikId = tcpVDatabazi.VlastnikId;
			tv.VlastnikPracoviste = tcpVDatabazi.VlastnikPracoviste;

			// The base send flag is required of everyone, owner or not. Without it the attempt is
			// logged and rejected before any other check.
			if ((oprávněníUživatele.Oprávnění & Oprávnění.TRANZIT_ODESIL_SCHV_PRIJM) == 0)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dotaz k ověření schváleného příjemce u tranzitu " + tv.Id.ToString() + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
				throw new ApplicationException("Nemáte právo odeslat dotaz k ověření SP.");
			}

			// A non-owner passes if they share the stored owner's workplace and hold the workplace
			// flag, or otherwise if they hold the coworker flag. For example, a user on another
			// workplace who has only the workplace flag goes on to the coworker test and is
			// rejected without that flag.
			if (tv.VlastnikId != (CeleCislo)oprávněníUživatele.Id)
			{
				if (tv.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.TRANZIT_ODESIL_SCHV_PRIJM_PRACOVISTE) == 0)
				{
					if ((oprávněníUživatele.Oprávnění & Oprávnění.TRANZIT_ODESIL_SCHV_PRIJM_SPOLUPRACOVNIK) == 0)
					{
						Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dotaz k ověření schváleného příjemce u tranzitu " + tv.Id.ToString() + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
						throw new ApplicationException("Nemáte právo odeslat dotaz k ověření SP.");
					}
				}
			}

			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá dotaz k ověření schváleného příjemce u  tranzit s id " + tv.Id.ToString() + ".", LogTypAkce.ODESLANI_OVERENI_SCH_SP);
			// The query is sent before the new state is stored. If sending throws, the stored
			// record keeps its old state and owner.
			Páťa.OdešliDotazNaOvěřeníSP(podepsanáZpráva, tv);
			// PredchoziStav keeps the state the document had before verification started, and Stav
			// is then set to PROBIHA_OVERENI_SP.
			tv.PredchoziStav = tv.Stav;
			tv.Stav = TcpVydaneStav.PROBIHA_OVERENI_SP;
			// A permitted non-owner takes over the document. The old owner id is logged first and
			// copied to PredchoziVlastnikId, then the session user's id and workplace are written
			// in.
			if (tv.VlastnikId != (CeleCislo)oprávněníUživatele.Id)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví tranzitu vydaného s id " + tv.Id.ToString() + ", které původně patřilo uživateli s id " + tv.VlastnikId.ToString(), LogTypAkce.UZAVRENI_TCP_ZAPISEM);
				tv.PredchoziVlastnikId = tv.VlastnikId;
				tv.VlastnikId = (CeleCislo)oprávněníUživatele.Id;
				tv.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
			}

			// A single update saves the new state and any change of owner together.
			Páťa.UpravTcpVydané(tv);
		}

		#endregion

		#region Uživatelé

		/// <summary>
		/// Needs UŽIVATELÉ_MŮŽE_PROHLÍŽET. The refusal is thrown inside the try block, so the catch
		/// also logs it as a technical error before rethrowing it.
		/// </summary>
		public DataTable NačtiSeznamUživatelů()
		{
			try
			{
				if ((oprávněníUživatele.Oprávnění & Oprávnění.UŽIVATELÉ_MŮŽE_PROHLÍŽET) == 0)
				{
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil načíst seznam uživatelů k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
					throw new ApplicationException("Nemáte právo načíst informace u uživatelích.");
				}

				return Páťa.NačtiSeznamUživatelů();
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba v AppServerConnection.NačtiSeznamUživatelů" + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				// A bare throw passes the original exception on with its stack trace intact.
				throw;
			}

		}

		/// <summary>
		/// Uses the same viewing flag and double-logging path as the list. The login is forwarded
		/// unchanged and Páťa builds the returned Uživatel.
		/// </summary>
		public Uživatel NačtiUživatele(string login)
		{
			try
			{
				if ((oprávněníUživatele.Oprávnění & Oprávnění.UŽIVATELÉ_MŮŽE_PROHLÍŽET) == 0)
				{
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil načíst informace o uživateli k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
					throw new ApplicationException("Nemáte právo načíst informace o uživateli.");
				}

				return Páťa.NačtiUživatele(login);
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba v AppServerConnection.NačtiUživatele" + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw;
			}
		}

		/// <summary>
		/// No permission check. The hash of pwd with guid is computed entirely by Páťa, and the
		/// result is returned as is.
		/// </summary>
		public string GetPwdHash(string pwd, string guid)
		{
			return Páťa.GetPwdHash(pwd, guid);
		}

		/// <summary>
		/// Only a holder of the Admin flag may change a user record. Log entries here go under the
		/// edited user's id u.Id, and the acting user's id appears in the message text.
		/// </summary>
		public void UpravUživatele(Uživatel u)
		{
			try
			{
				if ((oprávněníUživatele.Oprávnění & Oprávnění.Admin) == 0)
				{
					Páťa.ZapišDoLogu(u.Id, "Uživatel se pokusil upravit informace o uživateli id " + u.Id.ToString() + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
					throw new ApplicationException("Nemáte právo upravit informace o uživateli.");
				}

				Páťa.ZapišDoLogu(u.Id, "Uživatel id " + oprávněníUživatele.Id.ToString() + " upravuje informace o uživateli id " + u.Id.ToString() + ".", LogTypAkce.ZMENA_UZIVATELSKEHO_PROFILU);

				Páťa.UpravUživatele(u);
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(u.Id, "Chyba v AppServerConnection.UpravUživatele" + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw;
			}
		}

		/// <summary>
		/// Admin only. The success entry is written under the deleted id before the deletion runs,
		/// while refusal and error entries go under the acting user's id.
		/// </summary>
		public void SmažUživatele(int id)
		{
			try
			{
				if ((oprávněníUživatele.Oprávnění & Oprávnění.Admin) == 0)
				{
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat uživatele id " + id.ToString() + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
					throw new ApplicationException("Nemáte právo upravit informace o uživateli.");
				}

				Páťa.ZapišDoLogu(id, "Uživatel  id " + oprávněníUživatele.Id.ToString() + " odstraňuje uživatele id " + id.ToString() + ".", LogTypAkce.VYMAZANI_UZIVATELSKEHO_PROFILU);

				Páťa.SmažUživatele(id);
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba v AppServerConnection.SmažUživatele" + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw;
			}
		}

		public void VložUživatele(Uživatel u)
		{
			try
			{
				if ((oprávněníUživatele.Oprávnění & Oprávnění.Admin) == 0)
				{
					Páťa.ZapišDoLogu(u.Id, "Uživatel se pokusil vložit nového uživatele k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
					throw new ApplicationException("Nemáte právo vložit nového uživatele.");
				}

				// The user is passed by ref so that values Páťa assigns on insert, such as the id,
				// are visible here. The success entry is written after the insert so it can
				// include that id.
				Páťa.VložUživatele(ref u);

				Páťa.ZapišDoLogu(u.Id, "Uživatel  id " + oprávněníUživatele.Id.ToString() + " vytvořil nového uživatele id " + u.Id.ToString() + ".", LogTypAkce.VYTVORENI_UZIVATELSKEHO_PROFILU);
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(u.Id, "Chyba v AppServerConnection.VložUživatele" + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw;
			}
		}

		/// <summary>
		/// No permission check, so any connected session can ask Páťa about a login string.
		/// </summary>
		public bool OvěřLogin(string login)
		{
			try
			{
				return Páťa.OvěřLogin(login);
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba v AppServerConnection.OvěřLogin" + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw;
			}
		}

		/// <summary>
		/// Changes the password of the session's own user only, by setting Heslo on
		/// oprávněníUživatele and saving the whole object. If saving throws, the in-memory object
		/// still holds the new value.
		/// </summary>
		public void ZměňHeslo(string heslo)
		{
			oprávněníUživatele.Heslo = heslo;

			Páťa.UpravUživatele(oprávněníUživatele);

			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel  id " + oprávněníUživatele.Id.ToString() + " provedl změnu hesla.", LogTypAkce.ZMENA_UZIVATELSKEHO_PROFILU);
		}

		
		#endregion

		#region Nastavenování
		/// <summary>
		/// Stores settings and signing certificate on the session user and saves the whole object.
		/// </summary>
		public void UpravNastavení(string podpisovýCertifikát, UživatelskéNastavení nastavení)
		{
			oprávněníUživatele.Nastavení = nastavení;
			oprávněníUživatele.PodpisovýCertifikát = podpisovýCertifikát;
			// After saving, the session object is replaced by a fresh load by login. Later
			// permission checks and edits on this connection then use what the database now holds.
			Páťa.UpravUživatele(oprávněníUživatele);

			//znovu načteme uživatele
			oprávněníUživatele = Páťa.NačtiUživatele(oprávněníUživatele.Login);

		}

		/// <summary>
		/// Delegates the date range unchanged and makes no permission check.
		/// </summary>
		public void RefillRefTable(DateTime dateFrom, DateTime dateTo)
		{
			Páťa.RefillRefTable(dateFrom, dateTo);
		}
		#endregion

		#region Zprávy
		/// <summary>
		/// Returns null without logging when no message exists. The cast to object turns the test
		/// into a plain reference comparison and bypasses any == overload on Zpráva.
		/// </summary>
		public Zpráva NačtiZprávu(int id)
		{
			Zpráva z = Páťa.NačtiZprávu(id);

			if ((object)z==null)
			{
				return null;
			}

			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel čte vzkaz id " + id.ToString() + ".", LogTypAkce.ZPRACOVANI_DORUCENYCH_ZPRAV);

			return z;
		}

		/// <summary>
		/// The deletion is logged before it runs, so a failed delete leaves both that entry and an
		/// error entry. The failure is rethrown as ApplicationException with the original as its
		/// inner exception.
		/// </summary>
		public void SmažZprávu(int id)
		{
			try
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel maže vzkaz id " + id.ToString() + ".", LogTypAkce.UZIVATEL_CTE_SMAZE_ZPRAVU);
				Páťa.SmažZprávu(id);
			}
			catch(Exception e)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Nepodařilo se smazat vzkaz s id = " + id.ToString() + "." + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw new ApplicationException("Nepodařilo se smazat vzkaz s id = " + id.ToString() + "." , e);
			}
		}

		/// <summary>
		/// A failure is logged with its full text and rethrown as ApplicationException that wraps
		/// the original.
		/// </summary>
		public void OznačZprávuJakoPřečtenou(int id)
		{
			try
			{
				Páťa.OznačZprávuJakoPřečtenou(id);
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Nepodařilo se označit vzkaz s id = " + id.ToString() + " jako přečtený." + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw new ApplicationException("Nepodařilo se označit zprávu s id = " + id.ToString() + " jako přečtenou." , e);
			}
		}

		/// <summary>
		/// Unlike the list and count methods, this passes no user id. Which messages are marked is
		/// decided by Páťa.
		/// </summary>
		public void OznačVšechnyZprávyJakoPřečtené()
		{
			try
			{
				Páťa.OznačVšechnyZprávyJakoPřečtené();
			}
			catch (Exception e)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Nepodařilo se označit všechny zprávy jako přečtené." + e.ToString(), LogTypAkce.TECHNICKA_CHYBA);
				throw new ApplicationException("Nepodařilo se označit všechny zprávy jako přečtené." , e);
			}
		}

		/// <summary>
		/// Lists messages for the connected user's id. The filter overload narrows the same list
		/// for the same user.
		/// </summary>
		public DataTable NačtiSeznamZpráv()
		{
			return Páťa.NačtiSeznamZpráv(oprávněníUživatele.Id);
		}

		public DataTable NačtiSeznamZpráv(FiltrZprav filtrZprav)
		{
			return Páťa.NačtiSeznamZpráv(oprávněníUživatele.Id, filtrZprav);
		}

		public int VraťPočetNepřečtenýchZpráv()
		{
			return Páťa.VraťPočetNepřečtenýchZpráv(oprávněníUživatele.Id);
		}

		/// <summary>
		/// This count passes only the filter and no user id, unlike VraťPočetNepřečtenýchZpráv.
		/// </summary>
		public int VratPocetNeprectenychZprav(FiltrZprav filtrZprav)
		{
			return Páťa.VratPocetNeprectenychZprav(filtrZprav);
		}
		#endregion

		#region Adresy
		/// <summary>
		/// Adresa is passed by ref, so anything Páťa assigns to the variable reaches the caller.
		/// Address operations make no permission check and write no log.
		/// </summary>
		public void PřidejAdresu(ref Adresa a)
		{
			Páťa.PřidejAdresu(ref a);
		}

		/// <summary>
		/// The whole array is passed by ref, so Páťa may replace it or its elements for the caller.
		/// </summary>
		public void PřidejAdresy(ref Adresa[] ar)
		{
			Páťa.PřidejAdresy(ref ar);
		}

		public void UpravAdresu(Adresa a)
		{
			Páťa.UpravAdresu(a);
		}

		public void SmažAdresu(int id)
		{
			Páťa.SmažAdresu(id);
		}

		#endregion		

		#region TSFiltry
		/// <summary>
		/// The filter is passed by ref in the same way as addresses, so values Páťa assigns reach
		/// the caller.
		/// </summary>
		public void PřidejTSFilter(ref TSFilter f)
		{
			Páťa.PřidejTSFilter(ref f);
		}
		public void UpravTSFilter(TSFilter f)
		{
			Páťa.UpravTSFilter(f);
		}
		public void SmažTSFilter(int id)
		{
			Páťa.SmažTSFilter(id);
		}

		#endregion

		#region Uživatelské číselníky

		/// <summary>
		/// Returns all user codebooks as a DataSet. The other overload reloads one named table into
		/// a DataSet the caller already holds and passes by ref.
		/// </summary>
		public DataSet NačtiUživatelskéČíselníky()
		{
			return Páťa.NačtiUživatelskéČíselníky();
		}

		public void NačtiUživatelskéČíselníky(string názevTabulky, ref DataSet původníČíselníky)
		{
			Páťa.NačtiUživatelskéČíselníky(názevTabulky, ref původníČíselníky);
		}

		/// <summary>
		/// Returns the int that Páťa produces for the new row. All codebook methods here forward
		/// their arguments without checks.
		/// </summary>
		public int PřidejIdSubjektu(string idSubjektu, string čísloPovolení, string kódovéČíslo, string poznámka, string pracoviste)
		{
			return Páťa.PřidejIdSubjektu(idSubjektu, čísloPovolení, kódovéČíslo, poznámka, pracoviste);
		}

		public void UpravIdSubjektu(int id, string idSubjektu, string čísloPovolení, string kódovéČíslo, string poznámka, string pracoviste)
		{
			Páťa.UpravIdSubjektu(id, idSubjektu, čísloPovolení, kódovéČíslo, poznámka, pracoviste);
		}

		public void SmažIdSubjektu(int id)
		{
			Páťa.SmažIdSubjektu(id);
		}

		/// <summary>
		/// Adds an approved code together with its note, workplace and warehouse permit number, and
		/// returns Páťa's int.
		/// </summary>
		public int PřidejKódSchválenéhoUZ(string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu)
		{
			return Páťa.PřidejKódSchválenéhoUZ(kódSchválenéhoUZ, poznámka, pracoviste, cisloPovoleniSkladu);
		}

		public void UpravKódSchválenéhoUZ(int id, string kódSchválenéhoUZ, string poznámka, string pracoviste, string cisloPovoleniSkladu)
		{
			Páťa.UpravKódSchválenéhoUZ(id, kódSchválenéhoUZ, poznámka, pracoviste, cisloPovoleniSkladu);
		}

		public void SmažKódSchválenéhoUZ(int id)
		{
			Páťa.SmažKódSchválenéhoUZ(id);
		}

		/// <summary>
		/// Warehouse permit numbers follow the same add, edit and delete pattern as the other
		/// codebook entries.
		/// </summary>
		public int PridejCisloPovoleniSkladu(string cisloPovoleniSkladu, string poznamka, string pracoviste)
		{
			return Páťa.PridejCisloPovoleniSkladu(cisloPovoleniSkladu, poznamka, pracoviste);
		}

		public void UpravCisloPovoleniSkladu(int id, string cisloPovoleniSkladu, string poznamka, string pracoviste)
		{
			Páťa.UpravCisloPovoleniSkladu(id, cisloPovoleniSkladu, poznamka, pracoviste);
		}

		public void SmazCisloPovoleniSkladu(int id)
		{
			Páťa.SmazCisloPovoleniSkladu(id);
		}

		#endregion

		#region Zajištění

		/// <summary>
		/// The fully qualified name selects the Tcp namespace's Zajištění. The call returns Páťa's
		/// int for the new record.
		/// </summary>
		public int PřidejZajištění(ZallaDor.Ncts.Klient.Tcp.Zajištění z)
		{
			return Páťa.PřidejZajištění(z);
		}


		public void UpravZajištění(ZallaDor.Ncts.Klient.Tcp.Zajištění z)
		{
			Páťa.UpravZajištění(z);
		}


		public void SmažZajištění(int id)
		{
			Páťa.SmažZajištění(id);
		}


		public ZallaDor.Ncts.Klient.Tcp.Zajištění NačtiZajištění(int id)
		{
			return Páťa.NačtiZajištění(id);
		}

		/// <summary>
		/// Looks a guarantee up by type, grn and another identifier instead of by id.
		/// </summary>
		public ZallaDor.Ncts.Klient.Tcp.Zajištění NačtiZajištění(string typ, string grn, string jinéOznačení)
		{
			return Páťa.NačtiZajištění(typ, grn, jinéOznačení);
		}
		

		#endregion

		#region Timestampování

		/// <summary>
		/// Returns the text Páťa produces for the whole run.
		/// </summary>
		public string TimeStampAllValidFilesFromInputDir()
		{
			return Páťa.TimeStampAllValidFilesFromInputDir();
		}

		#endregion

		#region Načítání knih

		/// <summary>
		/// Book loaders return a DataTable for one document kind. They select by id list,
		/// completion flag, date range or FiltrKnihy, and none of them check permissions here.
		/// </summary>
		public DataTable NačtiKnihuTcpV(int[] tcpId)
		{
			return Páťa.NačtiKnihuTcpV(tcpId);
		}

		public DataTable NačtiKnihuTcpV(bool jenUkončené)
		{
			return Páťa.NačtiKnihuTcpV(jenUkončené);
		}

		public DataTable NačtiKnihuTcpV(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum)
		{
			return Páťa.NačtiKnihuTcpV(jenUkončené, počátečníDatum, koncovéDatum);
		}

		public DataTable NačtiKnihuTcpV(FiltrKnihy filtrKnihy)
		{
			return Páťa.NačtiKnihuTcpV(filtrKnihy);
		}

		/// <summary>
		/// The received-transit books also take a TypDokladu, which Páťa uses to tell document
		/// variants apart.
		/// </summary>
		public DataTable NačtiKnihuTcpP(bool jenUkončené, TypDokladu typDokladu)
		{
			return Páťa.NačtiKnihuTcpP(jenUkončené, typDokladu);
		}

		public DataTable NačtiKnihuTcpP(int[] tcpId, TypDokladu typDokladu)
		{
			return Páťa.NačtiKnihuTcpP(tcpId, typDokladu);
		}

		public DataTable NačtiKnihuTcpP(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum, TypDokladu typDokladu)
		{
			return Páťa.NačtiKnihuTcpP(stavDokladu, počátečníDatum, koncovéDatum, typDokladu);
		}

		public DataTable NačtiKnihuTcpP(FiltrKnihy filtrKnihy)
		{
			return Páťa.NačtiKnihuTcpP(filtrKnihy);
		}

		public DataTable NačtiKnihuVyvoz(int[] Id)
		{
			return Páťa.NačtiKnihuVyvoz(Id);
		}

		public DataTable NačtiKnihuVyvoz(bool jenUkončené)
		{
			return Páťa.NačtiKnihuVyvoz(jenUkončené);
		}

		public DataTable NačtiKnihuVyvoz(int stavDokladu, DateTime počátečníDatum, DateTime koncovéDatum)
		{
			return Páťa.NačtiKnihuVyvoz(stavDokladu, počátečníDatum, koncovéDatum);
		}

		public DataTable NačtiKnihuVyvoz(FiltrKnihy filtrKnihy)
		{
			return Páťa.NačtiKnihuVyvoz(filtrKnihy);
		}

		public DataTable NačtiKnihuVystup(bool jenUkončené)
		{
			return Páťa.NačtiKnihuVystup(jenUkončené);
		}

		public DataTable NačtiKnihuVystup(int[] Id)
		{
			return Páťa.NačtiKnihuVystup(Id);
		}

		public DataTable NačtiKnihuVystup(bool jenUkončené, DateTime počátečníDatum, DateTime koncovéDatum)
		{
			return Páťa.NačtiKnihuVystup(jenUkončené, počátečníDatum, koncovéDatum);
		}

		public DataTable NačtiKnihuVystup(FiltrKnihy filtrKnihy)
		{
			return Páťa.NačtiKnihuVystup(filtrKnihy);
		}



		public DataTable NactiKnihuDovozCP(int[] Id)
		{
			return Páťa.NactiKnihuDovozCP(Id);
		}

		/// <summary>
		/// varianta is optional and is forwarded unchanged together with state and date range.
		/// </summary>
		public DataTable NactiKnihuDovozCP(int stavDokladu, DateTime pocatecniDatum, DateTime koncoveDatum, string varianta="")
		{
			return Páťa.NactiKnihuDovozCP(stavDokladu, pocatecniDatum, koncoveDatum, varianta);
		}



		public DataTable NactiKnihuDovozSD(int[] Id)
		{
			return Páťa.NactiKnihuDovozSD(Id);
		}

		public DataTable NactiKnihuDovozSD(int stavDokladu, DateTime pocatecniDatum, DateTime koncoveDatum)
		{
			return Páťa.NactiKnihuDovozSD(stavDokladu, pocatecniDatum, koncoveDatum);
		}

		#endregion

		#region Načítání logu

		/// <summary>
		/// Returns a short text form of the log as Páťa builds it.
		/// </summary>
		public string NačtiStručněLog()
		{
			return Páťa.NačtiStručněLog();
		}


		#endregion

		#region Využití záruk

		/// <summary>
		/// Guarantee usage records are read, inserted and updated through Páťa, which returns the
		/// resulting record.
		/// </summary>
		public ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky NačtiVyužitíZáruky(int id)
		{
			return Páťa.NačtiVyužitíZáruky(id);
		}

		public ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky VložVyužitíZáruky(ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky záznam)
		{
			return Páťa.VložVyužitíZáruky(záznam);
		}

		public ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky UpravVyužitíZáruky(ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky záznam)
		{
			return Páťa.UpravVyužitíZáruky(záznam);
		}

		/// <summary>
		/// Deletion requires a reason text and can address a record either by object or by id.
		/// </summary>
		public void VymažVyužitíZáruky(ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky záznam, string důvod)
		{
			Páťa.VymažVyužitíZáruky(záznam, důvod);
		}

		public void VymažVyužitíZáruky(int id, string důvod)
		{
			Páťa.VymažVyužitíZáruky(id, důvod);
		}

		/// <summary>
		/// Returns a decimal balance. The overloads take the guarantee as an object or an id, and
		/// optionally the point in time the balance is taken at.
		/// </summary>
		public decimal ZjistiStavZáruky(ZallaDor.Ncts.Klient.Tcp.Zajištění zajištění)
		{
			return Páťa.ZjistiStavZáruky(zajištění);
		}

		public decimal ZjistiStavZáruky(int id)
		{
			return Páťa.ZjistiStavZáruky(id);
		}

		public decimal ZjistiStavZáruky(int id, DateTime čas)
		{
			return Páťa.ZjistiStavZáruky(id, čas);
		}

		public decimal ZjistiStavZáruky(ZallaDor.Ncts.Klient.Tcp.Zajištění zajištění, DateTime čas)
		{
			return Páťa.ZjistiStavZáruky(zajištění, čas);
		}

		/// <summary>
		/// Returns the usage records of a guarantee as an array, optionally as of a given time.
		/// </summary>
		public ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(ZallaDor.Ncts.Klient.Tcp.Zajištění zajištění)
		{
			return Páťa.ZjistiVyužitíZáruky(zajištění);
		}

		public ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id)
		{
			return Páťa.ZjistiVyužitíZáruky(id);
		}

		public ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(ZallaDor.Ncts.Klient.Tcp.Zajištění zajištění, DateTime datumČas)
		{
			return Páťa.ZjistiVyužitíZáruky(zajištění, datumČas);
		}

		public ZallaDor.Ncts.Klient.Tcp.ZáznamVyužitíZáruky[] ZjistiVyužitíZáruky(int id, DateTime datumČas)
		{
			return Páťa.ZjistiVyužitíZáruky(id, datumČas);
		}

		#endregion

		#region Načítání zpráv podle dokladů
		/// <summary>
		/// Each finder forwards a document id to Páťa and returns the int it reports for that
		/// document kind.
		/// </summary>
		public int NajdiPosledníZprávuKTcpV(int id)
		{
			return Páťa.NajdiPosledníZprávuKTcpV(id);
		}

		public int NajdiPosledníZprávuKTcpP(int id)
		{
			return Páťa.NajdiPosledníZprávuKTcpP(id);
		}

		public int NajdiPosledníZprávuKVyvoz(int id)
		{
			return Páťa.NajdiPosledníZprávuKVyvoz(id);
		}

		public int NajdiPosledníZprávuKVystup(int id)
		{
			return Páťa.NajdiPosledníZprávuKVystup(id);
		}

		public int NajdiPosledniZpravuKVystupEXS(int id)
		{
			return Páťa.NajdiPosledniZpravuKVystupEXS(id);
		}

		public int NajdiPosledníZprávuKDovozESD(int id)
		{
			return Páťa.NajdiPosledníZprávuKDovozESD(id);
		}

		/// <summary>
		/// The generic form picks the document kind through TypDokladu instead of the method name.
		/// </summary>
		public int NajdiPosledníZprávuKDokladu(int id, TypDokladu typDokladu)
		{			
			return Páťa.NajdiPosledníZprávuKDokladu(id, typDokladu);
		}

		public int NajdiPosledníZprávuKDovozSVP(int id)
		{
			return Páťa.NajdiPosledníZprávuKDovozSVP(id);
		}

		public int NajdiPosledníZprávuKDovozSD(int id)
		{
			return Páťa.NajdiPosledníZprávuKDovozSD(id);
		}

		public int NajdiPosledníZprávuKDovozDU(int id)
		{
			return Páťa.NajdiPosledníZprávuKDovozDU(id);
		}

		public int NajdiPosledníZprávuKDDovozZNH(int id)
		{
			return Páťa.NajdiPosledníZprávuKDDovozZNH(id);
		}

		public int NajdiPosledníZprávuKDDovozCP(int id)
		{
			return Páťa.NajdiPosledníZprávuKDDovozCP(id);
		}

		public int NajdiPosledníZprávuKDovozPN(int id)
		{
			return Páťa.NajdiPosledníZprávuKDovozPN(id);
		}


		public int NajdiPosledníZprávuKDovozCP(int id)
		{
			return Páťa.NajdiPosledníZprávuKDovozCP(id);
		}

		/// <summary>
		/// The lookup here goes by MRN string instead of a document id.
		/// </summary>
		public int NajdiPosledníZprávuPodleMRN(string MRN)
		{
			return Páťa.NajdiPosledníZprávuPodleMRN(MRN);
		}
		#endregion

		#region Reportovací sestavy
		/// <summary>
		/// For transit, export and exit types, a report over all users needs the matching viewing
		/// flag, and a report limited to the connected user needs none. For every other type
		/// ZAJISTENI_PROHLIZENI is required even when the report is limited to the connected user.
		/// </summary>
		public System.Data.DataTable VýkonUživatelů(TypDokladu typDokladu, DateTime počátečníDatum, DateTime koncovéDatum, int filtrVýkonu, string jmenoZastupce, bool pouzeProPřihlášenéhoUživatele)
		{
			bool chybaOpravneni = false;

			switch (typDokladu)
			{
				case TypDokladu.TCP_VYDANE:
				case TypDokladu.TCP_VYDANE_BUFFER:
				case TypDokladu.TCP_PRIJATE:
				case TypDokladu.TCP_PRIJATE_BUFFER:
					// The clause is true only when pouzeProPřihlášenéhoUživatele is false and
					// TRANZIT_PROHLIZENI is missing.
					chybaOpravneni =  chybaOpravneni || (pouzeProPřihlášenéhoUživatele != true && !pouzeProPřihlášenéhoUživatele && (oprávněníUživatele.Oprávnění & Oprávnění.TRANZIT_PROHLIZENI) == 0);
					break;
				case TypDokladu.VYVOZ:
				case TypDokladu.VYVOZ_BUFFER:
				case TypDokladu.VYSTUP:
				case TypDokladu.VYSTUP_BUFFER:
					chybaOpravneni = chybaOpravneni || (pouzeProPřihlášenéhoUživatele != true && !pouzeProPřihlášenéhoUživatele && (oprávněníUživatele.Oprávnění & Oprávnění.VYVOZ_PROHLAVENI) == 0);
					break;
				default:
					// This branch ignores pouzeProPřihlášenéhoUživatele entirely.
					chybaOpravneni = chybaOpravneni || ((oprávněníUživatele.Oprávnění & Oprávnění.ZAJISTENI_PROHLIZENI) == 0);
					break;
			}

			if (chybaOpravneni)
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil generovat statistiku dokladů pro všechny uživatele k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
				throw new ApplicationException("Pro generování statistiky daného typu dokladu pro všechny uživatele musíte mít oprávnění k prohlížení tohoto typu dokladu v rámci celé firmy. Tato oprávnění bohužel nemáte.");
			}

			// int.MinValue is passed in place of a user id when all users are requested. For
			// example, with the flag true and a session user id of 42, Páťa receives 42.
			return Páťa.VýkonUživatelů(typDokladu, počátečníDatum, koncovéDatum, filtrVýkonu, jmenoZastupce,
				(pouzeProPřihlášenéhoUživatele) ? oprávněníUživatele.Id : int.MinValue);
		}

		/// <summary>
		/// Allowed when limited to the connected user, or when all users are asked for and
		/// TRANZIT_PROHLIZENI is held. Otherwise the attempt is logged and rejected.
		/// </summary>
		public DataTable FakturacePoplatkůTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, string tinPříjemce, bool pouzeProPřihlášenéhoUživatele)
		{
			if ((pouzeProPřihlášenéhoUživatele == true) || (!pouzeProPřihlášenéhoUživatele && (oprávněníUživatele.Oprávnění & Oprávnění.TRANZIT_PROHLIZENI) != 0))
			{
				return Páťa.FakturacePoplatkůTcpVydané(počátečníDatum, koncovéDatum, tinPříjemce, 
					(pouzeProPřihlášenéhoUživatele) ? oprávněníUživatele.Id : int.MinValue);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil generovat sestavu fakturace poplatků pro všechny uživatele k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
				throw new ApplicationException("Pro generování sestavy fakturace poplatků pro všechny uživatele musíte mít oprávnění k prohlížení tranzitů v rámci celé firmy. Tato oprávnění bohužel nemáte.");
			}
		}

		/// <summary>
		/// Uses the same rule and user-id choice as the fee report, with filtrEvidence passed
		/// through.
		/// </summary>
		public DataTable EvidenceZálohTcpVydané(DateTime počátečníDatum, DateTime koncovéDatum, int filtrEvidence, bool pouzeProPřihlášenéhoUživatele)
		{
			if ((pouzeProPřihlášenéhoUživatele == true) || (!pouzeProPřihlášenéhoUživatele && (oprávněníUživatele.Oprávnění & Oprávnění.TRANZIT_PROHLIZENI) != 0))
			{
				return Páťa.EvidenceZálohTcpVydané(počátečníDatum, koncovéDatum, filtrEvidence, 
					(pouzeProPřihlášenéhoUživatele) ? oprávněníUživatele.Id : int.MinValue);
			}
			else
			{
				Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil generovat sestavu evidence záloh pro všechny uživatele k čemuž nemá potřebné oprávnění.", LogTypAkce.NEOPRAVNENY_PRISTUP);
				throw new ApplicationException("Pro generování sestavy evidence záloh pro všechny uživatele musíte mít oprávnění k prohlížení tranzitů v rámci celé firmy. Tato oprávnění bohužel nemáte.");
			}
		}
		#endregion

		#region Šablony

		/// <summary>
		/// Logs first, then returns the ToString text of the connected user's exit template.
		/// </summary>
		public string NačtiŠablonuVystup()
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " načítá šablonu výstupu.", LogTypAkce.UPRAVA_ROZHRANI_APLIKACE);
			return Páťa.NačtiŠablonuVystup(oprávněníUživatele.Id).ToString();
		}

		/// <summary>
		/// Parsing with Číselníky happens first, so malformed text throws before anything is saved
		/// or logged. The log entry follows the save.
		/// </summary>
		public void UpravŠablonuVystup(string vystup)
		{
			ZallaDor.Ncts.Klient.Vyvoz.VystupData v = ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(Číselníky, vystup);
			Páťa.UpravŠablonuVystup(v, oprávněníUživatele.Id);
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " upravuje šablonu výstupu.", LogTypAkce.UPRAVA_ROZHRANI_APLIKACE);
		}

		public string NačtiŠablonuVyvoz()
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " načítá šablonu vyvoz.", LogTypAkce.UPRAVA_ROZHRANI_APLIKACE);
			return Páťa.NačtiŠablonuVyvoz(oprávněníUživatele.Id).ToString();
		}

		/// <summary>
		/// The export template is parsed with false as the third argument, the same as in
		/// UpravVyvoz, then saved under the session user's id.
		/// </summary>
		public void UpravŠablonuVyvoz(string strTcp)
		{
			ZallaDor.Ncts.Klient.Vyvoz.VyvozData v = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(Číselníky, strTcp, false);
			Páťa.UpravŠablonuVyvoz(v, oprávněníUživatele.Id);
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " upravuje šablonu vyvozu.", LogTypAkce.UPRAVA_ROZHRANI_LOGISTICKA_SPOLECNOST);
		}

		/// <summary>
		/// Returns the transit template as text for the connected user, after logging the read.
		/// </summary>
		public string NačtiŠablonuTcpVydané()
		{
			Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " načítá šablonu tranzitu vydaného.", LogTypAkce.UPRAVA_ROZHRANI_LOGISTICKA_SPOLECNOST);
			return Páťa.NačtiŠablonuTcpVydané(oprávněníUživatele.Id).ToString();
		}

        /// <summary>
        /// Parse, save, then log, in the same order as the other template updates.
        /// </summary>
        public void UpravŠablonuTcpVydané(string strTcp)
        {
            ZallaDor.Ncts.Klient.Tcp.TcpVydane tv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(Číselníky, strTcp);
            Páťa.UpravŠablonuTcpVydané(tv, oprávněníUživatele.Id);
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " upravuje šablonu tranzitu vydaného.", LogTypAkce.UPRAVA_ROZHRANI_LOGISTICKA_SPOLECNOST);
        }
        #endregion
    }
}
