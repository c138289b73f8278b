using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient.Frm
{
	/// <summary>
	/// List dialog over the user's own guarantee table "ucsZajisteni". Add, edit and delete go
	/// through the server connection (FormZajisteni edits one guarantee), then reload the table
	/// and refill the list.
	/// </summary>
	public class FormZajisteniSeznam : global::CommonForms.XtraUzivatelskyCiselnikForm
	{
		private IAppServerConnection _páťa;
		private Ciselniky _číselníky;
		private DataSet _uživatelskéČíselníky;

		/// <summary>
		/// vlastnost obsahující vybrané zajištění; bez výběru nebo bez řádku v tabulce je null
		/// </summary>
		public Zajištění VybraneZajisteni
		{
			get
			{
				if (VybranéId == -1)
				{
					return null;
				}
				DataRow[] řs = _uživatelskéČíselníky.Tables["ucsZajisteni"].Select("Id = " + VybranéId.ToString());
				if (řs.Length == 0)
				{
					return null;
				}
				Zajištění zaj = new Zajištění(VybranéId);
				zaj.Typ = řs[0]["Typ"].ToString();
				zaj.ReferenčníČíslo = řs[0]["ReferencniCislo"].ToString();
				zaj.JinéOznačení = řs[0]["JineOznaceni"].ToString();
				zaj.NeplatíProES = řs[0]["NeplatiProES"].ToString() == "Ano";
				if (řs[0]["MaximalniVyse"] != DBNull.Value)
				{
					zaj.MaximálníVýše = (DesetinneCislo)(decimal)řs[0]["MaximalniVyse"];
				}
				zaj.Poznámka = řs[0]["Poznamka"].ToString();
				zaj.PřístupovýKód = řs[0]["PristupovyKod"].ToString();
				zaj.NeplatíProStátyString = řs[0]["NeplatiProStaty"].ToString();
				zaj.Pracoviste = řs[0]["Pracoviste"].ToString();
				return zaj;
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

		public FormZajisteniSeznam(IAppServerConnection páťa, Ciselniky číselníky, DataSet uživatelskéČíselníky, bool výběrNaEnter)
			: base(výběrNaEnter, false)
		{
			_páťa = páťa;
			_číselníky = číselníky;
			// A caller without the user's code lists at hand (FormGuaranteeReference) passes null: they are read whole here,
			// as the editors read them at start.
			_uživatelskéČíselníky = uživatelskéČíselníky ?? páťa.NačtiUživatelskéČíselníky();

			_páťa.NačtiUživatelskéČíselníky("ucsZajisteni", ref _uživatelskéČíselníky);
			PřidejSloupec("ReferencniCislo", "Referenční číslo", 0, 0);
			PřidejSloupec("JineOznaceni", "Jiné označení", 1, 0);
			PřidejSloupec("Poznamka", "Poznámka", 2, 0);
			PřidejSloupec("TypNazev", "Typ", 3, 0);
			PřidejSloupec("MaximalniVyse", "Výše záruky", 4, 0);
			PřidejSloupec("NeplatiProES", "Neplatí pro ES", 5, 0);
			PřidejSloupec("NeplatiProStaty", "Neplatí pro státy", 6, 0);
			PřidejSloupec("Pracoviste", "Pracoviště", 7, 0);
			NaplňSeznam(_uživatelskéČíselníky.Tables["ucsZajisteni"]);

			// Rows without a workplace show to everyone, rows with one only to users of that
			// workplace; a user with no workplace sees every row.
			if (_páťa.Uživatel.Pracoviště != null && _páťa.Uživatel.Pracoviště.Length > 0)
			{
				Seznam.ActiveFilterString = "[Pracoviste] Is null OR [Pracoviste] ='' OR [Pracoviste] = '" + _páťa.Uživatel.Pracoviště.Replace("'", "''") + "'";
			}
			Text = "Uživatelský číselník zajištění";
		}

		/// <summary>
		/// Reloads both guarantee tables after a change; only "ucsZajisteni" feeds this list.
		/// </summary>
		private void ObnovSeznam(int id)
		{
			_páťa.NačtiUživatelskéČíselníky("ucsZajisteni", ref _uživatelskéČíselníky);
			_páťa.NačtiUživatelskéČíselníky("ucsZajisteniVse", ref _uživatelskéČíselníky);
			NaplňSeznam(_uživatelskéČíselníky.Tables["ucsZajisteni"], id);
			Seznam.Focus();
		}

		protected override void OnPřidatClick(object sender, EventArgs ea)
		{
			base.OnPřidatClick(sender, ea);
			FormZajisteni form = new FormZajisteni(_číselníky);
			form.Icon = Icon;
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				int id = _páťa.PřidejZajištění(form.Zajištění);
				ObnovSeznam(id);
			}
			form.Dispose();
		}

		protected override void OnUpravitClick(object sender, EventArgs ea)
		{
			base.OnUpravitClick(sender, ea);
			if (VybranéId == -1)
			{
				return;
			}
			int id = VybranéId;
			FormZajisteni form = new FormZajisteni(_číselníky);
			form.Icon = Icon;
			form.Zajištění = VybraneZajisteni;
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				// Id is read-only, so the saved object takes the selected id, the dialog fields and the stored flags.
				Zajištění upravené = form.Zajištění;
				Zajištění zaj = new Zajištění(id);
				zaj.Typ = upravené.Typ;
				zaj.ReferenčníČíslo = upravené.ReferenčníČíslo;
				zaj.JinéOznačení = upravené.JinéOznačení;
				zaj.MaximálníVýše = upravené.MaximálníVýše;
				zaj.PřístupovýKód = upravené.PřístupovýKód;
				zaj.Poznámka = upravené.Poznámka;
				zaj.Pracoviste = upravené.Pracoviste;
				zaj.VariabilniSymbol = upravené.VariabilniSymbol;
				zaj.NeplatíProES = VybraneZajisteni.NeplatíProES;
				zaj.NeplatíProStátyString = VybraneZajisteni.NeplatíProStátyString;
				_páťa.UpravZajištění(zaj);
				ObnovSeznam(id);
			}
			form.Dispose();
		}

		protected override void OnSmazatClick(object sender, EventArgs ea)
		{
			base.OnSmazatClick(sender, ea);
			if (VybranéId == -1)
			{
				return;
			}
			if (XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam?", "Potvrzení", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				_páťa.SmažZajištění(VybranéId);
				ObnovSeznam(-1);
			}
		}
	}
}
