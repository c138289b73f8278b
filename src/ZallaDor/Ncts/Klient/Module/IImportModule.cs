using System;
using System.Xml;
using System.Data;

using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.Module
{
	/// <summary>
	/// Error raised while importing an external file. It can carry the full path of the file that
	/// failed, so the client can show the short file name and its folder separately.
	/// </summary>
	public class ImportException : System.ApplicationException
	{
		/// <summary>
		/// Full path of the file being imported. It is a public field and stays null when one of
		/// the constructors without a file name is used; both derived properties below depend on
		/// it.
		/// </summary>
		public string PlnýNázevSouboru;

		/// <summary>
		/// Leaves both the message and the file name at their defaults, so ZkrácenýNázevSouboru and
		/// Adresář then return null.
		/// </summary>
		public ImportException()
		{
		}

		/// <summary>
		/// Use this when the failure is not tied to a single file; PlnýNázevSouboru stays null.
		/// </summary>
		public ImportException(string message) : base(message)
		{
		}

		/// <summary>
		/// Use this when the file that failed is known, so the user can be told which one it was.
		/// </summary>
		public ImportException(string message, string plnýNázevSouboru) : base(message)
		{
			PlnýNázevSouboru = plnýNázevSouboru;
		}

        /// <summary>
        /// File name and extension only, taken from PlnýNázevSouboru; for example "C:\In\a.xml"
        /// gives "a.xml".
        /// </summary>
        public string ZkrácenýNázevSouboru
        {
            get
            {
                // Path.GetFileName returns null for a null path. On .NET Framework it throws
                // ArgumentException if the path holds invalid characters, so reading this property
                // can itself throw.
                return System.IO.Path.GetFileName(PlnýNázevSouboru);
            }
        }
        /// <summary>
        /// Folder part of PlnýNázevSouboru; for example "C:\In\a.xml" gives "C:\In".
        /// </summary>
        public string Adresář
        {
            get
            {
                // Path.GetDirectoryName returns null for a null path and for a root such as "C:\".
                // A bare file name with no folder gives an empty string. Callers must handle all
                // of these.
                return System.IO.Path.GetDirectoryName(PlnýNázevSouboru);
            }
        }


		/// <summary>
		/// Keeps the original exception as InnerException, so the cause of a failed read or parse
		/// is not lost. The file name is not set here.
		/// </summary>
		public ImportException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Sets both the failing file and the underlying cause. This is the most informative form
		/// for reporting errors during a bulk import.
		/// </summary>
		public ImportException(string message, string plnýNázevSouboru, System.Exception innerException) : base(message, innerException)
		{
			PlnýNázevSouboru = plnýNázevSouboru;
		}
	}
	
	/// <summary>
	/// <para xml:lang="cs">Rozhraní pro modul, který umí načíst formát z XML do tabulek (zavolat příslušnou obecnou funkci).</para>
	/// <para xml:lang="en">Interface for a module that can load the XML format to tables (call the appropriate general function).</para>
	/// </summary>
	public interface IImportModule
	{
		/// <summary>
		/// <para xml:lang="cs">Popis importovaného formátu.</para>
		/// <para xml:lang="en">Description of the imported format.</para>
		/// </summary>
		string PopisImportovanéhoFormátu { get; }


		/// <summary>
		/// <para xml:lang="cs">Koncovka, které mají mít při importu od tohoto určen soubory.</para>
		/// <para xml:lang="en">This is extension that import files have to have .</para>
		/// </summary>
		string  KoncovkaImportovanéhoFormátu { get;}

		/// <summary>
		/// <para xml:lang="cs">Modul podporuje hromadné zpracování souborů pomocí volání <see cref="Importuj(string[], DataSet, string, string, string, string)"/>. Pokud má hodnotu false, modul funguje jen pro volání <see cref="Importuj(string, DataSet, string, string, string, string)"/>.</para>
		/// <para xml:lang="en">Module supports import of several files by the <see cref="Importuj(string[], DataSet, string, string, string, string)"/> method. If the value is false, the module functions only for the <see cref="Importuj(string, DataSet, string, string, string, string)"/> method.</para>
		/// </summary>
		bool HromadnéZpracování { get; }


		/// <summary>
		/// <para xml:lang="cs">Typ aplikačního objektu, do kterého modul umí klientskou aplikaci NCTS umí importovat data.</para>
		/// <para xml:lang="en">The type of application to NCTS which module can import data.</para>
		/// </summary>
		TypObjektu TypObjektu { get; }


		/// <summary>
		/// <para xml:lang="cs">Funkce provede import z formátu neznámého z jiného menu akcí (v modulu je pevně daný). Funkce vrací pole XML dokumentů v ÚSD formátu, který se zpracují z tohoto menu.</para>
		/// <para xml:lang="en">The function provides data from any source format to transfer specified in the XML file. On return, the function returns an array of XML documents in an internally format of NCTS client.</para>
		/// </summary>
		/// <param name="plnýNázevSouboru">
		/// <para xml:lang="cs">Plný název souboru pro import.</para>
		/// <para xml:lang="en">File name for import.</para>
		/// </param>
		/// <param name="uživatelskéČíselníky">
		/// <para xml:lang="cs">Uživatelské číselníky.</para>
		/// <para xml:lang="en">User dictionaries.</para>
		/// </param>
		/// <param name="jménoUživatele">
		/// <para xml:lang="cs">Jméno uživatele.</para>
		/// <para xml:lang="en">User's name</para>
		/// </param>
		/// <param name="loginUživatele">
		/// <para xml:lang="cs">Login uživatele.</para>
		/// <para xml:lang="en">User's login.</para>
		/// </param>
		/// <param name="pracovištěUživatele">
		/// <para xml:lang="cs">Pracoviště uživatele.</para>
		/// <para xml:lang="en">User's workplace.</para>
		/// </param>
		/// <param name="kódJazykaVyplňování">
		/// <para xml:lang="cs">Kód jazyka pro vyplňování. Pokud je prázdné tak je použít výchozí z .config aplikace.</para>
		/// <para xml:lang="en">The code of the language for filling. If it is empty, then it is used the default a .config applications.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="cs">Vrací pole XML dokumentů v ÚSD formátu, který se zpracují z tohoto menu. Pokud je vrácená hodnota null, skončí proces importu v invokující nabídce, etidu se metodou ReportError nařídí klientské aplikaci rutina, která má dotyčnou chybu ohlásit uživateli.</para>
		/// <para xml:lang="en">Returns an array of XML documents in an internally format of NCTS client. If the value returned is null, the import process to the follow completes, ReportError method instructs the client application procedure to report the error to the user.</para>
		/// </returns>
		XmlDocument Importuj(string plnýNázevSouboru, DataSet uživatelskéČíselníky, string jménoUživatele, string loginUživatele, string pracovištěUživatele, string kódJazykaVyplňování);


		/// <summary>
		/// <para xml:lang="cs">Funkce provede import z formátu neznámého z jiného menu akcí (v modulu je pevně daný). Funkce vrací pole XML dokumentů v ÚSD formátu, který se zpracují z tohoto menu.</para>
		/// <para xml:lang="en">The function provides data from any source format to transfer specified in the XML file. On return, the function returns an array of XML documents in an internally format of NCTS client.</para>
		/// </summary>
		/// <param name="plnýNázevSouboru">
		/// <para xml:lang="cs">Plný název souboru pro import.</para>
		/// <para xml:lang="en">File name for import.</para>
		/// </param>
		/// <param name="uživatelskéČíselníky">
		/// <para xml:lang="cs">Uživatelské číselníky.</para>
		/// <para xml:lang="en">User dictionaries.</para>
		/// </param>
		/// <param name="jménoUživatele">
		/// <para xml:lang="cs">Jméno uživatele.</para>
		/// <para xml:lang="en">User's name</para>
		/// </param>
		/// <param name="loginUživatele">
		/// <para xml:lang="cs">Login uživatele.</para>
		/// <para xml:lang="en">User's login.</para>
		/// </param>
		/// <param name="pracovištěUživatele">
		/// <para xml:lang="cs">Pracoviště uživatele.</para>
		/// <para xml:lang="en">User's workplace.</para>
		/// </param>
		/// <param name="kódJazykaVyplňování">
		/// <para xml:lang="cs">Kód jazyka pro vyplňování. Pokud je prázdné tak je použít výchozí z .config aplikace.</para>
		/// <para xml:lang="en">The code of the language for filling. If it is empty, then it is used the default a .config applications.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="cs">Vrací pole XML dokumentů v ÚSD formátu, který se zpracují z tohoto menu. Pokud je vrácená hodnota null, skončí proces importu v invokující nabídce, etidu se metodou ReportError nařídí klientské aplikaci rutina, která má dotyčnou chybu ohlásit uživateli.</para>
		/// <para xml:lang="en">Returns an array of XML documents in an internally format of NCTS client. If the value returned is null, the import process to the follow completes, ReportError method instructs the client application procedure to report the error to the user.</para>
		/// </returns>
		XmlDocument[] Importuj(string[] plnýNázevSouboru, DataSet uživatelskéČíselníky, string jménoUživatele, string loginUživatele, string pracovištěUživatele, string kódJazykaVyplňování);

        /// <summary>
        /// <para xml:lang="cs">Verze knihovny</para>
        /// <para xml:lang="en">Version of the library</para>
        /// </summary>
        string VerzeKnihovny { get; }

	}
}
