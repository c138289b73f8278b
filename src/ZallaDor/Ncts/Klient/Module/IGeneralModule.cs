using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZallaDor.Ncts.Klient;
using NCTS_TransitModel;

namespace ZallaDor.Ncts.Klient.Module
{
	/// <summary>
	/// <para xml:lang="cs">Rozhraní pro obecný modul.</para>
	/// <para xml:lang="en">Interface for general module.</para>
	/// </summary>
	public interface IGeneralModule
	{
		/// <summary>
		/// <para xml:lang="cs">Popis akce, kterou modul provádí, pro zobrazení v nabídce Akce.</para>
		/// <para xml:lang="en">Description of the action the module performs, for display in the Action menu.</para>
		/// </summary>
		string Popis { get; }

		/// <summary>
		/// <para xml:lang="cs">Obrázek pro zobrazení v nabídce Akce.</para>
		/// <para xml:lang="en">Image to display in the Action menu.</para>
		/// </summary>
		Bitmap Obrázek { get; }

		/// <summary>
		/// <para xml:lang="cs">Typ aplikačního objektu (např. Tranzit, Tranzitní hlášení), ve kterém lze modul provést.</para>
		/// <para xml:lang="en">The type of application object (for example, Transit, Transit reports) in which the module execution.</para>
		/// </summary>
		TypObjektu TypObjektu { get; }


		/// <summary>
		/// <para xml:lang="cs">Provede akci modulu.</para>
		/// <para xml:lang="en">Perform a module action.</para>
		/// </summary>
		/// <param name="appServer">
		/// <para xml:lang="cs">Spojení s aplikačním serverem.</para>
		/// <para xml:lang="en">Attachment to an application server.</para>
		/// </param>
		/// <param name="číselníky">
		/// <para xml:lang="cs">Číselníky.</para>
		/// <para xml:lang="en">Dictionaries.</para>
		/// </param>
		/// <param name="uživatelskéČíselníky">
		/// <para xml:lang="cs">Uživatelské číselníky.</para>
		/// <para xml:lang="en">User dictionaries.</para>
		/// </param>
		/// <param name="hlavníFormulář">
		/// <para xml:lang="cs">Hlavní formulář aplikace.</para>
		/// <para xml:lang="en">Main form.</para>
		/// </param>
		/// <param name="dokladId">
		/// <para xml:lang="cs">Identifikátor dokladu.</para>
		/// <para xml:lang="en">Document ID.</para>
		/// </param>
		void ObecnáFunkce(IAppServerConnection appServer, Ciselniky číselníky, DataSet uživatelskéČíselníky, Form hlavníFormulář, int dokladId);
	}
}
