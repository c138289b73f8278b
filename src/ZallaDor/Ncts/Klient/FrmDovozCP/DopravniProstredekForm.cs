/*
 * A dialog for entering a transport means: an identity text, which the box upper-cases and limits
 * to 27 characters, plus a country code chosen from a combo. Every constructor builds the controls
 * and then passes its prefilled values to InitData. When the transport mode starts with '2', the
 * country combo is emptied and disabled; otherwise it lists the "zeme_d" rows sorted by name. The
 * identity box's Validating handler keeps focus there until the text holds only letters and
 * digits.
 */
#pragma warning disable 1591
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using DevExpress.XtraEditors;

	public partial class DopravniProstredekForm : XtraForm
	{
		private ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

		public DopravniProstredekForm(Ciselniky cis, string druhDopravy)
		{
			InitializeComponent();
			// A new entry starts with the country preselected as "CZ".
			this.InitData(cis, druhDopravy, null, "CZ");
		}

		public DopravniProstredekForm(Ciselniky cis, QSPV qspv, string druhDopravy)
		{
			InitializeComponent();
			this.InitData(cis, druhDopravy, qspv.QSPV01, qspv.QSPV02);
		}

		public DopravniProstredekForm(Ciselniky cis, HDOPRH hdoprh, string druhDopravy)
		{
			InitializeComponent();
			this.InitData(cis, druhDopravy, hdoprh.HDOPRH01N, hdoprh.HDOPRH02N);
		}

		public DopravniProstredekForm(Ciselniky cis, string prostredek, string zeme)
		{
			InitializeComponent();
			// Passing an empty mode makes InitData show the country list.
			this.InitData(cis, "", prostredek, zeme);
		}
        
		private void InitData(Ciselniky cis, string druhDopravy, string totožnost, string státníPříslušnost)
		{
			cmbStatniPrislusnost.Properties.PopupWidth = 250;
			cmbStatniPrislusnost.PřidejSloupec("ZEME", 50, "Kód země");
			cmbStatniPrislusnost.PřidejSloupec("POPIS", 150, "Název země");

			// For example, "20" disables the combo, while "", "3" or " 2" bind the list, because
			// the first character is tested untrimmed.
			if((druhDopravy != null) && (druhDopravy.Trim().Length > 0) && (druhDopravy[0] == '2'))
			{
				this.txtTotoznost.Text = totožnost == null ? "" : totožnost;
				this.cmbStatniPrislusnost.EditValue = "";
				this.cmbStatniPrislusnost.Enabled = false;
			}
			else
			{
				this.txtTotoznost.Text = totožnost == null ? "" : totožnost;
				this.cmbStatniPrislusnost.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["zeme_d"], new string[]{"ZEME", "POPIS"}, null, false), "", "POPIS ASC", DataViewRowState.CurrentRows);
				this.cmbStatniPrislusnost.DisplayMember = "ZEME";
				this.cmbStatniPrislusnost.ValueMember = "ZEME";
				this.cmbStatniPrislusnost.SelectedValue = státníPříslušnost == null ? "" : státníPříslušnost;
			}
		}

		private void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				// Empty text skips the loop and clears the error. Lower-case letters pass this
				// check, though upper-casing on the box converts what is typed.
				foreach(Char c in ((TextEdit) sender).Text.ToCharArray())
				{
					// Only Latin letters without diacritics and the digits 0-9 are accepted,
					// as the message states.
					if(!((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9')))
						throw new Exception();
				}

				this.errProvider.SetError((TextEdit) sender, "");
			}
			catch
			{
				// Cancelling keeps focus in the box, and the selected text lets the user retype it
				// at once.
				ea.Cancel = true;
				((TextEdit) sender).SelectAll();
				this.errProvider.SetError((TextEdit) sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
			}
		}
	}
}
#pragma warning restore 1591
