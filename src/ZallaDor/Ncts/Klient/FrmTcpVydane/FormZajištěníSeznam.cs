/*
 * Lists the rows of the user codebook table "ucsZajisteni" and lets the user add, edit and delete
 * them through the server connection. The constructor loads the table, defines the columns, fills
 * the list and may filter it by the user's workplace. Each change goes to the server first. Then
 * both "ucsZajisteni" and "ucsZajisteniVse" are reloaded into the shared DataSet and the list is
 * refilled. VybranéZajištění rebuilds a Zajištění from the selected row each time it is read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SourceGrid;

using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Frm;
using FormZajištění = ZallaDor.Ncts.Klient.Frm.FormZajisteni;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public class FormZajištěníSeznam : global::CommonForms.XtraUzivatelskyCiselnikForm
	{
		private IAppServerConnection _páťa;
		private Ciselniky _číselníky;
		/// <summary>
		/// Passed by ref to each reload, so the connection may replace the instance; the property
		/// returns whichever one is current.
		/// </summary>
		private System.Data.DataSet _uživatelskéČíselníky;

		public Zajištění VybranéZajištění 
		{
			get
			{
				if (VybranéId == -1)
				{
					return null;
				}
				// Filters by id, e.g. "Id = 12". An id missing from the table gives null at the
				// end.
				System.Data.DataRow [] řs = _uživatelskéČíselníky.Tables["ucsZajisteni"].Select("Id = " + VybranéId.ToString());
				if (řs.Length > 0)
				{
					Zajištění zaj = new Zajištění(VybranéId);
					zaj.Typ = řs[0]["Typ"].ToString();
					zaj.ReferenčníČíslo = řs[0]["ReferencniCislo"].ToString();
					zaj.JinéOznačení = řs[0]["JineOznaceni"].ToString();
					// Only the exact text "Ano" gives true. Anything else gives false, including
					// DBNull, which prints as empty.
					zaj.NeplatíProES = řs[0]["NeplatiProES"].ToString() == "Ano" ? true : false;
					if (řs[0]["MaximalniVyse"] != System.DBNull.Value)
					{
						// A non-null value must be a boxed decimal, since unboxing to any other
						// type throws InvalidCastException. A null leaves the default amount.
						zaj.MaximálníVýše = (DesetinneCislo)(decimal)řs[0]["MaximalniVyse"];
					}
					zaj.Poznámka = řs[0]["Poznamka"].ToString();
					zaj.PřístupovýKód = řs[0]["PristupovyKod"].ToString();
					zaj.NeplatíProStátyString = řs[0]["NeplatiProStaty"].ToString();
                    zaj.Pracoviste = řs[0]["Pracoviste"].ToString();
					return zaj;
				}
				return null;
			}
		}

		public System.Data.DataSet UživatelskéČíselníky
		{
			get { return _uživatelskéČíselníky; }
			set { _uživatelskéČíselníky = value; }
		}

		public FormZajištěníSeznam(IAppServerConnection páťa, Ciselniky číselníky, System.Data.DataSet uživatelskéČíselníky, bool výběrNaEnter) : base(výběrNaEnter, false)
		{
			_páťa = páťa;
			_číselníky = číselníky;
			_uživatelskéČíselníky = uživatelskéČíselníky;

			// The table is refreshed from the server before the columns and rows are built.
			_páťa.NačtiUživatelskéČíselníky("ucsZajisteni", ref _uživatelskéČíselníky);
			PřidejSloupec("ReferencniCislo", "Referenční číslo", 0, 0);
			PřidejSloupec("JineOznaceni", "Jiné označení", 1, 0);
			PřidejSloupec("Poznamka", "Poznámka", 2, 0);
			PřidejSloupec("TypNazev", "Typ", 3, 0);
			PřidejSloupec("MaximalniVyse", "Výše záruky", 4, 0);
			PřidejSloupec("NeplatiProES", "Neplatí pro ES", 5, 0);
			PřidejSloupec("NeplatiProStaty", "Neplatí pro státy", 6, 0);
            PřidejSloupec("Pracoviste", "Pracoviste", 7, 0);
			NaplňSeznam(_uživatelskéČíselníky.Tables["ucsZajisteni"]);

			// With a workplace such as "A1", only rows whose Pracoviste is null, empty or "A1"
			// stay visible. Without a workplace, all rows show.
			if(_páťa.Uživatel.Pracoviště != null && _páťa.Uživatel.Pracoviště.Length > 0)
				Seznam.ActiveFilterString = "[Pracoviste] Is null OR [Pracoviste] ='' OR [Pracoviste] = '"+ _páťa.Uživatel.Pracoviště +"'";
			this.Text = "Uživatelský číselník zajištění";
		}

		protected override void OnPřidatClick(object sender, EventArgs ea)
		{
			base.OnPřidatClick (sender, ea);

			FormZajištění form = new FormZajištění(_číselníky);
			form.Icon = Icon;
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				// The new record's id is passed to the refill below so that its row gets selected.
				int id = _páťa.PřidejZajištění(form.Zajištění);
				_páťa.NačtiUživatelskéČíselníky("ucsZajisteni", ref _uživatelskéČíselníky);

				_páťa.NačtiUživatelskéČíselníky("ucsZajisteniVse", ref _uživatelskéČíselníky);

				NaplňSeznam(_uživatelskéČíselníky.Tables["ucsZajisteni"], id);
				Seznam.Focus();
			}
			form.Dispose();
		}

		protected override void OnUpravitClick(object sender, EventArgs ea)
		{
			base.OnUpravitClick (sender, ea);
			if (VybranéId == -1)
			{
				return;
			}

			FormZajištění form = new FormZajištění(_číselníky);
			form.Icon = Icon;
			form.Zajištění = VybranéZajištění;
			
			if (form.ShowDialog(this) == DialogResult.OK)
			{
				// The saved object takes the selected id, the dialog fields and the stored flags copied below.
				Zajištění zaj = new Zajištění(VybranéId);
				zaj.Typ = form.Typ;
				zaj.ReferenčníČíslo = form.ReferenčníČíslo;
				zaj.JinéOznačení = form.JinéOznačení;
				zaj.MaximálníVýše = form.MaximálníVýše;
				zaj.PřístupovýKód = form.PřístupovýKód;
				zaj.Poznámka = form.Poznámka;
                zaj.Pracoviste = form.Pracoviste;
				// These two values are copied from the stored row, not read from the dialog.
				zaj.NeplatíProES = VybranéZajištění.NeplatíProES;
				zaj.NeplatíProStátyString = VybranéZajištění.NeplatíProStátyString;

				_páťa.UpravZajištění(zaj);

				_páťa.NačtiUživatelskéČíselníky("ucsZajisteni", ref _uživatelskéČíselníky);

				_páťa.NačtiUživatelskéČíselníky("ucsZajisteniVse", ref _uživatelskéČíselníky);

				// VybranéId still names the edited record because the list has not been refilled
				// yet, so the same row is selected again.
				NaplňSeznam(_uživatelskéČíselníky.Tables["ucsZajisteni"], VybranéId);
				Seznam.Focus();
			}
			form.Dispose();
		}

		protected override void OnSmazatClick(object sender, EventArgs ea)
		{
			base.OnSmazatClick (sender, ea);
			if (VybranéId == -1)
			{
				return;
			}
			if (XtraMessageBox.Show("Chcete opravdu smazat vybraný záznam?", "Potvrzení", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				_páťa.SmažZajištění(VybranéId);
				_páťa.NačtiUživatelskéČíselníky("ucsZajisteni", ref _uživatelskéČíselníky);

				_páťa.NačtiUživatelskéČíselníky("ucsZajisteniVse", ref _uživatelskéČíselníky);

				// Refilled with no id, because the deleted record can no longer be selected.
				NaplňSeznam(_uživatelskéČíselníky.Tables["ucsZajisteni"]);
				Seznam.Focus();
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// btnPoužít
			// 
			this.btnPoužít.Location = new System.Drawing.Point(709, 306);
			// 
			// btnStorno
			// 
			this.btnStorno.Location = new System.Drawing.Point(790, 306);
			// 
			// FormZajištěníSeznam
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(811, 282);
			this.Name = "FormZajištěníSeznam";
			this.ResumeLayout(false);

		}
	}
}
