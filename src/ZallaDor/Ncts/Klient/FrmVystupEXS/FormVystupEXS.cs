/*
 * Edits one exit summary declaration: header text fields plus a grid of goods items backed by an
 * in-memory table. A constructor either starts an empty VystupEXS or parses the one the server
 * returns for an id. UpdateControls copies the object into the editors and UpdateVystupEXS copies
 * them back. Saving sends the serialized object, replaces it with the parsed reply and notifies
 * the owner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vystup_EXS;

namespace ZallaDor.Ncts.Klient.FrmVystupEXS
{
	/// <summary>
	/// Formulář výstupního souhrnného prohlášení (VýstupEXS, modul VystupEXS): název, poznámka, celní úřad výstupu
	/// a podání a položky zboží (zbožový kód, textové označení, hrubá hmotnost). Uložení jde přes aplikační server
	/// (VlozVystupEXS / UpravVystupEXS) ve stavu Pořizováno; kontrolér modulu se o uložení a zavření dozví
	/// přes DocumentSavedOrClosed.
	/// </summary>
	public class FormVystupEXS : PostLineBaseForm
	{
		public VystupEXS vystupEXS;
		private IAppServerConnection páťa;
		private Ciselniky cis;
		private string status;
		/// <summary>
		/// Grid source with columns G01, GZB01, G04 and G06 in that order, and InitializeComponent
		/// matches grid columns to it by index.
		/// </summary>
		private DataTable dtPolozky;
		private TextEdit txtNazev, txtPoznamka, txtCOEXIT01, txtCOLODG01;
		private DevExpress.XtraGrid.GridControl gridPolozky;
		private DevExpress.XtraGrid.Views.Grid.GridView gvPolozky;
		private SimpleButton btnUlozit, btnZavrit;

		public FormVystupEXS(IAppServerConnection páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form mainForm, string status)
			: this(páťa, cis, status, new VystupEXS(cis))
		{
		}

		public FormVystupEXS(IAppServerConnection páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form mainForm, int id, string status)
			: this(páťa, cis, status, VystupEXS.Parse(cis, páťa.NactiVystupEXS(id)))
		{
		}

		private FormVystupEXS(IAppServerConnection páťa, Ciselniky cis, string status, VystupEXS vystupEXS)
		{
			this.páťa = páťa;
			this.cis = cis;
			this.status = status;
			this.vystupEXS = vystupEXS;
			InitializeComponent();
			UpdateControls();
		}

		private void UpdateControls()
		{
			txtNazev.Text = vystupEXS.Nazev;
			txtPoznamka.Text = vystupEXS.Poznamka;
			txtCOEXIT01.Text = vystupEXS.COEXIT01;
			txtCOLODG01.Text = vystupEXS.COLODG01;
			dtPolozky.Rows.Clear();
			foreach (G g in vystupEXS.G)
				dtPolozky.Rows.Add(g.G01.IsSet ? (object)(long)g.G01 : DBNull.Value, g.GZB01, g.G04, g.G06.IsSet ? (object)(decimal)g.G06 : DBNull.Value);
		}

		private void UpdateVystupEXS()
		{
			// Commits an edit still open in a grid cell so the last typed value reaches dtPolozky
			// before it is read.
			gvPolozky.CloseEditor();
			gvPolozky.UpdateCurrentRow();
			vystupEXS.Nazev = Hodnota(txtNazev);
			vystupEXS.Poznamka = Hodnota(txtPoznamka);
			vystupEXS.COEXIT01 = Hodnota(txtCOEXIT01);
			vystupEXS.COLODG01 = Hodnota(txtCOLODG01);
			vystupEXS.G.Clear();
			foreach (DataRow row in dtPolozky.Rows)
			{
				// Deleted rows are tested first, since reading fields of a deleted row throws.
				// Rows with no code, text or weight are dropped.
				if (row.RowState == DataRowState.Deleted || (row.IsNull("GZB01") && row.IsNull("G04") && row.IsNull("G06")))
					continue;
				G g = new G();
				// Items are renumbered from 1 in grid order, so rows A, empty, B become items 1
				// and 2.
				g.G01 = vystupEXS.G.Count + 1;
				g.GZB01 = row["GZB01"] as string;
				g.G04 = row["G04"] as string;
				g.G06 = row["G06"] == DBNull.Value ? new DesetinneCislo() : new DesetinneCislo(Convert.ToDecimal(row["G06"]));
				vystupEXS.G.Add(g);
			}
			vystupEXS.H43 = vystupEXS.G.Count;
			vystupEXS.SetH44H45();
		}

		/// <summary>
		/// Trims the text and maps empty or whitespace-only input to null, so "  ab " gives "ab".
		/// </summary>
		private static string Hodnota(TextEdit t)
		{
			return t.Text == null || t.Text.Trim().Length == 0 ? null : t.Text.Trim();
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// A stored record with no Status, opened with status "D", is refused before anything
			// is read from the form.
			if (vystupEXS.Status == null && this.status == "D" && vystupEXS.Id.IsSet)
			{
				XtraMessageBox.Show("Tento výstupEXS nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			UpdateVystupEXS();
			vystupEXS.Stav = VystupEXSStav.Porizovano;
			if (!vystupEXS.Id.IsSet)
				vystupEXS.Status = status;
			// The reply is parsed back into vystupEXS, so an id assigned on insert is set and the
			// next save takes the update path.
			if (vystupEXS.Id.IsSet)
				vystupEXS = VystupEXS.Parse(cis, páťa.UpravVystupEXS(vystupEXS.ToString()));
			else
				vystupEXS = VystupEXS.Parse(cis, páťa.VlozVystupEXS(vystupEXS.ToString()));
			UpdateControls();
			OnDocumentSavedOrClosed((int)vystupEXS.Id, false);
		}

		private void btnZavrit_Click(object sender, EventArgs e)
		{
			Close();
			// Only a record saved at least once is reported to the owner as closed.
			if (vystupEXS.Id.IsSet)
				OnDocumentSavedOrClosed((int)vystupEXS.Id, true);
		}

		private TextEdit Pole(string popis, int x, int y, int šířka)
		{
			LabelControl lbl = new LabelControl();
			lbl.Text = popis;
			lbl.Location = new System.Drawing.Point(x, y + 3);
			TextEdit txt = new TextEdit();
			txt.Location = new System.Drawing.Point(x + 130, y);
			txt.Size = new System.Drawing.Size(šířka, 20);
			Controls.Add(lbl);
			Controls.Add(txt);
			return txt;
		}

		/// <summary>
		/// The item-number column is read-only (AllowEdit only for i &gt; 0) because saving
		/// renumbers items.
		/// </summary>
		private void InitializeComponent()
		{
			ClientSize = new System.Drawing.Size(624, 384);
			txtNazev = Pole("Název", 12, 12, 250);
			txtPoznamka = Pole("Poznámka", 12, 38, 250);
			txtCOEXIT01 = Pole("CÚ výstupu", 12, 64, 100);
			txtCOLODG01 = Pole("CÚ podání", 12, 90, 100);

			dtPolozky = new DataTable("G");
			dtPolozky.Columns.Add("G01", typeof(long));
			dtPolozky.Columns.Add("GZB01", typeof(string));
			dtPolozky.Columns.Add("G04", typeof(string));
			dtPolozky.Columns.Add("G06", typeof(decimal));

			gridPolozky = new DevExpress.XtraGrid.GridControl();
			gvPolozky = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridPolozky.MainView = gvPolozky;
			gridPolozky.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPolozky });
			gvPolozky.GridControl = gridPolozky;
			gvPolozky.OptionsView.ShowGroupPanel = false;
			gvPolozky.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			string[] nazvy = { "Číslo položky", "Zbožový kód", "Textové označení zboží", "Hrubá hmotnost" };
			for (int i = 0; i < nazvy.Length; i++)
			{
				DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
				col.FieldName = dtPolozky.Columns[i].ColumnName;
				col.Caption = nazvy[i];
				col.Visible = true;
				col.VisibleIndex = i;
				col.OptionsColumn.AllowEdit = i > 0;
				gvPolozky.Columns.Add(col);
			}
			gridPolozky.DataSource = dtPolozky;
			gridPolozky.Location = new System.Drawing.Point(12, 120);
			gridPolozky.Size = new System.Drawing.Size(600, 220);
			gridPolozky.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(gridPolozky);

			btnUlozit = new SimpleButton();
			btnUlozit.Text = "Uložit";
			btnUlozit.Location = new System.Drawing.Point(446, 350);
			btnUlozit.Size = new System.Drawing.Size(80, 24);
			btnUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnUlozit.Click += new EventHandler(btnUlozit_Click);
			btnZavrit = new SimpleButton();
			btnZavrit.Text = "Zavřít";
			btnZavrit.Location = new System.Drawing.Point(532, 350);
			btnZavrit.Size = new System.Drawing.Size(80, 24);
			btnZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnZavrit.Click += new EventHandler(btnZavrit_Click);
			Controls.Add(btnUlozit);
			Controls.Add(btnZavrit);

			Text = "VýstupEXS";
			Name = "FormVystupEXS";
		}
	}
}
