/*
 * Lets the user edit weights and prices of each export item in a grid bound to dtCeny, then copies
 * the edits back onto the items. The constructor copies the export, UpdateControls fills one table
 * row per item, and btnOK_Click flushes the grid's pending edit, writes rows back by position
 * through UpdateVyvoz and Hodnota, then recalculates. Only the columns named in sloupce can be
 * edited; the item number and G27 are display only.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	/// <summary>
	/// Ceny položek vývozu (FormVyvoz, tlačítko Ceny): hmotnosti, cena v cizí měně, cena v Kč a dopravné každé
	/// položky v jedné tabulce. Pracuje na vlastní kopii v poli vyvoz; OK do ní zapíše tabulku a přepočte ceny
	/// (PrepocetCen) a statistickou hodnotu G27 (PrepocetG27), Storno kopii zahodí.
	/// </summary>
	public class FormCeny : XtraForm
	{
		public VyvozData vyvoz;
		private Ciselniky cis;
		private DataTable dtCeny;
		private DevExpress.XtraGrid.GridControl gridCeny;
		private DevExpress.XtraGrid.Views.Grid.GridView gvCeny;
		private SimpleButton btnOK;
		private SimpleButton btnStorno;

		private static readonly string[] sloupce = { "G06", "G08", "ECCenaCizi", "ECCena", "ECDopravne" };

		public FormCeny(Ciselniky cis, VyvozData vyvoz)
		{
			this.cis = cis;
			// Round-tripping through ToString and Parse yields a separate object, so cancelling
			// leaves the caller's export unchanged.
			this.vyvoz = VyvozData.Parse(cis, vyvoz.ToString(), false);
			InitializeComponent();
			this.Text = "Ceny   " + (this.vyvoz.TRAN01 == null ? "" : this.vyvoz.TRAN01);
			UpdateControls();
		}

		private void UpdateControls()
		{
			dtCeny.Rows.Clear();
			foreach (G g in vyvoz.G)
			{
				DataRow row = dtCeny.NewRow();
				row["G01"] = g.G01.IsSet ? (object)(long)g.G01 : DBNull.Value;
				row["G06"] = g.G06.IsSet ? (object)(decimal)g.G06 : DBNull.Value;
				row["G08"] = g.G08.IsSet ? (object)(decimal)g.G08 : DBNull.Value;
				row["ECCenaCizi"] = g.ECCenaCizi.IsSet ? (object)(decimal)g.ECCenaCizi : DBNull.Value;
				row["ECCena"] = g.ECCena.IsSet ? (object)(decimal)g.ECCena : DBNull.Value;
				row["ECDopravne"] = g.ECDopravne.IsSet ? (object)(decimal)g.ECDopravne : DBNull.Value;
				row["G27"] = g.G27.IsSet ? (object)(decimal)g.G27 : DBNull.Value;
				dtCeny.Rows.Add(row);
			}
		}

		private void UpdateVyvoz()
		{
			// Row i is matched to item i by position, and the shorter of the two counts bounds the
			// loop.
			for (int i = 0; i < dtCeny.Rows.Count && i < vyvoz.G.Count; i++)
			{
				G g = (G)vyvoz.G[i];
				DataRow row = dtCeny.Rows[i];
				g.G06 = Hodnota(row["G06"]);
				g.G08 = Hodnota(row["G08"]);
				g.ECCenaCizi = Hodnota(row["ECCenaCizi"]);
				g.ECCena = Hodnota(row["ECCena"]);
				g.ECDopravne = Hodnota(row["ECDopravne"]);
			}
		}

		private static DesetinneCislo Hodnota(object o)
		{
			// A cleared cell arrives as DBNull, so the field ends up unset rather than zero.
			return o == DBNull.Value || o == null ? new DesetinneCislo() : new DesetinneCislo(Convert.ToDecimal(o));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Without these two calls, a value still open in a cell editor would not reach dtCeny
			// before UpdateVyvoz reads it.
			gvCeny.CloseEditor();
			gvCeny.UpdateCurrentRow();
			UpdateVyvoz();
			vyvoz.PrepocetCen();
			vyvoz.PrepocetG27();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			ClientSize = new System.Drawing.Size(640, 348);
			dtCeny = new DataTable("Ceny");
			dtCeny.Columns.Add("G01", typeof(long));
			foreach (string s in sloupce)
				dtCeny.Columns.Add(s, typeof(decimal));
			dtCeny.Columns.Add("G27", typeof(decimal));

			gridCeny = new DevExpress.XtraGrid.GridControl();
			gvCeny = new DevExpress.XtraGrid.Views.Grid.GridView();
			btnOK = new SimpleButton();
			btnStorno = new SimpleButton();

			gridCeny.MainView = gvCeny;
			gridCeny.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCeny });
			gridCeny.Location = new System.Drawing.Point(8, 8);
			gridCeny.Size = new System.Drawing.Size(624, 300);
			gridCeny.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gvCeny.GridControl = gridCeny;
			gvCeny.OptionsView.ShowGroupPanel = false;
			string[] nazvy = { "Položka", "Hmotnost brutto", "Hmotnost netto", "Cena v cizí měně", "Cena v Kč", "Dopravné", "Statistická hodnota" };
			for (int i = 0; i < dtCeny.Columns.Count; i++)
			{
				DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
				col.FieldName = dtCeny.Columns[i].ColumnName;
				col.Caption = nazvy[i];
				col.Visible = true;
				col.VisibleIndex = i;
				col.OptionsColumn.AllowEdit = Array.IndexOf(sloupce, col.FieldName) >= 0;
				gvCeny.Columns.Add(col);
			}
			gridCeny.DataSource = dtCeny;

			btnOK.Text = "OK";
			btnOK.Location = new System.Drawing.Point(468, 316);
			btnOK.Size = new System.Drawing.Size(80, 24);
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOK.Click += new EventHandler(btnOK_Click);
			btnStorno.Text = "Storno";
			btnStorno.DialogResult = DialogResult.Cancel;
			btnStorno.Location = new System.Drawing.Point(552, 316);
			btnStorno.Size = new System.Drawing.Size(80, 24);
			btnStorno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			Controls.Add(gridCeny);
			Controls.Add(btnOK);
			Controls.Add(btnStorno);
			AcceptButton = btnOK;
			CancelButton = btnStorno;
			StartPosition = FormStartPosition.CenterParent;
			Name = "FormCeny";
		}
	}
}
