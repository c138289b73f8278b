using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Frm
{
	/// <summary>
	/// Adresář: list dialog over the user's address book "v_Adresar". Add, edit, delete and import
	/// go through the server connection, then reload the table and refill the list.
	/// </summary>
	public class AdresarForm : global::CommonForms.XtraUzivatelskyCiselnikForm
	{
		private IAppServerConnection _páťa;
		private Ciselniky _číselníky;
		private DataSet _uživatelskéČíselníky;

		/// <summary>
		/// vlastnost obsahující vybranou adresu.
		/// <remarks>
		/// získá se dohledáním z tabulky v_Adresar podle vybraného Id; bez výběru je null
		/// </remarks>
		/// </summary>
		public Adresa VybranáAdresa
		{
			get
			{
				if (VybranéId == -1)
				{
					return null;
				}
				DataRow[] řádky = _uživatelskéČíselníky.Tables["v_Adresar"].Select("Id = " + VybranéId.ToString());
				if (řádky.Length == 0)
				{
					return null;
				}
				DataRow r = řádky[0];
				Adresa a = new Adresa();
				a.Id = VybranéId;
				a.NázevJméno = r["NazevJmeno"].ToString();
				a.Ulice = r["Ulice"] != DBNull.Value ? r["Ulice"].ToString() : null;
				a.PSČ = r["PSC"] != DBNull.Value ? r["PSC"].ToString() : null;
				a.Město = r["Mesto"] != DBNull.Value ? r["Mesto"].ToString() : null;
				a.Stát = r["Stat"] != DBNull.Value ? r["Stat"].ToString() : null;
				a.TIN = r["TIN"] != DBNull.Value ? r["TIN"].ToString() : null;
				a.DIC = r["DIC"] != DBNull.Value ? r["DIC"].ToString() : null;
				a.Tel = r["Tel"] != DBNull.Value ? r["Tel"].ToString() : null;
				a.Fax = r["Fax"] != DBNull.Value ? r["Fax"].ToString() : null;
				a.Email = r["Email"] != DBNull.Value ? r["Email"].ToString() : null;
				a.Pozn = r["Pozn"] != DBNull.Value ? r["Pozn"].ToString() : null;
				a.PocitatZDPH = r["PocitatZDPH"] != DBNull.Value ? (bool)r["PocitatZDPH"] : false;
				a.PocitatVDPH = r["PocitatVDPH"] != DBNull.Value ? (bool)r["PocitatVDPH"] : false;
				a.Osoba = r["Osoba"] != DBNull.Value ? r["Osoba"].ToString() : null;
				return a;
			}
		}

		/// <summary>
		/// vlastnost obsahující načtené tabulky uživatelských číselníků
		/// </summary>
		public DataSet UživatelskéČíselníky
		{
			get { return _uživatelskéČíselníky; }
			set { _uživatelskéČíselníky = value; }
		}

		public AdresarForm(IAppServerConnection páťa, Ciselniky číselníky, DataSet uživatelskéČíselníky, bool výběrNaEnter)
			: base(výběrNaEnter, true)
		{
			_páťa = páťa;
			_číselníky = číselníky;
			_uživatelskéČíselníky = uživatelskéČíselníky;

			_páťa.NačtiUživatelskéČíselníky("v_Adresar", ref _uživatelskéČíselníky);
			PřidejSloupec("NazevJmeno", "Název / Jméno", 0, 0);
			PřidejSloupec("Ulice", "Ulice", 1, 0);
			PřidejSloupec("PSC", "PSČ", 2, 0);
			PřidejSloupec("Mesto", "Město", 3, 0);
			PřidejSloupec("Stat", "Stát", 4, 0);
			PřidejSloupec("TIN", "TIN", 5, 0);
			PřidejSloupec("Osoba", "Kontaktní osoba", 6, 0);
			NaplňSeznam(_uživatelskéČíselníky.Tables["v_Adresar"]);

			Text = "Adresář";
		}

		/// <summary>
		/// Zkrátí název, ulici a město na 35 znaků; mění a vrací tutéž instanci, null zůstává.
		/// </summary>
		public Adresa ZkratAdresu(Adresa a)
		{
			if (a == null) return null;
			a.NázevJméno = Zkrať(a.NázevJméno, 35);
			a.Ulice = Zkrať(a.Ulice, 35);
			a.Město = Zkrať(a.Město, 35);
			return a;
		}

		/// <summary>
		/// Zkrátí adresu na délky prvků zpráv V2 (název a ulice 70, PSČ 17, město 35, TIN 17,
		/// kontaktní osoba 70, telefon 35, e-mail 256); mění a vrací tutéž instanci.
		/// </summary>
		public Adresa TruncateV2(Adresa a)
		{
			if (a == null) return null;
			a.NázevJméno = Zkrať(a.NázevJméno, 70);
			a.Ulice = Zkrať(a.Ulice, 70);
			a.PSČ = Zkrať(a.PSČ, 17);
			a.Město = Zkrať(a.Město, 35);
			a.TIN = Zkrať(a.TIN, 17);
			a.Osoba = Zkrať(a.Osoba, 70);
			a.Tel = Zkrať(a.Tel, 35);
			a.Email = Zkrať(a.Email, 256);
			return a;
		}

		private static string Zkrať(string s, int délka)
		{
			return s != null && s.Length > délka ? s.Substring(0, délka) : s;
		}

		protected override void OnPřidatClick(object sender, EventArgs ea)
		{
			base.OnPřidatClick(sender, ea);
			AdresaForm af = new AdresaForm(_číselníky);
			af.Icon = this.Icon;
			if (af.ShowDialog() == DialogResult.OK)
			{
				// The server assigns the new Id through the ref parameter; the list then
				// reselects the new row by it.
				Adresa a = af.Adresa;
				_páťa.PřidejAdresu(ref a);
				_páťa.NačtiUživatelskéČíselníky("v_Adresar", ref _uživatelskéČíselníky);
				NaplňSeznam(_uživatelskéČíselníky.Tables["v_Adresar"], a.Id);
				Seznam.Focus();
				// "Uložit a použít" picks the new address at once.
				if (af.ApplyImmediately)
				{
					DialogResult = DialogResult.OK;
				}
			}
			af.Dispose();
		}

		protected override void OnUpravitClick(object sender, EventArgs ea)
		{
			base.OnUpravitClick(sender, ea);
			Adresa původní = VybranáAdresa;
			if (původní == null) return;
			AdresaForm af = new AdresaForm(_číselníky);
			af.Icon = this.Icon;
			af.Adresa = původní;
			if (af.ShowDialog() == DialogResult.OK)
			{
				Adresa a = af.Adresa;
				a.Id = původní.Id;
				_páťa.UpravAdresu(a);
				_páťa.NačtiUživatelskéČíselníky("v_Adresar", ref _uživatelskéČíselníky);
				NaplňSeznam(_uživatelskéČíselníky.Tables["v_Adresar"], a.Id);
				Seznam.Focus();
				if (af.ApplyImmediately)
				{
					DialogResult = DialogResult.OK;
				}
			}
			af.Dispose();
		}

		protected override void OnSmazatClick(object sender, EventArgs ea)
		{
			base.OnSmazatClick(sender, ea);
			if (VybranéId == -1) return;
			if (XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam?", "Potvrzení", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				_páťa.SmažAdresu(VybranéId);
				_páťa.NačtiUživatelskéČíselníky("v_Adresar", ref _uživatelskéČíselníky);
				NaplňSeznam(_uživatelskéČíselníky.Tables["v_Adresar"]);
				Seznam.Focus();
			}
		}

		/// <summary>
		/// Imports the addresses of an XML file (ImportAdres) and stores them all at once.
		/// </summary>
		protected override void OnImportClick(object sender, EventArgs ea)
		{
			base.OnImportClick(sender, ea);
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = "XML soubory (*.xml)|*.xml|Všechny soubory (*.*)|*.*";
				if (ofd.ShowDialog(this) != DialogResult.OK) return;

				ImportAdres import = new ImportAdres();
				string výsledek = import.ImportujSoubor(ofd.FileName);
				if (import.ImportovanéAdresy.Count > 0)
				{
					Adresa[] adresy = (Adresa[])import.ImportovanéAdresy.ToArray(typeof(Adresa));
					_páťa.PřidejAdresy(ref adresy);
					_páťa.NačtiUživatelskéČíselníky("v_Adresar", ref _uživatelskéČíselníky);
					NaplňSeznam(_uživatelskéČíselníky.Tables["v_Adresar"]);
				}
				XtraMessageBox.Show(výsledek, "Import adres", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
