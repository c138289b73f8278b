/*
 * Edits one declaration made of a single header row in dtIS_H and its goods lines in dtIS_P, both
 * held in dsData. The constructor loads or creates the header, loads the lines through IntrastatDb
 * and binds the code lookups; header controls are bound to row 0 and the grid viewIS_P shows
 * dtIS_P. Grid event handlers number new lines, renumber after deletes, copy codes into new lines
 * and convert typed amounts with an exchange rate. btSet_Click collects bulk options in FormSet,
 * and a wait form then calls back into SetValues, while SaveData writes the footer totals into the
 * header before saving through a wait form. The grid layout and window state go into the user's
 * settings when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Intrastat
{
	public class FormIntrastat : PostLineBaseForm
	{
		/// <summary>
		/// Connection handed to the address dialogs and used after each save to refresh the
		/// declaration list with the new id.
		/// </summary>
		private IAppServerConnection serverCon;

		/// <summary>
		/// Code lists passed on unchanged to the address dialog.
		/// </summary>
		private Ciselniky cis;

		/// <summary>
		/// User code lists handed to the address dialog. After every dialog, including a cancelled
		/// one, this is replaced by the dialog's copy.
		/// </summary>
		private DataSet uCis;

		/// <summary>
		/// Below 0 while the declaration has never been saved. SaveData reads it to choose between
		/// a create and an edit operation and then sets it from the saved header.
		/// </summary>
		private int id;

		/// <summary>
		/// Created in btSet_Click for each bulk change and read later by SetValues. SetValues must
		/// not run before it is set.
		/// </summary>
		private FormSet formSet;

		/// <summary>
		/// Owner of the settings where the grid layout and the maximized state are read in
		/// RestoreLayout and written in SaveLayout.
		/// </summary>
		private Uživatel uživatel;

		private IContainer components;

		/// <summary>
		/// Holds both tables. Header controls bind to paths such as "dtIS_H.obdobi", and the grid
		/// binds to the "dtIS_P" member.
		/// </summary>
		private DataSet dsData;

		private DataColumn id_IS_H;

		private DataColumn typ;

		private DataColumn profil;

		private DataColumn obdobi;

		private DataColumn zj_dic;

		private DataColumn zj_naz;

		private DataColumn zj_kon_osoba;

		private DataColumn zj_tel;

		private DataColumn zj_fax;

		private DataColumn zj_mail;

		private DataColumn ts_dic;

		private DataColumn ts_naz;

		private DataColumn ts_kon_osoba;

		private DataColumn ts_tel;

		private DataColumn ts_fax;

		private DataColumn ts_mail;

		private DataColumn pozn;

		private DataColumn zj_ulice;

		private DataColumn ts_ulice;

		private DataColumn zj_mesto;

		private DataColumn ts_mesto;

		private DataColumn zj_stat;

		private DataColumn ts_stat;

		private DataColumn zj_psc;

		private DataColumn ts_psc;

		private DataColumn datum;

		private DataColumn s_fakt;

		private DataColumn s_stat;

		private DataColumn s_hm;

		private DataColumn s_mn;

		private DataColumn s_pc;

		private DataColumn DRUH;

		private DataColumn CUCode;

		private DataColumn CUName;

		private DataColumn DokState;

		private DataColumn OldRC;

		private DataColumn zj_pobocka;

		/// <summary>
		/// Boolean bound to the ceSum check box, which SaveData passes to IntrastatDb.SetSPc.
		/// </summary>
		private DataColumn XMLSloucene;

		private DataColumn OldRCSloucene;

		private DataColumn typ_kurzu;

		private DataColumn profil_kurzu;

		/// <summary>
		/// Goods lines of the declaration. Every handler that numbers lines reads or writes its int
		/// column pc.
		/// </summary>
		public DataTable dtIS_P;

		private DataColumn id_IS_P;

		private DataColumn P_id_IS_H;

		private DataColumn pc;

		private DataColumn nom;

		private DataColumn stat_1;

		private DataColumn stat_2;

		private DataColumn kraj;

		private DataColumn fakt;

		private DataColumn stat;

		private DataColumn hm;

		private DataColumn mn;

		private DataColumn transakce;

		private DataColumn dod_podm;

		private DataColumn druh_dop;

		/// <summary>
		/// Int column filled by IntrastatDb.SetSPc just before saving. The footer of its grid
		/// column shows the maximum value.
		/// </summary>
		private DataColumn SPc;

		private DataColumn Stat_Znak;

		private DataColumn Zvl_Poh;

		/// <summary>
		/// Limited to 40 characters. Rows with equal PEv form the group that btSet_Click and
		/// SetValues spread freight over.
		/// </summary>
		private DataColumn PEv;

		private DataColumn jmeno;

		private DataColumn skupina;

		private DataColumn P_pozn;

		/// <summary>
		/// Net price. Freight allocation adds each row's share to this value to get fakt and stat.
		/// </summary>
		private DataColumn cena;

		/// <summary>
		/// Holds the amount as the user typed it, before conversion. It is also the input of
		/// SetValues' rate update and recalculation.
		/// </summary>
		private DataColumn fakt_ci;

		private DataColumn stat_ci;

		private DataColumn POZNAMKA;

		/// <summary>
		/// DateTime column that ValidatingEditor checks against the dates in the KlistCNB table.
		/// </summary>
		private DataColumn datum_kurzu;

		/// <summary>
		/// Typed as double. Written with the rate that ValidatingEditor or SetValues finds, and
		/// cleared by SetValues when no rate is found.
		/// </summary>
		private DataColumn kurz;

		private DataColumn partner_DIC;

		/// <summary>
		/// Header table. All code here reads and writes row 0 only, so it must hold exactly one row
		/// once the constructor has finished.
		/// </summary>
		public DataTable dtIS_H;

		/// <summary>
		/// Read-only and kept out of the tab order. It changes through the third-party address
		/// dialog or through its binding.
		/// </summary>
		private TextEdit teTs_DIC;

		private LabelControl labelControl5;

		private SimpleButton btTsDel;

		private SimpleButton btTsEdit;

		private TextEdit teTs_naz;

		private LabelControl labelControl6;

		private TextEdit teZj_DIC;

		private LabelControl labelControl4;

		private LabelControl labelControl3;

		/// <summary>
		/// Period text limited to 4 characters. Its value filters the code lookups each time the
		/// grid gets focus.
		/// </summary>
		private TextEdit teObdobi;

		private GridCombo gcDruh;

		private GridView gridView1;

		/// <summary>
		/// Declaration type. Its values "P" and "O" switch the title text, the stat_1 caption and
		/// whether the partner tax ID can be edited.
		/// </summary>
		private GridCombo gcTyp;

		private GridView gridCombo1View;

		private SimpleButton btZjDel;

		private LabelControl labelControl2;

		private SimpleButton btZjEdit;

		private LabelControl labelControl1;

		private TextEdit teZj_naz;

		private LabelControl lblZucastnenyPrijemce;

		private TextEdit teProfil;

		private SimpleButton btnZavrit;

		private SimpleButton btnUlozit;

		private SimpleButton btnStorno;

		private SimpleButton btnKontrola;

		private GridCombo gcTyp_kurzu;

		private GridView gridView2;

		private LabelControl labelControl7;

		private GridCombo gcProfil_kurzu;

		private GridView gridView3;

		private LabelControl labelControl8;

		private LabelControl labelControl9;

		private TextEdit textEdit1;

		private DataColumn OldXMLSloucene;

		private DataColumn RCSloucene;

		private GridControl gridIS_P;

		private GridView viewIS_P;

		private GridColumn colid_IS_P;

		private GridColumn colid_IS_H;

		/// <summary>
		/// Its Count summary gives the number of lines that SaveData writes to s_pc.
		/// </summary>
		private GridColumn colpc;

		private GridColumn colnom;

		private GridColumn colstat_1;

		private GridColumn colstat_2;

		private GridColumn colkraj;

		/// <summary>
		/// Its Sum summary is read by SaveData into s_fakt, just as colstat, colhm and colmn feed
		/// s_stat, s_hm and s_mn.
		/// </summary>
		private GridColumn colfakt;

		private GridColumn colstat;

		private GridColumn colhm;

		private GridColumn colmn;

		private GridColumn coltransakce;

		private GridColumn coldod_podm;

		private GridColumn coldruh_dop;

		private GridColumn colSPc;

		private GridColumn colStat_Znak;

		private GridColumn colZvl_Poh;

		private GridColumn colPEv;

		private GridColumn coljmeno;

		private GridColumn colskupina;

		private GridColumn colpozn;

		private GridColumn colcena;

		/// <summary>
		/// Uses a custom summary that viewIS_P_CustomSummaryCalculate computes, as do the other two
		/// "_ci" columns.
		/// </summary>
		private GridColumn colfakt_ci;

		private GridColumn colstat_ci;

		private GridColumn colPOZNAMKA;

		private GridColumn coldatum_kurzu;

		private GridColumn colkurz;

		/// <summary>
		/// Its editing is switched on or off by SetControls, depending on the declaration type.
		/// </summary>
		private GridColumn colpartner_DIC;

		/// <summary>
		/// Unit of measure. The grid column is read-only, and the value is filled from the goods
		/// code lookup or by the unit update in SetValues.
		/// </summary>
		private DataColumn mj;

		private GridColumn colmj;

		/// <summary>
		/// Goods code lookup. Its MJ_I column is read when the editor validates, to fill the line's
		/// unit.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCnom;

		private GridView riGCViewNom;

		/// <summary>
		/// Bound to XMLSloucene. Its state decides how SetSPc numbers the lines on save.
		/// </summary>
		private CheckEdit ceSum;

		private DataColumn cena_ci;

		private GridColumn colcena_ci;

		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCstat_1;

		private GridView riGCViewStat_1;

		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCstat_2;

		private GridView riGCViewStat_2;

		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCdod_podm;

		private GridView riGCViewDod_podm;

		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCdruh_dop;

		private GridView riGCViewDruh_dop;

		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCtransakce;

		private GridView riGCViewTransakce;

		/// <summary>
		/// Statistical code lookup whose popup is filtered by the goods code of the focused line.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCStat_Znak;

		private GridView riGCViewStat_Znak;

		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGCZvl_Poh;

		private GridView riGCViewZvl_Poh;

		/// <summary>
		/// Opens the bulk settings dialog. The changes themselves are applied in SetValues.
		/// </summary>
		private SimpleButton btSet;

		/// <summary>
		/// With id below 0 a new declaration is created, with one empty header row that has merged
		/// XML output turned on. A failed layout restore is ignored so the form still opens.
		/// </summary>
		public FormIntrastat(IAppServerConnection serverCon, Ciselniky cis, DataSet uCis, Uživatel uživatel, int id = -1)
		{
			// InitializeComponent runs first because the layout restore and the fills below use
			// the tables and grid it creates.
			InitializeComponent();
			this.cis = cis;
			this.serverCon = serverCon;
			this.uživatel = uživatel;
			this.id = id;
			try
			{
				// Applies the saved maximized state and grid layout. An exception from a missing
				// or unreadable layout is swallowed here.
				RestoreLayout();
			}
			catch
			{
			}
			if (id >= 0)
			{
				// Loads the stored header for this id into dtIS_H, which becomes row 0 for every
				// later access.
				IntrastatDb.FillIS_H(id, dtIS_H);
			}
			else
			{
				// A new row starts with default values. Without it, the bindings and the Rows[0]
				// accesses throughout the form would have no row to use.
				dtIS_H.Rows.Add(dtIS_H.NewRow());
				dtIS_H.Rows[0]["OldXMLSloucene"] = false;
				dtIS_H.Rows[0]["XMLSloucene"] = true;
			}
			// Lines are always loaded, even for a new declaration, so dtIS_P gets its schema from
			// the same source.
			IntrastatDb.FillIS_P(id, dtIS_P);
			IntrastatDb.ReFillKlist();
			// Lookup sources are assigned after the data is loaded. The header combos then show
			// the loaded values against their code tables.
			BindCombos();
		}

		/// <summary>
		/// Builds the title suffix from type and kind. For example, type "O" with kind "O" gives
		/// "ODESLÁNÍ opravné", and kind "X" gives "P/O negativní" for both types. A type other than
		/// "P" or "O", or one that is not a string, returns the empty result.
		/// </summary>
		private string GetPopis()
		{
			string result = "";
			switch (gcTyp.SelectedValue as string)
			{
			case "P":
				switch (gcDruh.SelectedValue as string)
				{
				case "N":
					return "PŘIJETÍ negativní";
				case "X":
					return "P/O negativní";
				case "O":
					return "PŘIJETÍ opravné";
				case "P":
					return "PŘIJETÍ jednorázové";
				default:
					return "PŘIJETÍ";
				}
			case "O":
				switch (gcDruh.SelectedValue as string)
				{
				case "N":
					return "ODESLÁNÍ negativní";
				case "X":
					return "P/O negativní";
				case "O":
					return "ODESLÁNÍ opravné";
				case "P":
					return "ODESLÁNÍ jednorázové";
				default:
					return "ODESLÁNÍ";
				}
			default:
				return result;
			}
		}

		/// <summary>
		/// Runs when the form is first shown and whenever type or kind changes. Any exception is
		/// ignored, so a half-bound combo cannot stop the form.
		/// </summary>
		private void SetControls()
		{
			try
			{
				// The window title is the profile text followed by the GetPopis description, or
				// just the profile and a space when there is no description.
				base.Text = teProfil.Text + " " + GetPopis();
				// For dispatch ("O") the partner tax ID column is editable. For arrival ("P") it
				// is locked and greyed out.
				if ((string)gcTyp.SelectedValue == "O")
				{
					// The first country column is captioned by direction, with "Určení" for
					// dispatch and "Odeslání" for arrival. Any other type leaves the caption and
					// editability as they were.
					colstat_1.Caption = "Určení";
					colpartner_DIC.OptionsColumn.AllowEdit = true;
					colpartner_DIC.OptionsColumn.AllowFocus = true;
					// With UseBackColor off the column loses the grey ControlLight colour set on
					// it at build time, so it looks editable.
					colpartner_DIC.AppearanceCell.Options.UseBackColor = false;
				}
				if ((string)gcTyp.SelectedValue == "P")
				{
					colstat_1.Caption = "Odeslání";
					colpartner_DIC.OptionsColumn.AllowEdit = false;
					colpartner_DIC.OptionsColumn.AllowFocus = false;
					colpartner_DIC.AppearanceCell.Options.UseBackColor = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Limits the code lookups to entries valid for the given period. Delivery terms and
		/// transport codes are also limited to single-character codes.
		/// </summary>
		private void SetCombosFilter(string obdobi = null)
		{
			// Each filter joins the period condition with " and " only when one exists. For
			// example, an empty period filter gives just "len(DODP)=1" for delivery terms. The
			// casts to DataView rely on BindCombos having set DataView sources first.
			string obdobiFilter = IntrastatDb.GetObdobiFilter(obdobi);
			((DataView)riGCnom.DataSource).RowFilter = obdobiFilter;
			((DataView)riGCstat_1.DataSource).RowFilter = obdobiFilter;
			((DataView)riGCstat_2.DataSource).RowFilter = obdobiFilter;
			((DataView)riGCdod_podm.DataSource).RowFilter = obdobiFilter + ((obdobiFilter != "") ? " and " : "") + "len(DODP)=1";
			((DataView)riGCdruh_dop.DataSource).RowFilter = obdobiFilter + ((obdobiFilter != "") ? " and " : "") + "len(DRUDO)=1";
			((DataView)riGCtransakce.DataSource).RowFilter = obdobiFilter;
			((DataView)riGCStat_Znak.DataSource).RowFilter = obdobiFilter;
			((DataView)riGCZvl_Poh.DataSource).RowFilter = obdobiFilter;
		}

		/// <summary>
		/// The header combos are bound straight to the IntrastatDb.icis tables. Each grid lookup
		/// gets its own DataView, sorted by its code column, so SetCombosFilter can set a RowFilter
		/// per lookup without touching the shared tables.
		/// </summary>
		private void BindCombos()
		{
			gcTyp.DataSource = IntrastatDb.icis.Tables["Typ"];
			gcTyp.DisplayMember = "Typ";
			gcTyp.ValueMember = "Typ";
			gcTyp.AddColumn("Typ", 20, "Typ");
			gcTyp.AddColumn("Popis", 150, "Popis");
			gcDruh.DataSource = IntrastatDb.icis.Tables["Druh"];
			gcDruh.DisplayMember = "Druh";
			gcDruh.ValueMember = "Druh";
			gcDruh.AddColumn("Druh", 20, "Druh");
			gcDruh.AddColumn("Popis", 150, "Popis");
			gcTyp_kurzu.DataSource = IntrastatDb.icis.Tables["Typ_kurzu"];
			gcTyp_kurzu.DisplayMember = "Typ_kurzu";
			gcTyp_kurzu.ValueMember = "Typ_kurzu";
			gcTyp_kurzu.AddColumn("Typ_kurzu", 50, "Typ_kurzu");
			gcTyp_kurzu.AddColumn("Popis", 150, "Popis");
			gcProfil_kurzu.DataSource = IntrastatDb.icis.Tables["profil_kurzu"];
			gcProfil_kurzu.DisplayMember = "profil_kurzu";
			gcProfil_kurzu.ValueMember = "profil_kurzu";
			gcProfil_kurzu.AddColumn("profil_kurzu", 100, "Profil kurzu ");
			// The MJ_I column is included so riGCNom_Validating can read the unit from the chosen
			// row.
			riGCnom.DataSource = new DataView(IntrastatDb.icis.Tables["kn_i"], "", "KN", DataViewRowState.CurrentRows);
			riGCnom.DisplayMember = "KN";
			riGCnom.ValueMember = "KN";
			riGCnom.AddColumn("KN", 100, "Nom");
			riGCnom.AddColumn("MJ_I", 50, "MJ");
			riGCnom.AddColumn("POPIS", 500, "Popis");
			riGCnom.Init(800);
			// The first country lookup uses the zeme_eu table, while the second (stat_2) uses the
			// wider zeme table.
			riGCstat_1.DataSource = new DataView(IntrastatDb.icis.Tables["zeme_eu"], "", "zeme", DataViewRowState.CurrentRows);
			riGCstat_1.DisplayMember = "ZEME";
			riGCstat_1.ValueMember = "ZEME";
			riGCstat_1.AddColumn("ZEME", 50, "Země");
			riGCstat_1.AddColumn("POPIS", 350, "Popis");
			riGCstat_1.Init(400);
			riGCstat_2.DataSource = new DataView(IntrastatDb.icis.Tables["zeme"], "", "zeme", DataViewRowState.CurrentRows);
			riGCstat_2.DisplayMember = "ZEME";
			riGCstat_2.ValueMember = "ZEME";
			riGCstat_2.AddColumn("ZEME", 50, "Země");
			riGCstat_2.AddColumn("POPIS", 350, "Popis");
			riGCstat_2.Init(400);
			// Delivery terms and transport codes come from dodp_i and drudo_i. SetCombosFilter
			// limits both to one-character codes.
			riGCdod_podm.DataSource = new DataView(IntrastatDb.icis.Tables["dodp_i"], "", "dodp", DataViewRowState.CurrentRows);
			riGCdod_podm.DisplayMember = "DODP";
			riGCdod_podm.ValueMember = "DODP";
			riGCdod_podm.AddColumn("DODP", 50, "Kód");
			riGCdod_podm.AddColumn("POPIS", 350, "Popis");
			riGCdod_podm.Init(400);
			riGCdruh_dop.DataSource = new DataView(IntrastatDb.icis.Tables["drudo_i"], "", "drudo", DataViewRowState.CurrentRows);
			riGCdruh_dop.DisplayMember = "DRUDO";
			riGCdruh_dop.ValueMember = "DRUDO";
			riGCdruh_dop.AddColumn("DRUDO", 50, "Kód");
			riGCdruh_dop.AddColumn("POPIS", 350, "Popis");
			riGCdruh_dop.Init(400);
			riGCtransakce.DataSource = new DataView(IntrastatDb.icis.Tables["trans_i"], "", "trans", DataViewRowState.CurrentRows);
			riGCtransakce.DisplayMember = "TRANS";
			riGCtransakce.ValueMember = "TRANS";
			riGCtransakce.AddColumn("TRANS", 50, "Kód");
			riGCtransakce.AddColumn("POPIS", 350, "Popis");
			riGCtransakce.Init(400);
			riGCZvl_Poh.DataSource = new DataView(IntrastatDb.icis.Tables["pohyb_i"], "", "pohyb", DataViewRowState.CurrentRows);
			riGCZvl_Poh.DisplayMember = "POHYB";
			riGCZvl_Poh.ValueMember = "POHYB";
			riGCZvl_Poh.AddColumn("POHYB", 50, "Kód");
			riGCZvl_Poh.AddColumn("POPIS", 350, "Popis");
			riGCZvl_Poh.Init(400);
			// The KN column is listed so riGCStat_Znak_Popup has a column to filter on.
			riGCStat_Znak.DataSource = new DataView(IntrastatDb.icis.Tables["stazna_i"], "", "stazna", DataViewRowState.CurrentRows);
			riGCStat_Znak.DisplayMember = "STAZNA";
			riGCStat_Znak.ValueMember = "STAZNA";
			riGCStat_Znak.AddColumn("KN", 100, "Nom");
			riGCStat_Znak.AddColumn("STAZNA", 50, "Kód");
			riGCStat_Znak.AddColumn("POPIS", 350, "Popis");
			riGCStat_Znak.Init(400);
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns an empty string for a missing table, a row index out of range, or DBNull, so the
		/// address dialog never receives null.
		/// </summary>
		private string GetRowColAsString(System.Data.DataTable dt, int rowIndex, string colName)
		{
			// With no header rows, Count - 1 is -1, so index 0 already returns "".
			if (dt == null || (dt.Rows.Count - 1) < rowIndex)
			{
				return "";
			}
			if (dt.Rows[rowIndex][colName] == DBNull.Value)
			{
				return "";
			}
			return dt.Rows[rowIndex][colName].ToString();
		}

		/// <summary>
		/// Copies the zj_ columns of the header into an Adresa, with the contact person going
		/// through the Pozn field. It then shows the address dialog and writes the result back only
		/// when the dialog is not cancelled.
		/// </summary>
		private void btZjEdit_Click(object sender, EventArgs e)
		{
			Adresa adresa = new Adresa();
			adresa.NázevJméno = GetRowColAsString(dtIS_H, 0, "zj_naz");
			adresa.Ulice = GetRowColAsString(dtIS_H, 0, "zj_ulice");
			adresa.PSČ = GetRowColAsString(dtIS_H, 0, "zj_psc");
			adresa.Město = GetRowColAsString(dtIS_H, 0, "zj_mesto");
			adresa.Stát = GetRowColAsString(dtIS_H, 0, "zj_stat");
			adresa.DIC = GetRowColAsString(dtIS_H, 0, "zj_dic");
			adresa.Tel = GetRowColAsString(dtIS_H, 0, "zj_tel");
			adresa.Email = GetRowColAsString(dtIS_H, 0, "zj_mail");
			adresa.Pozn = GetRowColAsString(dtIS_H, 0, "zj_kon_osoba");
			AdresaVPolozkachForm adresaVPolozkachForm = new AdresaVPolozkachForm(serverCon, cis, uCis);
			adresaVPolozkachForm.Icon = base.Icon;
			adresaVPolozkachForm.ShowInTaskbar = false;
			adresaVPolozkachForm.Adresa = adresa;
			adresaVPolozkachForm.Text = "Zpravodajská jednotka";
			DialogResult dialogResult = adresaVPolozkachForm.ShowDialog();
			// Taken before the result is checked, so edits to user code lists made in the dialog
			// are kept even on Cancel.
			uCis = adresaVPolozkachForm.UživatelskéČíselníky;
			if (dialogResult == DialogResult.Cancel)
			{
				adresaVPolozkachForm.Dispose();
				return;
			}
			adresa = adresaVPolozkachForm.Adresa;
			// The address passes through the dialog's ZkratAdresu step, and its result is what
			// gets stored in the header.
			adresa = adresaVPolozkachForm.ZkratAdresu(adresa);
			// Values are trimmed and null stays null. The name and tax ID text boxes are set
			// directly as well as in the row.
			dtIS_H.Rows[0]["zj_naz"] = (teZj_naz.Text = ((adresa.NázevJméno == null) ? null : adresa.NázevJméno.Trim()));
			dtIS_H.Rows[0]["zj_ulice"] = ((adresa.Ulice == null) ? null : adresa.Ulice.Trim());
			dtIS_H.Rows[0]["zj_psc"] = ((adresa.PSČ == null) ? null : adresa.PSČ.Trim());
			dtIS_H.Rows[0]["zj_mesto"] = ((adresa.Město == null) ? null : adresa.Město.Trim());
			dtIS_H.Rows[0]["zj_stat"] = ((adresa.Stát == null) ? null : adresa.Stát.Trim());
			dtIS_H.Rows[0]["zj_dic"] = (teZj_DIC.Text = ((adresa.DIC == null) ? null : adresa.DIC.Trim()));
			dtIS_H.Rows[0]["zj_tel"] = ((adresa.Tel == null) ? null : adresa.Tel.Trim());
			dtIS_H.Rows[0]["zj_mail"] = ((adresa.Email == null) ? null : adresa.Email.Trim());
			dtIS_H.Rows[0]["zj_kon_osoba"] = ((adresa.Pozn == null) ? null : adresa.Pozn.Trim());
			// Disposed only after its Adresa has been read back.
			adresaVPolozkachForm.Dispose();
		}

		/// <summary>
		/// Clears the nine zj_ fields the edit dialog writes. zj_fax and zj_pobocka are not
		/// touched. The bound name and tax ID boxes follow through their bindings.
		/// </summary>
		private void btZjDel_Click(object sender, EventArgs e)
		{
			dtIS_H.Rows[0]["zj_naz"] = null;
			dtIS_H.Rows[0]["zj_ulice"] = null;
			dtIS_H.Rows[0]["zj_psc"] = null;
			dtIS_H.Rows[0]["zj_mesto"] = null;
			dtIS_H.Rows[0]["zj_stat"] = null;
			dtIS_H.Rows[0]["zj_dic"] = null;
			dtIS_H.Rows[0]["zj_tel"] = null;
			dtIS_H.Rows[0]["zj_mail"] = null;
			dtIS_H.Rows[0]["zj_kon_osoba"] = null;
		}

		/// <summary>
		/// Same as btZjEdit_Click, but for the ts_ third-party columns, with "Třetí strana" as the
		/// dialog title.
		/// </summary>
		private void btTsEdit_Click(object sender, EventArgs e)
		{
			Adresa adresa = new Adresa();
			adresa.NázevJméno = GetRowColAsString(dtIS_H, 0, "ts_naz");
			adresa.Ulice = GetRowColAsString(dtIS_H, 0, "ts_ulice");
			adresa.PSČ = GetRowColAsString(dtIS_H, 0, "ts_psc");
			adresa.Město = GetRowColAsString(dtIS_H, 0, "ts_mesto");
			adresa.Stát = GetRowColAsString(dtIS_H, 0, "ts_stat");
			adresa.DIC = GetRowColAsString(dtIS_H, 0, "ts_dic");
			adresa.Tel = GetRowColAsString(dtIS_H, 0, "ts_tel");
			adresa.Email = GetRowColAsString(dtIS_H, 0, "ts_mail");
			adresa.Pozn = GetRowColAsString(dtIS_H, 0, "ts_kon_osoba");
			AdresaVPolozkachForm adresaVPolozkachForm = new AdresaVPolozkachForm(serverCon, cis, uCis);
			adresaVPolozkachForm.Icon = base.Icon;
			adresaVPolozkachForm.ShowInTaskbar = false;
			adresaVPolozkachForm.Adresa = adresa;
			adresaVPolozkachForm.Text = "Třetí strana";
			DialogResult dialogResult = adresaVPolozkachForm.ShowDialog();
			uCis = adresaVPolozkachForm.UživatelskéČíselníky;
			if (dialogResult == DialogResult.Cancel)
			{
				adresaVPolozkachForm.Dispose();
				return;
			}
			adresa = adresaVPolozkachForm.Adresa;
			adresa = adresaVPolozkachForm.ZkratAdresu(adresa);
			// The name and tax ID boxes are assigned in the same expression, as in btZjEdit_Click.
			dtIS_H.Rows[0]["ts_naz"] = (teTs_naz.Text = ((adresa.NázevJméno == null) ? null : adresa.NázevJméno.Trim()));
			dtIS_H.Rows[0]["ts_ulice"] = ((adresa.Ulice == null) ? null : adresa.Ulice.Trim());
			dtIS_H.Rows[0]["ts_psc"] = ((adresa.PSČ == null) ? null : adresa.PSČ.Trim());
			dtIS_H.Rows[0]["ts_mesto"] = ((adresa.Město == null) ? null : adresa.Město.Trim());
			dtIS_H.Rows[0]["ts_stat"] = ((adresa.Stát == null) ? null : adresa.Stát.Trim());
			dtIS_H.Rows[0]["ts_dic"] = (teTs_DIC.Text = ((adresa.DIC == null) ? null : adresa.DIC.Trim()));
			dtIS_H.Rows[0]["ts_tel"] = ((adresa.Tel == null) ? null : adresa.Tel.Trim());
			dtIS_H.Rows[0]["ts_mail"] = ((adresa.Email == null) ? null : adresa.Email.Trim());
			dtIS_H.Rows[0]["ts_kon_osoba"] = ((adresa.Pozn == null) ? null : adresa.Pozn.Trim());
			adresaVPolozkachForm.Dispose();
		}

		/// <summary>
		/// Clears the nine ts_ fields that btTsEdit_Click writes.
		/// </summary>
		private void btTsDel_Click(object sender, EventArgs e)
		{
			dtIS_H.Rows[0]["ts_naz"] = null;
			dtIS_H.Rows[0]["ts_ulice"] = null;
			dtIS_H.Rows[0]["ts_psc"] = null;
			dtIS_H.Rows[0]["ts_mesto"] = null;
			dtIS_H.Rows[0]["ts_stat"] = null;
			dtIS_H.Rows[0]["ts_dic"] = null;
			dtIS_H.Rows[0]["ts_tel"] = null;
			dtIS_H.Rows[0]["ts_mail"] = null;
			dtIS_H.Rows[0]["ts_kon_osoba"] = null;
		}

		/// <summary>
		/// Runs the "CheckIS" operation on both tables inside a wait form. A non-empty err string
		/// is shown in FormCheck. Nothing is saved by the check.
		/// </summary>
		private void btnKontrola_Click(object sender, EventArgs e)
		{
			FormWait formWait = new FormWait(dtIS_H, dtIS_P, "CheckIS");
			formWait.ShowDialog();
			if (formWait.err != "")
			{
				FormCheck formCheck = new FormCheck(formWait.err);
				formCheck.ShowDialog();
			}
			else
			{
				XtraMessageBox.Show("Žádné chyby.", "Kontrola:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Saves without closing, so the form stays open for more edits.
		/// </summary>
		private void btnUlozit_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		/// <summary>
		/// Stores the footer sums in the header, then saves through the wait form. Filters are
		/// turned off while the summaries are read, so the totals cover all rows and not only the
		/// visible ones.
		/// </summary>
		private void SaveData()
		{
			// SetSPc runs before the summaries are read so the merged numbering reflects the ceSum
			// option.
			viewIS_P.BeginDataUpdate();
			IntrastatDb.SetSPc(dtIS_P, ceSum.Checked);
			viewIS_P.EndDataUpdate();
			// The filters are turned off here and put back at the end of the totals. The find text
			// is kept in a local so it can be restored.
			viewIS_P.ActiveFilterEnabled = false;
			string findFilterText = viewIS_P.FindFilterText;
			viewIS_P.ClearFindFilter();
			int pc = 0;
			try
			{
				// The count summary is empty or not an int when there are no rows, so the catch
				// leaves pc at 0.
				pc = (int)colpc.SummaryItem.SummaryValue;
			}
			catch
			{
			}
			// s_pc is the line count of all rows, not the highest pc. After a delete renumbering,
			// the two are equal.
			dtIS_H.Rows[0]["s_pc"] = pc;
			string s_fakt = "";
			try
			{
				// Sums are stored as text made by ToString. A missing summary value throws, and
				// the catch leaves the empty string.
				s_fakt = colfakt.SummaryItem.SummaryValue.ToString();
			}
			catch
			{
			}
			dtIS_H.Rows[0]["s_fakt"] = s_fakt;
			string s_stat = "";
			try
			{
				s_stat = colstat.SummaryItem.SummaryValue.ToString();
			}
			catch
			{
			}
			dtIS_H.Rows[0]["s_stat"] = s_stat;
			string s_hm = "";
			try
			{
				s_hm = colhm.SummaryItem.SummaryValue.ToString();
			}
			catch
			{
			}
			dtIS_H.Rows[0]["s_hm"] = s_hm;
			string s_mn = "";
			try
			{
				s_mn = colmn.SummaryItem.SummaryValue.ToString();
			}
			catch
			{
			}
			dtIS_H.Rows[0]["s_mn"] = s_mn;
			viewIS_P.FindFilterText = findFilterText;
			viewIS_P.ActiveFilterEnabled = true;
			// Chosen before the save because id changes once UpdateIS has run.
			TypOperace operación = ((id >= 0) ? TypOperace.Editace : TypOperace.Založení);
			// The grid's data update is held open while the wait form saves, so changes the save
			// makes to dtIS_P do not repaint the grid row by row.
			viewIS_P.BeginDataUpdate();
			FormWait formWait = new FormWait(dtIS_H, dtIS_P, "UpdateIS");
			formWait.ShowDialog();
			viewIS_P.EndDataUpdate();
			// After UpdateIS the header holds the id assigned on save. From this point later saves
			// are edits, not creations.
			id = (int)dtIS_H.Rows[0]["id_IS_H"];
			// The main list is refreshed with the id and operation. The base form is then told
			// that this document was saved.
			serverCon.RefreshIntrastatGrid(id, operación);
			OnDocumentSavedOrClosed(id, false);
		}

		/// <summary>
		/// Close raises FormClosing, which may offer to save pending changes.
		/// </summary>
		private void btnZavrit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Storno carries DialogResult.Cancel, which asks the user to discard changes. Answering no
		/// keeps the form open. Any other close offers to save if something changed. The layout is
		/// saved on every close that is not cancelled.
		/// </summary>
		private void FormIntrastat_FormClosing(object sender, FormClosingEventArgs e)
		{
			// EndEdit commits a pending edit from a bound header control so ISChanged can see it.
			dtIS_H.Rows[0].EndEdit();
			if (base.DialogResult == DialogResult.Cancel)
			{
				// Answering Yes returns at once, so nothing is saved, not even the layout.
				if (XtraMessageBox.Show("Zrušit všechny změny ?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					return;
				}
				// DialogResult is reset so that a later Zavřít is not treated as Storno again.
				base.DialogResult = DialogResult.None;
				e.Cancel = true;
			}
			else if (IntrastatDb.ISChanged(dtIS_H, dtIS_P) && XtraMessageBox.Show("Uložit změny ?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// The save runs inside the closing event and shows its own wait form before the
				// window closes.
				SaveData();
			}
			SaveLayout();
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so FormClosing takes the discard-confirmation path.
		/// </summary>
		private void btnStorno_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// A new line gets the next number, one past the current maximum pc. It also copies most
		/// code fields from the last data row, except the focused column, which the user is about
		/// to type in.
		/// </summary>
		private void viewIS_P_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			int maxPc = 0;
			// Only current rows count, so rows deleted but not yet saved do not block numbering.
			// For example, lines numbered 1, 2 and 5 give the new line pc 6.
			if (dtIS_P.Select(null, null, DataViewRowState.CurrentRows).Length > 0)
			{
				// Compute is not run on an empty table. With no rows, numbering starts at 1.
				maxPc = Convert.ToInt32(dtIS_P.Compute("max(pc)", string.Empty));
			}
			viewIS_P.SetRowCellValue(e.RowHandle, viewIS_P.Columns["pc"], maxPc + 1);
			// The last data row is taken in the view's current order, which is sorted by pc unless
			// the user re-sorts it.
			int lastRowHandle = viewIS_P.DataRowCount - 1;
			// When the new line is the only one, nothing is copied and it keeps just its number.
			if (!viewIS_P.IsValidRowHandle(lastRowHandle))
			{
				return;
			}
			// The view row is mapped back to its index in dtIS_P so the copy reads the stored
			// values.
			int dataSourceRowIndex = dtIS_P.Rows.IndexOf(viewIS_P.GetDataRow(lastRowHandle));
			if (viewIS_P.FocusedColumn.FieldName != "partner_DIC")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colpartner_DIC, dtIS_P.Rows[dataSourceRowIndex]["partner_DIC"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "nom")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colnom, dtIS_P.Rows[dataSourceRowIndex]["nom"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "mj")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colmj, dtIS_P.Rows[dataSourceRowIndex]["mj"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "stat_1")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colstat_1, dtIS_P.Rows[dataSourceRowIndex]["stat_1"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "stat_2")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colstat_2, dtIS_P.Rows[dataSourceRowIndex]["stat_2"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "datum_kurzu")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, coldatum_kurzu, dtIS_P.Rows[dataSourceRowIndex]["datum_kurzu"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "transakce")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, coltransakce, dtIS_P.Rows[dataSourceRowIndex]["transakce"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "dod_podm")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, coldod_podm, dtIS_P.Rows[dataSourceRowIndex]["dod_podm"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "druh_dop")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, coldruh_dop, dtIS_P.Rows[dataSourceRowIndex]["druh_dop"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "stat_znak")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colStat_Znak, dtIS_P.Rows[dataSourceRowIndex]["stat_znak"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "zvl_poh")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colZvl_Poh, dtIS_P.Rows[dataSourceRowIndex]["zvl_poh"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "pev")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colPEv, dtIS_P.Rows[dataSourceRowIndex]["pev"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "skupina")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, colskupina, dtIS_P.Rows[dataSourceRowIndex]["skupina"]);
			}
			if (viewIS_P.FocusedColumn.FieldName != "jmeno")
			{
				viewIS_P.SetRowCellValue(e.RowHandle, coljmeno, dtIS_P.Rows[dataSourceRowIndex]["jmeno"]);
			}
		}

		/// <summary>
		/// After a delete, the lines are renumbered 1..n in their previous pc order so numbering
		/// has no gaps. Deleted rows are left out through CurrentRows.
		/// </summary>
		private void viewIS_P_RowDeleted(object sender, RowDeletedEventArgs e)
		{
			viewIS_P.BeginDataUpdate();
			int number = 0;
			DataRow[] rows = dtIS_P.Select(null, "pc", DataViewRowState.CurrentRows);
			foreach (DataRow dataRow in rows)
			{
				number++;
				dataRow["pc"] = number;
			}
			viewIS_P.EndDataUpdate();
		}

		/// <summary>
		/// The filters are set again each time the grid gets focus, so a period changed in the
		/// header applies to the lookups. RefreshData then redraws the lines.
		/// </summary>
		private void gridIS_P_Enter(object sender, EventArgs e)
		{
			SetCombosFilter(teObdobi.Text);
			viewIS_P.RefreshData();
		}

		/// <summary>
		/// When the goods code editor is left, the unit of the selected code is copied into mj of
		/// the focused line. With no selection the cast fails, the catch ignores it, and mj keeps
		/// its value.
		/// </summary>
		private void riGCNom_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				DataRowView dataRowView = (DataRowView)((GridLookUpEdit)sender).GetSelectedDataRow();
				viewIS_P.SetRowCellValue(viewIS_P.FocusedRowHandle, colmj, dataRowView["MJ_I"]);
			}
			catch
			{
			}
		}

		/// <summary>
		/// A missing goods code on the focused line becomes an empty filter text instead of null.
		/// </summary>
		private void riGCStat_Znak_Popup(object sender, EventArgs e)
		{
			try
			{
				object focusedRowCellValue = viewIS_P.GetFocusedRowCellValue(colnom);
				if (focusedRowCellValue == null)
				{
					focusedRowCellValue = "";
				}
				GridLookUpEdit gridLookUpEdit = (GridLookUpEdit)sender;
				// The handle used here is the auto-filter row handle. Setting KN on it filters the
				// statistical codes by the focused line's goods code.
				gridLookUpEdit.Properties.View.SetRowCellValue(-2147483646, gridLookUpEdit.Properties.View.Columns["KN"], focusedRowCellValue.ToString());
			}
			catch
			{
			}
		}

		private void FormIntrastat_Shown(object sender, EventArgs e)
		{
			SetControls();
		}

		private void gcTyp_EditValueChanged(object sender, EventArgs e)
		{
			SetControls();
		}

		/// <summary>
		/// SetControls runs first, so the title updates even if the deletion below throws.
		/// </summary>
		private void gcDruh_EditValueChanged(object sender, EventArgs e)
		{
			SetControls();
			try
			{
				string druh = "";
				druh = (string)((GridCombo)sender).SelectedValue;
				// Negative declarations (N, X) must have no lines. Rows are deleted from the end
				// so the indexes stay valid while deleting.
				if ((druh == "N" || druh == "X") && dtIS_P.Rows.Count > 0 && XtraMessageBox.Show("Negativní hlášení nesmí mít žádné položky." + Environment.NewLine + "Mají se tedy všechny položky odstranit?", "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					for (int i = dtIS_P.Rows.Count - 1; i >= 0; i--)
					{
						dtIS_P.Rows[i].Delete();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void gcDruh_Validating(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Greys the column and makes it neither editable nor focusable.
		/// </summary>
		private void SetGridColumnOff(GridColumn gc)
		{
			gc.AppearanceCell.BackColor = SystemColors.ControlLight;
			gc.AppearanceCell.Options.UseBackColor = true;
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowFocus = false;
		}

		/// <summary>
		/// Undoes SetGridColumnOff with a transparent cell colour, and editing and focus allowed.
		/// </summary>
		private void SetGridColumnOn(GridColumn gc)
		{
			gc.AppearanceCell.BackColor = Color.Transparent;
			gc.AppearanceCell.Options.UseBackColor = true;
			gc.OptionsColumn.AllowEdit = true;
			gc.OptionsColumn.AllowFocus = true;
		}

		/// <summary>
		/// The exchange-rate mode decides which of the date and rate columns can be edited. Unknown
		/// values leave both columns as they are.
		/// </summary>
		private void gcTyp_kurzu_EditValueChanged(object sender, EventArgs e)
		{
			switch (((GridCombo)sender).EditValue.ToString())
			{
			default:
				return;
			// "kurzy" and an empty value lock both columns. "zadat" unlocks only the rate, and
			// "ČNB" unlocks only the rate date.
			case "kurzy":
			case "":
				SetGridColumnOff(coldatum_kurzu);
				SetGridColumnOff(colkurz);
				break;
			case "zadat":
				SetGridColumnOff(coldatum_kurzu);
				SetGridColumnOn(colkurz);
				break;
			case "ČNB":
				SetGridColumnOn(coldatum_kurzu);
				SetGridColumnOff(colkurz);
				break;
			}
		}

		/// <summary>
		/// Editing a value column (fakt, cena or stat) stores the typed amount in the matching
		/// "_ci" column and converts the shown value with the exchange rate.
		/// </summary>
		private void viewIS_P_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			ColumnView columnView = sender as ColumnView;
			if (columnView.FocusedColumn == colfakt || columnView.FocusedColumn == colcena || columnView.FocusedColumn == colstat)
			{
				// The typed text is normalised by FormatPrice before it is stored or converted.
				e.Value = IntrastatDb.FormatPrice(e.Value);
				// The placeholder column is replaced by the "_ci" column that matches the edited
				// one, because this block runs only for those three columns.
				GridColumn gridColumn = new GridColumn();
				if (columnView.FocusedColumn == colfakt)
				{
					gridColumn = colfakt_ci;
				}
				if (columnView.FocusedColumn == colcena)
				{
					gridColumn = colcena_ci;
				}
				if (columnView.FocusedColumn == colstat)
				{
					gridColumn = colstat_ci;
				}
				// The "_ci" copy gets the typed value before conversion, so recalculation in
				// SetValues can start from it later.
				columnView.SetRowCellValue(columnView.FocusedRowHandle, gridColumn, e.Value);
				// A rate of 0 means none was found. In that case 1 is used, so the value stays
				// unconverted and kurz is left unchanged.
				decimal exchangeRate = IntrastatDb.GetExchangeRate(e.Value, gcTyp_kurzu.SelectedValue, columnView.GetFocusedRowCellValue(coldatum_kurzu), gcProfil_kurzu.SelectedValue, columnView.GetFocusedRowCellValue(colkurz));
				if (exchangeRate != 0m)
				{
					columnView.SetFocusedRowCellValue(colkurz, exchangeRate);
				}
				else
				{
					exchangeRate = 1m;
				}
				// A converted result of 0 leaves the typed value in place rather than writing 0.
				decimal converted = IntrastatDb.FVal(e.Value, exchangeRate, 0);
				if (converted != 0m)
				{
					e.Value = converted;
				}
			}
			if (columnView.FocusedColumn == colhm || columnView.FocusedColumn == colmn)
			{
				e.Value = IntrastatDb.FormatPrice(e.Value);
				// Weight and quantity keep 3 decimals below 1 and are rounded to whole numbers
				// from 1 up. For example, 0.4567 becomes 0.457, and 12.6 becomes 13.
				decimal? amount = IntrastatDb.FVal(e.Value, 1m, 3);
				if (amount >= 1m)
				{
					amount = decimal.Round((decimal)amount);
				}
				if (amount != 0m)
				{
					e.Value = amount;
				}
			}
			// This is only a warning: the date is kept even if KlistCNB has no rate for that day.
			if (columnView.FocusedColumn == coldatum_kurzu && e.Value is DateTime)
			{
				// Formatted as yyyy-MM-dd for the Select expression on the rate table's datum
				// column.
				string value = ((DateTime)e.Value).ToString("yyyy-MM-dd");
				if (IntrastatDb.icis.Tables["KlistCNB"].Select("datum='" + value + "'").Count() == 0)
				{
					XtraMessageBox.Show("Datum není v kurzech ČNB !!!" + Environment.NewLine + "(neaktualizované kurzy, sobota, neděle, svátek)", "Varování", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Opens FormSet for bulk changes. The freight shown is the difference between the totals
		/// and the net price within the focused row's PEv group. For example, a fakt total of 1200
		/// and a cena total of 1000 give an invoiced freight of 200.
		/// </summary>
		private void btSet_Click(object sender, EventArgs e)
		{
			// With no current lines the dialog does not open.
			if (dtIS_P.Select("", "", DataViewRowState.CurrentRows).Count() <= 0)
			{
				return;
			}
			object focusedRowCellValue = viewIS_P.GetFocusedRowCellValue("PEv");
			string pev = "";
			// A DBNull PEv is not a string, so pev stays empty and the filter for blank groups is
			// used.
			if (focusedRowCellValue is string)
			{
				pev = (string)focusedRowCellValue;
			}
			// A blank PEv matches rows where PEv is empty or null. Quotes are doubled because the
			// value is put into a DataTable.Select expression.
			string filter = ((pev != null && pev.Trim() != "") ? ("PEv='" + pev.Trim().Replace("'", "''") + "'") : "PEv='' or PEv is null");
			DataRow[] rows = dtIS_P.Select(filter, "", DataViewRowState.CurrentRows);
			decimal faktSum = 0m;
			decimal statSum = 0m;
			decimal cenaSum = 0m;
			foreach (DataRow dataRow in rows)
			{
				decimal faktValue = 0m;
				if (dataRow["fakt"] != DBNull.Value)
				{
					// Values that are not numeric count as 0 in the sums instead of stopping the
					// calculation.
					decimal.TryParse(dataRow["fakt"].ToString(), out faktValue);
				}
				faktSum += faktValue;
				decimal statValue = 0m;
				if (dataRow["stat"] != DBNull.Value)
				{
					decimal.TryParse(dataRow["stat"].ToString(), out statValue);
				}
				statSum += statValue;
				decimal cenaValue = 0m;
				if (dataRow["cena"] != DBNull.Value)
				{
					decimal.TryParse(dataRow["cena"].ToString(), out cenaValue);
				}
				cenaSum += cenaValue;
			}
			formSet = new FormSet();
			// Statistical freight is computed the same way as invoiced freight, from the stat
			// total minus the cena total of the group.
			formSet.teFaktFreight.EditValue = faktSum - cenaSum;
			formSet.teStatFreight.EditValue = statSum - cenaSum;
			formSet.ceFreight.Text = formSet.ceFreight.Text + " pro PEv: " + pev;
			// The same filter is handed on, so SetValues spreads freight over exactly the rows
			// summed here.
			formSet.rowFilter = filter;
			if (formSet.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					// This counter and rowCounter feed the wait form's progress. FormWait(this) is
					// expected to call SetValues.
					IntrastatDb.rowChanged = dtIS_P.Rows.Count;
					IntrastatDb.rowCounter = 0L;
					FormWait formWait = new FormWait(this);
					formWait.ShowDialog();
				}
				catch (Exception ex)
				{
					Log.Write("Intrastat - Chyba při nastavení: " + ex);
					XtraMessageBox.Show("Ověřte zda máte nastaveny všechny hlavičkové údaje.", "Nastavení se nezdařilo !!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Applies the options chosen in FormSet to the goods lines. It reads formSet, so it must
		/// run only after btSet_Click has created it and the user confirmed with OK. Freight
		/// allocation runs first over the PEv-filtered rows, and every other option then runs over
		/// all current rows in one pass.
		/// </summary>
		public void SetValues()
		{
			gridIS_P.BeginUpdate();
			// Called with the header period's filter before the row loop, which reads
			// IntrastatDb.dictNomMj.
			IntrastatDb.SetCodeDictionaries(IntrastatDb.GetObdobiFilter(teObdobi.Text));
			// Both freight amounts are parsed as whole numbers, so a value with decimals or one
			// that is not numeric fails the parse and allocates 0.
			long statFreight = 0L;
			long.TryParse(formSet.teStatFreight.EditValue.ToString(), out statFreight);
			long faktFreight = 0L;
			long.TryParse(formSet.teFaktFreight.EditValue.ToString(), out faktFreight);
			List<decimal> weights = null;
			List<decimal> faktShares = null;
			List<decimal> statShares = null;
			// Collected before freight is written. They are the same DataRow objects, so freight
			// written below is visible in this array.
			DataRow[] rows = dtIS_P.Select("", "", DataViewRowState.CurrentRows);
			// Freight allocation uses only the rows matching formSet.rowFilter, meaning the PEv
			// group of the focused line. The weight list is built in the same order as freightRows, so
			// faktShares[j] and statShares[j] belong to freightRows[j].
			if (formSet.ceFreight.Checked)
			{
				DataRow[] freightRows = dtIS_P.Select(formSet.rowFilter, "", DataViewRowState.CurrentRows);
				weights = new List<decimal>();
				for (int i = 0; i < freightRows.Count(); i++)
				{
					decimal weight = 0m;
					// An rgFreight value of 0 spreads freight by weight (hm); any other value
					// spreads it by net price (cena).
					if ((int)formSet.rgFreight.EditValue == 0)
					{
						decimal.TryParse(IntrastatDb.FormatPrice(freightRows[i]["hm"]), out weight);
					}
					else
					{
						decimal.TryParse(IntrastatDb.FormatPrice(freightRows[i]["cena"]), out weight);
					}
					weights.Add(weight);
				}
				// The invoiced and statistical freight are spread separately over the same
				// weights. Each row gets cena plus its share, so running this twice does not add
				// freight twice.
				faktShares = IntrastatDb.CountFreight(weights, faktFreight);
				statShares = IntrastatDb.CountFreight(weights, statFreight);
				for (int j = 0; j < freightRows.Count(); j++)
				{
					decimal rowCena = IntrastatDb.FVal(freightRows[j]["cena"], 1m, 0);
					// A null share list leaves that value column of the group unchanged. For
					// example, cena 1000 with a share of 50 gives fakt 1050.
					if (faktShares != null)
					{
						freightRows[j]["fakt"] = rowCena + faktShares[j];
					}
					if (statShares != null)
					{
						freightRows[j]["stat"] = rowCena + statShares[j];
					}
				}
			}
			for (int k = 0; k < rows.Count(); k++)
			{
				DataRow dataRow = rows[k];
				// Counts across all rows for the wait form's progress.
				IntrastatDb.rowCounter++;
				// The message loop is pumped every 100 rows so the wait form stays responsive.
				// rowCounter is reset by btSet_Click before this runs.
				if (IntrastatDb.rowCounter % 100 == 0L)
				{
					Application.DoEvents();
				}
				// Rewrites every non-null amount, weight and quantity through FormatPrice.
				if (formSet.ceDecSeparator.Checked)
				{
					if (dataRow["cena"] != DBNull.Value)
					{
						dataRow["cena"] = IntrastatDb.FormatPrice(dataRow["cena"].ToString());
					}
					if (dataRow["stat"] != DBNull.Value)
					{
						dataRow["stat"] = IntrastatDb.FormatPrice(dataRow["stat"].ToString());
					}
					if (dataRow["fakt"] != DBNull.Value)
					{
						dataRow["fakt"] = IntrastatDb.FormatPrice(dataRow["fakt"].ToString());
					}
					if (dataRow["hm"] != DBNull.Value)
					{
						dataRow["hm"] = IntrastatDb.FormatPrice(dataRow["hm"].ToString());
					}
					if (dataRow["mn"] != DBNull.Value)
					{
						dataRow["mn"] = IntrastatDb.FormatPrice(dataRow["mn"].ToString());
					}
				}
				// An empty or blank Zvl_Poh gets "ST". Existing codes are kept.
				if (formSet.ceZvl_poh.Checked && (dataRow["Zvl_Poh"] == DBNull.Value || dataRow["Zvl_Poh"].ToString().Trim() == ""))
				{
					dataRow["Zvl_Poh"] = "ST";
				}
				// Only a missing code or an 8-character code gets its unit from dictNomMj. A code
				// the dictionary does not contain sets mj to null.
				if (formSet.ceUpdateMj.Checked && (dataRow["Nom"] == DBNull.Value || dataRow["Nom"].ToString().Trim().Length == 8))
				{
					string unit = "";
					IntrastatDb.dictNomMj.TryGetValue(dataRow["Nom"].ToString(), out unit);
					dataRow["mj"] = unit;
				}
				// Lines with goods code 99500000 get zero weight and quantity. Transaction,
				// delivery, transport and origin country are cleared, and Zvl_Poh is set to "MZ".
				if (formSet.ceHm0.Checked && dataRow["Nom"] != DBNull.Value && dataRow["Nom"].ToString() == "99500000")
				{
					dataRow["Hm"] = 0m;
					dataRow["mn"] = 0m;
					dataRow["transakce"] = DBNull.Value;
					dataRow["dod_podm"] = DBNull.Value;
					dataRow["druh_dop"] = DBNull.Value;
					dataRow["Zvl_Poh"] = "MZ";
					dataRow["stat_2"] = DBNull.Value;
				}
				// Lines whose unit is "ZZZ" get quantity 0.
				if (formSet.ceMn0.Checked && dataRow["Mj"] != DBNull.Value && dataRow["Mj"].ToString() == "ZZZ")
				{
					dataRow["Mn"] = 0;
				}
				// If no rate is found, kurz is cleared to DBNull. The ceReCalc step below then
				// skips that row.
				if (formSet.ceUpdateRates.Checked)
				{
					// null is passed where the grid editor passes the line's current rate.
					decimal exchangeRate = IntrastatDb.GetExchangeRate(dataRow["fakt_ci"], gcTyp_kurzu.SelectedValue, dataRow["datum_kurzu"], gcProfil_kurzu.SelectedValue, null);
					if (exchangeRate != 0m)
					{
						dataRow["kurz"] = exchangeRate;
					}
					else
					{
						dataRow["kurz"] = DBNull.Value;
					}
				}
				// Recalculation needs a rate on the row. The "_ci" source values are converted
				// with the row's own kurz and rounded to 0 places, which overwrites any freight
				// added above.
				if (formSet.ceReCalc.Checked && dataRow[kurz] != DBNull.Value)
				{
					dataRow["stat"] = IntrastatDb.FVal(dataRow["stat_ci"], dataRow["kurz"], 0);
					dataRow["fakt"] = IntrastatDb.FVal(dataRow["fakt_ci"], dataRow["kurz"], 0);
					dataRow["cena"] = IntrastatDb.FVal(dataRow["cena_ci"], dataRow["kurz"], 0);
				}
				// Swapping runs last and swaps on every run, so applying it twice restores the
				// original order.
				if (formSet.ceSwapStat.Checked)
				{
					// Swaps the first and second country of the line.
					object stat1 = dataRow["stat_1"];
					dataRow["stat_1"] = dataRow["stat_2"];
					dataRow["stat_2"] = stat1;
				}
			}
			// The grid is refreshed once after the whole batch instead of per row.
			gridIS_P.EndUpdate();
			viewIS_P.RefreshData();
		}

		/// <summary>
		/// Alt+Delete deletes the focused line, which then triggers RowDeleted renumbering.
		/// </summary>
		private void viewIS_P_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && e.Modifiers == Keys.Alt)
			{
				(sender as GridView).DeleteRow((sender as GridView).FocusedRowHandle);
			}
		}

		/// <summary>
		/// Pasting appends a copy of the existing line whose pc equals the first pasted value. The
		/// copy gets the next number, and its id is cleared so it is saved as a new line. If no
		/// line has that pc, nothing is added here.
		/// </summary>
		private void viewIS_P_ClipboardRowPasting(object sender, ClipboardRowPastingEventArgs e)
		{
			int maxPc = 0;
			if (dtIS_P.Select(null, null, DataViewRowState.CurrentRows).Length > 0)
			{
				maxPc = Convert.ToInt32(dtIS_P.Compute("max(pc)", string.Empty));
			}
			string pastedPc = e.OriginalValues[0].ToString();
			DataRow[] rows = dtIS_P.Select("pc=" + pastedPc);
			if (rows.Length != 0)
			{
				DataRow dataRow = dtIS_P.NewRow();
				dataRow.ItemArray = rows[0].ItemArray.Clone() as object[];
				dataRow["pc"] = maxPc + 1;
				dataRow["id_IS_P"] = DBNull.Value;
				dtIS_P.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Strips trailing characters that are not digits, such as a currency suffix, before
		/// parsing. Input that still does not parse gives 0.
		/// </summary>
		private decimal DecimalTrim(string s_value)
		{
			while (s_value.Length > 0 && (s_value[s_value.Length - 1] == ' ' || (s_value[s_value.Length - 1] < '0' || s_value[s_value.Length - 1] > '9')))
			{
				s_value = s_value.Substring(0, s_value.Length - 1);
			}
			decimal result = 0m;
			decimal.TryParse(s_value, out result);
			return result;
		}

		/// <summary>
		/// The "_ci" columns hold text, so their total and group sums are added here through
		/// DecimalTrim instead of by the built-in Sum.
		/// </summary>
		private void viewIS_P_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			if (!e.IsTotalSummary && !e.IsGroupSummary)
			{
				return;
			}
			if ((e.Item as GridSummaryItem).FieldName == "fakt_ci" || (e.Item as GridSummaryItem).FieldName == "stat_ci" || (e.Item as GridSummaryItem).FieldName == "cena_ci")
			{
				switch (e.SummaryProcess)
				{
				case CustomSummaryProcess.Start:
					e.TotalValue = 0m;
					break;
				case CustomSummaryProcess.Calculate:
				{
					object fieldValue = e.FieldValue;
					if (fieldValue != null && fieldValue != DBNull.Value)
					{
						// The value is cast straight to string, which assumes the "_ci" columns
						// hold strings.
						e.TotalValue = (decimal)e.TotalValue + DecimalTrim((string)fieldValue);
					}
					break;
				}
				}
			}
		}

		/// <summary>
		/// Restores the grid layout saved in the user settings. StoreAllOptions is turned on only
		/// when the layout contains auto-filter conditions, so those conditions are loaded back.
		/// </summary>
		public void RestoreLayoutFromString(string layout)
		{
			// The layout text is written into a memory stream and rewound, so the view can read it
			// from the start.
			MemoryStream memoryStream = new MemoryStream();
			StreamWriter streamWriter = new StreamWriter(memoryStream);
			streamWriter.Write(layout);
			streamWriter.Flush();
			memoryStream.Position = 0L;
			if (layout.Contains("<property name=\"AutoFilterCondition\">"))
			{
				viewIS_P.OptionsLayout.Columns.StoreAllOptions = true;
			}
			viewIS_P.RestoreLayoutFromStream(memoryStream);
			// Turned back off after the restore, so the setting applies only to this one load.
			viewIS_P.OptionsLayout.Columns.StoreAllOptions = false;
			streamWriter.Close();
			// The auto-filter row is shown whatever the stored layout says.
			viewIS_P.OptionsView.ShowAutoFilterRow = true;
			try
			{
				if (viewIS_P.ActiveFilterEnabled)
				{
					// Fills the auto-filter row cells from the restored filter, so they show the
					// conditions that are active.
					viewIS_P.GuessAutoFilterRowValuesFromFilter();
				}
			}
			catch
			{
			}
		}

		public string SaveLayoutToString()
		{
			try
			{
				// A filter that is switched off is cleared, along with the recently used filters,
				// so it is not stored in the layout.
				if (!viewIS_P.ActiveFilterEnabled)
				{
					viewIS_P.ActiveFilter.Clear();
					viewIS_P.ActiveFilterEnabled = false;
					viewIS_P.MRUFilters.Clear();
				}
			}
			catch
			{
			}
			MemoryStream memoryStream = new MemoryStream();
			// StoreAllOptions is on only for this save, so column options such as auto-filter
			// conditions are written. RestoreLayoutFromString checks for those conditions.
			viewIS_P.OptionsLayout.Columns.StoreAllOptions = true;
			viewIS_P.SaveLayoutToStream(memoryStream);
			viewIS_P.OptionsLayout.Columns.StoreAllOptions = false;
			memoryStream.Flush();
			memoryStream.Position = 0L;
			StreamReader streamReader = new StreamReader(memoryStream);
			// The layout comes back as text, ready to store in GridIntrastatISPLayout.
			string result = streamReader.ReadToEnd();
			streamReader.Close();
			return result;
		}

		/// <summary>
		/// The maximized state is applied before the grid layout is restored.
		/// </summary>
		protected void RestoreLayout()
		{
			if (uživatel.Nastavení.FormIntrastatMaximalizován)
			{
				base.WindowState = FormWindowState.Maximized;
			}
			RestoreLayoutFromString(uživatel.Nastavení.GridIntrastatISPLayout);
		}

		/// <summary>
		/// Stores the grid layout and whether the window is maximized in the user's settings
		/// object. It is called on every close that reaches the end of FormClosing.
		/// </summary>
		public void SaveLayout()
		{
			uživatel.Nastavení.GridIntrastatISPLayout = SaveLayoutToString();
			uživatel.Nastavení.FormIntrastatMaximalizován = (base.WindowState == FormWindowState.Maximized);
		}

		/// <summary>
		/// Disposes the component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds both table schemas, the header controls bound to dtIS_H, and the grid bound to
		/// dtIS_P, and wires every event handler used above. In dtIS_P the P_id_IS_H field is named
		/// "id_IS_H" and P_pozn is named "pozn". The grid sorts by pc, appends pasted rows, places
		/// the new-item row at the bottom and shows footer and group sums.
		/// </summary>
		private void InitializeComponent()
		{
			this.dsData = new System.Data.DataSet();
			this.dtIS_H = new System.Data.DataTable();
			this.id_IS_H = new System.Data.DataColumn();
			this.typ = new System.Data.DataColumn();
			this.profil = new System.Data.DataColumn();
			this.obdobi = new System.Data.DataColumn();
			this.zj_dic = new System.Data.DataColumn();
			this.zj_naz = new System.Data.DataColumn();
			this.zj_kon_osoba = new System.Data.DataColumn();
			this.zj_tel = new System.Data.DataColumn();
			this.zj_fax = new System.Data.DataColumn();
			this.zj_mail = new System.Data.DataColumn();
			this.ts_dic = new System.Data.DataColumn();
			this.ts_naz = new System.Data.DataColumn();
			this.ts_kon_osoba = new System.Data.DataColumn();
			this.ts_tel = new System.Data.DataColumn();
			this.ts_fax = new System.Data.DataColumn();
			this.ts_mail = new System.Data.DataColumn();
			this.pozn = new System.Data.DataColumn();
			this.zj_ulice = new System.Data.DataColumn();
			this.ts_ulice = new System.Data.DataColumn();
			this.zj_mesto = new System.Data.DataColumn();
			this.ts_mesto = new System.Data.DataColumn();
			this.zj_stat = new System.Data.DataColumn();
			this.ts_stat = new System.Data.DataColumn();
			this.zj_psc = new System.Data.DataColumn();
			this.ts_psc = new System.Data.DataColumn();
			this.datum = new System.Data.DataColumn();
			this.s_fakt = new System.Data.DataColumn();
			this.s_stat = new System.Data.DataColumn();
			this.s_hm = new System.Data.DataColumn();
			this.s_mn = new System.Data.DataColumn();
			this.s_pc = new System.Data.DataColumn();
			this.DRUH = new System.Data.DataColumn();
			this.CUCode = new System.Data.DataColumn();
			this.CUName = new System.Data.DataColumn();
			this.DokState = new System.Data.DataColumn();
			this.OldRC = new System.Data.DataColumn();
			this.zj_pobocka = new System.Data.DataColumn();
			this.XMLSloucene = new System.Data.DataColumn();
			this.OldRCSloucene = new System.Data.DataColumn();
			this.typ_kurzu = new System.Data.DataColumn();
			this.profil_kurzu = new System.Data.DataColumn();
			this.OldXMLSloucene = new System.Data.DataColumn();
			this.RCSloucene = new System.Data.DataColumn();
			this.dtIS_P = new System.Data.DataTable();
			this.id_IS_P = new System.Data.DataColumn();
			this.P_id_IS_H = new System.Data.DataColumn();
			this.pc = new System.Data.DataColumn();
			this.nom = new System.Data.DataColumn();
			this.stat_1 = new System.Data.DataColumn();
			this.stat_2 = new System.Data.DataColumn();
			this.kraj = new System.Data.DataColumn();
			this.fakt = new System.Data.DataColumn();
			this.stat = new System.Data.DataColumn();
			this.hm = new System.Data.DataColumn();
			this.mn = new System.Data.DataColumn();
			this.transakce = new System.Data.DataColumn();
			this.dod_podm = new System.Data.DataColumn();
			this.druh_dop = new System.Data.DataColumn();
			this.SPc = new System.Data.DataColumn();
			this.Stat_Znak = new System.Data.DataColumn();
			this.Zvl_Poh = new System.Data.DataColumn();
			this.PEv = new System.Data.DataColumn();
			this.jmeno = new System.Data.DataColumn();
			this.skupina = new System.Data.DataColumn();
			this.P_pozn = new System.Data.DataColumn();
			this.cena = new System.Data.DataColumn();
			this.fakt_ci = new System.Data.DataColumn();
			this.stat_ci = new System.Data.DataColumn();
			this.POZNAMKA = new System.Data.DataColumn();
			this.datum_kurzu = new System.Data.DataColumn();
			this.kurz = new System.Data.DataColumn();
			this.partner_DIC = new System.Data.DataColumn();
			this.mj = new System.Data.DataColumn();
			this.cena_ci = new System.Data.DataColumn();
			this.teTs_DIC = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.btTsDel = new DevExpress.XtraEditors.SimpleButton();
			this.btTsEdit = new DevExpress.XtraEditors.SimpleButton();
			this.teTs_naz = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.teZj_DIC = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.teObdobi = new DevExpress.XtraEditors.TextEdit();
			this.gcDruh = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcTyp = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.gridCombo1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btZjDel = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.btZjEdit = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.teZj_naz = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyPrijemce = new DevExpress.XtraEditors.LabelControl();
			this.teProfil = new DevExpress.XtraEditors.TextEdit();
			this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
			this.gcTyp_kurzu = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.gcProfil_kurzu = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.gridIS_P = new DevExpress.XtraGrid.GridControl();
			this.viewIS_P = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colid_IS_P = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colid_IS_H = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSPc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpartner_DIC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCnom = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewNom = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colstat_1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCstat_1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewStat_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colstat_2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCstat_2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewStat_2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coldatum_kurzu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkurz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfakt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colhm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmj = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltransakce = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCtransakce = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewTransakce = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coldod_podm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCdod_podm = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewDod_podm = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coldruh_dop = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCdruh_dop = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewDruh_dop = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colStat_Znak = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCStat_Znak = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewStat_Znak = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colZvl_Poh = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGCZvl_Poh = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riGCViewZvl_Poh = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colstat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcena = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPEv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colskupina = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coljmeno = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPOZNAMKA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfakt_ci = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colstat_ci = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcena_ci = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpozn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkraj = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ceSum = new DevExpress.XtraEditors.CheckEdit();
			this.btSet = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIS_H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIS_P)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teTs_DIC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teTs_naz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teZj_DIC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teObdobi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDruh.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTyp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCombo1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teZj_naz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teProfil.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTyp_kurzu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcProfil_kurzu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridIS_P)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewIS_P)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCnom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewNom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCstat_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewStat_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCstat_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewStat_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCtransakce)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewTransakce)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCdod_podm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewDod_podm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCdruh_dop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewDruh_dop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCStat_Znak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewStat_Znak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCZvl_Poh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewZvl_Poh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSum.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// dsData
			// 
			this.dsData.DataSetName = "NewDataSet";
			this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtIS_H,
            this.dtIS_P});
			// 
			// dtIS_H
			// 
			this.dtIS_H.Columns.AddRange(new System.Data.DataColumn[] {
            this.id_IS_H,
            this.typ,
            this.profil,
            this.obdobi,
            this.zj_dic,
            this.zj_naz,
            this.zj_kon_osoba,
            this.zj_tel,
            this.zj_fax,
            this.zj_mail,
            this.ts_dic,
            this.ts_naz,
            this.ts_kon_osoba,
            this.ts_tel,
            this.ts_fax,
            this.ts_mail,
            this.pozn,
            this.zj_ulice,
            this.ts_ulice,
            this.zj_mesto,
            this.ts_mesto,
            this.zj_stat,
            this.ts_stat,
            this.zj_psc,
            this.ts_psc,
            this.datum,
            this.s_fakt,
            this.s_stat,
            this.s_hm,
            this.s_mn,
            this.s_pc,
            this.DRUH,
            this.CUCode,
            this.CUName,
            this.DokState,
            this.OldRC,
            this.zj_pobocka,
            this.XMLSloucene,
            this.OldRCSloucene,
            this.typ_kurzu,
            this.profil_kurzu,
            this.OldXMLSloucene,
            this.RCSloucene});
			this.dtIS_H.TableName = "dtIS_H";
			// 
			// id_IS_H
			// 
			this.id_IS_H.ColumnName = "id_IS_H";
			this.id_IS_H.DataType = typeof(int);
			// 
			// typ
			// 
			this.typ.ColumnName = "typ";
			// 
			// profil
			// 
			this.profil.ColumnName = "profil";
			// 
			// obdobi
			// 
			this.obdobi.ColumnName = "obdobi";
			// 
			// zj_dic
			// 
			this.zj_dic.ColumnName = "zj_dic";
			// 
			// zj_naz
			// 
			this.zj_naz.ColumnName = "zj_naz";
			// 
			// zj_kon_osoba
			// 
			this.zj_kon_osoba.ColumnName = "zj_kon_osoba";
			// 
			// zj_tel
			// 
			this.zj_tel.ColumnName = "zj_tel";
			// 
			// zj_fax
			// 
			this.zj_fax.ColumnName = "zj_fax";
			// 
			// zj_mail
			// 
			this.zj_mail.ColumnName = "zj_mail";
			// 
			// ts_dic
			// 
			this.ts_dic.ColumnName = "ts_dic";
			// 
			// ts_naz
			// 
			this.ts_naz.ColumnName = "ts_naz";
			// 
			// ts_kon_osoba
			// 
			this.ts_kon_osoba.ColumnName = "ts_kon_osoba";
			// 
			// ts_tel
			// 
			this.ts_tel.ColumnName = "ts_tel";
			// 
			// ts_fax
			// 
			this.ts_fax.ColumnName = "ts_fax";
			// 
			// ts_mail
			// 
			this.ts_mail.ColumnName = "ts_mail";
			// 
			// pozn
			// 
			this.pozn.ColumnName = "pozn";
			// 
			// zj_ulice
			// 
			this.zj_ulice.ColumnName = "zj_ulice";
			// 
			// ts_ulice
			// 
			this.ts_ulice.ColumnName = "ts_ulice";
			// 
			// zj_mesto
			// 
			this.zj_mesto.ColumnName = "zj_mesto";
			// 
			// ts_mesto
			// 
			this.ts_mesto.ColumnName = "ts_mesto";
			// 
			// zj_stat
			// 
			this.zj_stat.ColumnName = "zj_stat";
			// 
			// ts_stat
			// 
			this.ts_stat.ColumnName = "ts_stat";
			// 
			// zj_psc
			// 
			this.zj_psc.ColumnName = "zj_psc";
			// 
			// ts_psc
			// 
			this.ts_psc.ColumnName = "ts_psc";
			// 
			// datum
			// 
			this.datum.ColumnName = "datum";
			// 
			// s_fakt
			// 
			this.s_fakt.ColumnName = "s_fakt";
			// 
			// s_stat
			// 
			this.s_stat.ColumnName = "s_stat";
			// 
			// s_hm
			// 
			this.s_hm.ColumnName = "s_hm";
			// 
			// s_mn
			// 
			this.s_mn.ColumnName = "s_mn";
			// 
			// s_pc
			// 
			this.s_pc.ColumnName = "s_pc";
			this.s_pc.DataType = typeof(System.Data.SqlTypes.SqlInt32);
			// 
			// DRUH
			// 
			this.DRUH.ColumnName = "DRUH";
			// 
			// CUCode
			// 
			this.CUCode.ColumnName = "CUCode";
			// 
			// CUName
			// 
			this.CUName.ColumnName = "CUName";
			// 
			// DokState
			// 
			this.DokState.ColumnName = "DokState";
			// 
			// OldRC
			// 
			this.OldRC.ColumnName = "OldRC";
			this.OldRC.DataType = typeof(System.Data.SqlTypes.SqlInt32);
			// 
			// zj_pobocka
			// 
			this.zj_pobocka.ColumnName = "zj_pobocka";
			// 
			// XMLSloucene
			// 
			this.XMLSloucene.ColumnName = "XMLSloucene";
			this.XMLSloucene.DataType = typeof(bool);
			// 
			// OldRCSloucene
			// 
			this.OldRCSloucene.ColumnName = "OldRCSloucene";
			this.OldRCSloucene.DataType = typeof(System.Data.SqlTypes.SqlInt32);
			// 
			// typ_kurzu
			// 
			this.typ_kurzu.ColumnName = "typ_kurzu";
			// 
			// profil_kurzu
			// 
			this.profil_kurzu.ColumnName = "profil_kurzu";
			// 
			// OldXMLSloucene
			// 
			this.OldXMLSloucene.ColumnName = "OldXMLSloucene";
			this.OldXMLSloucene.DataType = typeof(System.Data.SqlTypes.SqlBoolean);
			// 
			// RCSloucene
			// 
			this.RCSloucene.ColumnName = "RCSloucene";
			this.RCSloucene.DataType = typeof(System.Data.SqlTypes.SqlInt32);
			// 
			// dtIS_P
			// 
			this.dtIS_P.Columns.AddRange(new System.Data.DataColumn[] {
            this.id_IS_P,
            this.P_id_IS_H,
            this.pc,
            this.nom,
            this.stat_1,
            this.stat_2,
            this.kraj,
            this.fakt,
            this.stat,
            this.hm,
            this.mn,
            this.transakce,
            this.dod_podm,
            this.druh_dop,
            this.SPc,
            this.Stat_Znak,
            this.Zvl_Poh,
            this.PEv,
            this.jmeno,
            this.skupina,
            this.P_pozn,
            this.cena,
            this.fakt_ci,
            this.stat_ci,
            this.POZNAMKA,
            this.datum_kurzu,
            this.kurz,
            this.partner_DIC,
            this.mj,
            this.cena_ci});
			this.dtIS_P.TableName = "dtIS_P";
			// 
			// id_IS_P
			// 
			this.id_IS_P.ColumnName = "id_IS_P";
			this.id_IS_P.DataType = typeof(int);
			// 
			// P_id_IS_H
			// 
			this.P_id_IS_H.ColumnName = "id_IS_H";
			this.P_id_IS_H.DataType = typeof(int);
			// 
			// pc
			// 
			this.pc.ColumnName = "pc";
			this.pc.DataType = typeof(int);
			// 
			// nom
			// 
			this.nom.ColumnName = "nom";
			// 
			// stat_1
			// 
			this.stat_1.ColumnName = "stat_1";
			// 
			// stat_2
			// 
			this.stat_2.ColumnName = "stat_2";
			// 
			// kraj
			// 
			this.kraj.ColumnName = "kraj";
			// 
			// fakt
			// 
			this.fakt.ColumnName = "fakt";
			// 
			// stat
			// 
			this.stat.ColumnName = "stat";
			// 
			// hm
			// 
			this.hm.ColumnName = "hm";
			// 
			// mn
			// 
			this.mn.ColumnName = "mn";
			// 
			// transakce
			// 
			this.transakce.ColumnName = "transakce";
			// 
			// dod_podm
			// 
			this.dod_podm.ColumnName = "dod_podm";
			// 
			// druh_dop
			// 
			this.druh_dop.ColumnName = "druh_dop";
			// 
			// SPc
			// 
			this.SPc.Caption = "SPc";
			this.SPc.ColumnName = "SPc";
			this.SPc.DataType = typeof(int);
			// 
			// Stat_Znak
			// 
			this.Stat_Znak.ColumnName = "Stat_Znak";
			// 
			// Zvl_Poh
			// 
			this.Zvl_Poh.ColumnName = "Zvl_Poh";
			// 
			// PEv
			// 
			this.PEv.ColumnName = "PEv";
			this.PEv.MaxLength = 40;
			// 
			// jmeno
			// 
			this.jmeno.ColumnName = "jmeno";
			this.jmeno.MaxLength = 40;
			// 
			// skupina
			// 
			this.skupina.ColumnName = "skupina";
			this.skupina.MaxLength = 40;
			// 
			// P_pozn
			// 
			this.P_pozn.ColumnName = "pozn";
			// 
			// cena
			// 
			this.cena.ColumnName = "cena";
			// 
			// fakt_ci
			// 
			this.fakt_ci.ColumnName = "fakt_ci";
			// 
			// stat_ci
			// 
			this.stat_ci.ColumnName = "stat_ci";
			// 
			// POZNAMKA
			// 
			this.POZNAMKA.ColumnName = "POZNAMKA";
			this.POZNAMKA.MaxLength = 20;
			// 
			// datum_kurzu
			// 
			this.datum_kurzu.ColumnName = "datum_kurzu";
			this.datum_kurzu.DataType = typeof(System.DateTime);
			// 
			// kurz
			// 
			this.kurz.ColumnName = "kurz";
			this.kurz.DataType = typeof(double);
			// 
			// partner_DIC
			// 
			this.partner_DIC.ColumnName = "partner_DIC";
			// 
			// mj
			// 
			this.mj.ColumnName = "mj";
			// 
			// cena_ci
			// 
			this.cena_ci.ColumnName = "cena_ci";
			// 
			// teTs_DIC
			// 
			this.teTs_DIC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.ts_dic", true));
			this.teTs_DIC.Location = new System.Drawing.Point(1532, 47);
			this.teTs_DIC.Margin = new System.Windows.Forms.Padding(4);
			this.teTs_DIC.Name = "teTs_DIC";
			this.teTs_DIC.Properties.MaxLength = 250;
			this.teTs_DIC.Properties.ReadOnly = true;
			this.teTs_DIC.Size = new System.Drawing.Size(172, 28);
			this.teTs_DIC.TabIndex = 308;
			this.teTs_DIC.TabStop = false;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(1491, 51);
			this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(33, 19);
			this.labelControl5.TabIndex = 307;
			this.labelControl5.Text = "DIČ:";
			// 
			// btTsDel
			// 
			this.btTsDel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btTsDel.Appearance.Options.UseFont = true;
			this.btTsDel.Location = new System.Drawing.Point(1444, 47);
			this.btTsDel.Margin = new System.Windows.Forms.Padding(4);
			this.btTsDel.Name = "btTsDel";
			this.btTsDel.Size = new System.Drawing.Size(33, 28);
			this.btTsDel.TabIndex = 9;
			this.btTsDel.Text = "X";
			this.btTsDel.Click += new System.EventHandler(this.btTsDel_Click);
			// 
			// btTsEdit
			// 
			this.btTsEdit.Location = new System.Drawing.Point(1407, 47);
			this.btTsEdit.Margin = new System.Windows.Forms.Padding(4);
			this.btTsEdit.Name = "btTsEdit";
			this.btTsEdit.Size = new System.Drawing.Size(33, 28);
			this.btTsEdit.TabIndex = 304;
			this.btTsEdit.Text = "...";
			this.btTsEdit.Click += new System.EventHandler(this.btTsEdit_Click);
			// 
			// teTs_naz
			// 
			this.teTs_naz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.ts_naz", true));
			this.teTs_naz.Location = new System.Drawing.Point(1168, 47);
			this.teTs_naz.Margin = new System.Windows.Forms.Padding(4);
			this.teTs_naz.Name = "teTs_naz";
			this.teTs_naz.Properties.MaxLength = 250;
			this.teTs_naz.Properties.ReadOnly = true;
			this.teTs_naz.Size = new System.Drawing.Size(232, 28);
			this.teTs_naz.TabIndex = 303;
			this.teTs_naz.TabStop = false;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(980, 51);
			this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(87, 19);
			this.labelControl6.TabIndex = 305;
			this.labelControl6.Text = "Třetí strana:";
			// 
			// teZj_DIC
			// 
			this.teZj_DIC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.zj_dic", true));
			this.teZj_DIC.Location = new System.Drawing.Point(1532, 12);
			this.teZj_DIC.Margin = new System.Windows.Forms.Padding(4);
			this.teZj_DIC.Name = "teZj_DIC";
			this.teZj_DIC.Properties.MaxLength = 250;
			this.teZj_DIC.Properties.ReadOnly = true;
			this.teZj_DIC.Size = new System.Drawing.Size(172, 28);
			this.teZj_DIC.TabIndex = 302;
			this.teZj_DIC.TabStop = false;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(1491, 15);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(33, 19);
			this.labelControl4.TabIndex = 301;
			this.labelControl4.Text = "DIČ:";
			// 
			// labelControl3
			// 
			this.labelControl3.LineVisible = true;
			this.labelControl3.Location = new System.Drawing.Point(260, 53);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(58, 19);
			this.labelControl3.TabIndex = 296;
			this.labelControl3.Text = "Období:";
			// 
			// teObdobi
			// 
			this.teObdobi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.obdobi", true));
			this.teObdobi.Location = new System.Drawing.Point(322, 48);
			this.teObdobi.Name = "teObdobi";
			this.teObdobi.Properties.MaxLength = 4;
			this.teObdobi.Size = new System.Drawing.Size(68, 28);
			this.teObdobi.TabIndex = 5;
			// 
			// gcDruh
			// 
			this.gcDruh.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.DRUH", true));
			this.gcDruh.DataSource = null;
			this.gcDruh.DisplayMember = "";
			this.gcDruh.DropDownWidth = 0;
			this.gcDruh.Location = new System.Drawing.Point(170, 48);
			this.gcDruh.Name = "gcDruh";
			this.gcDruh.Properties.AllowMouseWheel = false;
			this.gcDruh.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcDruh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcDruh.Properties.NullText = "";
			this.gcDruh.Properties.PopupView = this.gridView1;
			this.gcDruh.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcDruh.SelectedValue = null;
			this.gcDruh.Size = new System.Drawing.Size(72, 28);
			this.gcDruh.TabIndex = 4;
			this.gcDruh.ValueMember = "";
			this.gcDruh.EditValueChanged += new System.EventHandler(this.gcDruh_EditValueChanged);
			this.gcDruh.Validating += new System.ComponentModel.CancelEventHandler(this.gcDruh_Validating);
			// 
			// gridView1
			// 
			this.gridView1.DetailHeight = 349;
			this.gridView1.FixedLineWidth = 1;
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gcTyp
			// 
			this.gcTyp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.typ", true));
			this.gcTyp.DataSource = null;
			this.gcTyp.DisplayMember = "";
			this.gcTyp.DropDownWidth = 0;
			this.gcTyp.Location = new System.Drawing.Point(82, 48);
			this.gcTyp.Name = "gcTyp";
			this.gcTyp.Properties.AllowMouseWheel = false;
			this.gcTyp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcTyp.Properties.NullText = "";
			this.gcTyp.Properties.PopupView = this.gridCombo1View;
			this.gcTyp.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcTyp.SelectedValue = null;
			this.gcTyp.Size = new System.Drawing.Size(72, 28);
			this.gcTyp.TabIndex = 3;
			this.gcTyp.ValueMember = "";
			this.gcTyp.EditValueChanged += new System.EventHandler(this.gcTyp_EditValueChanged);
			// 
			// gridCombo1View
			// 
			this.gridCombo1View.DetailHeight = 349;
			this.gridCombo1View.FixedLineWidth = 1;
			this.gridCombo1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridCombo1View.Name = "gridCombo1View";
			this.gridCombo1View.OptionsBehavior.AutoPopulateColumns = false;
			this.gridCombo1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridCombo1View.OptionsView.ShowAutoFilterRow = true;
			this.gridCombo1View.OptionsView.ShowGroupPanel = false;
			// 
			// btZjDel
			// 
			this.btZjDel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btZjDel.Appearance.Options.UseFont = true;
			this.btZjDel.Location = new System.Drawing.Point(1444, 12);
			this.btZjDel.Margin = new System.Windows.Forms.Padding(4);
			this.btZjDel.Name = "btZjDel";
			this.btZjDel.Size = new System.Drawing.Size(33, 28);
			this.btZjDel.TabIndex = 8;
			this.btZjDel.Text = "X";
			this.btZjDel.Click += new System.EventHandler(this.btZjDel_Click);
			// 
			// labelControl2
			// 
			this.labelControl2.LineVisible = true;
			this.labelControl2.Location = new System.Drawing.Point(30, 53);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(33, 19);
			this.labelControl2.TabIndex = 292;
			this.labelControl2.Text = "Typ:";
			// 
			// btZjEdit
			// 
			this.btZjEdit.Location = new System.Drawing.Point(1407, 12);
			this.btZjEdit.Margin = new System.Windows.Forms.Padding(4);
			this.btZjEdit.Name = "btZjEdit";
			this.btZjEdit.Size = new System.Drawing.Size(33, 28);
			this.btZjEdit.TabIndex = 298;
			this.btZjEdit.Text = "...";
			this.btZjEdit.Click += new System.EventHandler(this.btZjEdit_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.LineVisible = true;
			this.labelControl1.Location = new System.Drawing.Point(28, 18);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 19);
			this.labelControl1.TabIndex = 291;
			this.labelControl1.Text = "Název:";
			// 
			// teZj_naz
			// 
			this.teZj_naz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.zj_naz", true));
			this.teZj_naz.Location = new System.Drawing.Point(1168, 12);
			this.teZj_naz.Margin = new System.Windows.Forms.Padding(4);
			this.teZj_naz.Name = "teZj_naz";
			this.teZj_naz.Properties.MaxLength = 250;
			this.teZj_naz.Properties.ReadOnly = true;
			this.teZj_naz.Size = new System.Drawing.Size(232, 28);
			this.teZj_naz.TabIndex = 297;
			this.teZj_naz.TabStop = false;
			// 
			// lblZucastnenyPrijemce
			// 
			this.lblZucastnenyPrijemce.Location = new System.Drawing.Point(980, 15);
			this.lblZucastnenyPrijemce.Margin = new System.Windows.Forms.Padding(4);
			this.lblZucastnenyPrijemce.Name = "lblZucastnenyPrijemce";
			this.lblZucastnenyPrijemce.Size = new System.Drawing.Size(166, 19);
			this.lblZucastnenyPrijemce.TabIndex = 299;
			this.lblZucastnenyPrijemce.Text = "Zpravodajská jednotka:";
			// 
			// teProfil
			// 
			this.teProfil.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.profil", true));
			this.teProfil.Location = new System.Drawing.Point(82, 15);
			this.teProfil.Name = "teProfil";
			this.teProfil.Properties.MaxLength = 30;
			this.teProfil.Size = new System.Drawing.Size(308, 28);
			this.teProfil.TabIndex = 0;
			// 
			// btnZavrit
			// 
			this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZavrit.Location = new System.Drawing.Point(1590, 693);
			this.btnZavrit.Margin = new System.Windows.Forms.Padding(4);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(112, 37);
			this.btnZavrit.TabIndex = 11;
			this.btnZavrit.Text = "Zavřít";
			this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
			// 
			// btnUlozit
			// 
			this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUlozit.Location = new System.Drawing.Point(1470, 693);
			this.btnUlozit.Margin = new System.Windows.Forms.Padding(4);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(112, 37);
			this.btnUlozit.TabIndex = 12;
			this.btnUlozit.Text = "Uložit";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// btnStorno
			// 
			this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(1230, 693);
			this.btnStorno.Margin = new System.Windows.Forms.Padding(4);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(112, 37);
			this.btnStorno.TabIndex = 14;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// btnKontrola
			// 
			this.btnKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnKontrola.Location = new System.Drawing.Point(1350, 693);
			this.btnKontrola.Margin = new System.Windows.Forms.Padding(4);
			this.btnKontrola.Name = "btnKontrola";
			this.btnKontrola.Size = new System.Drawing.Size(112, 37);
			this.btnKontrola.TabIndex = 13;
			this.btnKontrola.Text = "Kontrola";
			this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
			// 
			// gcTyp_kurzu
			// 
			this.gcTyp_kurzu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.typ_kurzu", true));
			this.gcTyp_kurzu.DataSource = null;
			this.gcTyp_kurzu.DisplayMember = "";
			this.gcTyp_kurzu.DropDownWidth = 0;
			this.gcTyp_kurzu.Location = new System.Drawing.Point(597, 48);
			this.gcTyp_kurzu.Name = "gcTyp_kurzu";
			this.gcTyp_kurzu.Properties.AllowMouseWheel = false;
			this.gcTyp_kurzu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcTyp_kurzu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcTyp_kurzu.Properties.NullText = "";
			this.gcTyp_kurzu.Properties.PopupView = this.gridView2;
			this.gcTyp_kurzu.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcTyp_kurzu.SelectedValue = null;
			this.gcTyp_kurzu.Size = new System.Drawing.Size(120, 28);
			this.gcTyp_kurzu.TabIndex = 6;
			this.gcTyp_kurzu.ValueMember = "";
			this.gcTyp_kurzu.EditValueChanged += new System.EventHandler(this.gcTyp_kurzu_EditValueChanged);
			// 
			// gridView2
			// 
			this.gridView2.DetailHeight = 349;
			this.gridView2.FixedLineWidth = 1;
			this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView2.OptionsView.ShowAutoFilterRow = true;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl7
			// 
			this.labelControl7.LineVisible = true;
			this.labelControl7.Location = new System.Drawing.Point(514, 51);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(77, 19);
			this.labelControl7.TabIndex = 313;
			this.labelControl7.Text = "Typ kurzu:";
			// 
			// gcProfil_kurzu
			// 
			this.gcProfil_kurzu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.profil_kurzu", true));
			this.gcProfil_kurzu.DataSource = null;
			this.gcProfil_kurzu.DisplayMember = "";
			this.gcProfil_kurzu.DropDownWidth = 0;
			this.gcProfil_kurzu.Location = new System.Drawing.Point(826, 48);
			this.gcProfil_kurzu.Name = "gcProfil_kurzu";
			this.gcProfil_kurzu.Properties.AllowMouseWheel = false;
			this.gcProfil_kurzu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcProfil_kurzu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcProfil_kurzu.Properties.NullText = "";
			this.gcProfil_kurzu.Properties.PopupView = this.gridView3;
			this.gcProfil_kurzu.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcProfil_kurzu.SelectedValue = null;
			this.gcProfil_kurzu.Size = new System.Drawing.Size(120, 28);
			this.gcProfil_kurzu.TabIndex = 7;
			this.gcProfil_kurzu.ValueMember = "";
			// 
			// gridView3
			// 
			this.gridView3.DetailHeight = 349;
			this.gridView3.FixedLineWidth = 1;
			this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView3.OptionsView.ShowAutoFilterRow = true;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl8
			// 
			this.labelControl8.LineVisible = true;
			this.labelControl8.Location = new System.Drawing.Point(734, 51);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(87, 19);
			this.labelControl8.TabIndex = 315;
			this.labelControl8.Text = "Profil kurzu:";
			// 
			// labelControl9
			// 
			this.labelControl9.LineVisible = true;
			this.labelControl9.Location = new System.Drawing.Point(513, 16);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(78, 19);
			this.labelControl9.TabIndex = 318;
			this.labelControl9.Text = "Poznámka:";
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.pozn", true));
			this.textEdit1.Location = new System.Drawing.Point(597, 13);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.MaxLength = 30;
			this.textEdit1.Size = new System.Drawing.Size(350, 28);
			this.textEdit1.TabIndex = 2;
			// 
			// gridIS_P
			// 
			this.gridIS_P.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridIS_P.DataMember = "dtIS_P";
			this.gridIS_P.DataSource = this.dsData;
			this.gridIS_P.Location = new System.Drawing.Point(3, 96);
			this.gridIS_P.MainView = this.viewIS_P;
			this.gridIS_P.Name = "gridIS_P";
			this.gridIS_P.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riGCnom,
            this.riGCstat_1,
            this.riGCstat_2,
            this.riGCdod_podm,
            this.riGCdruh_dop,
            this.riGCtransakce,
            this.riGCStat_Znak,
            this.riGCZvl_Poh});
			this.gridIS_P.Size = new System.Drawing.Size(1708, 585);
			this.gridIS_P.TabIndex = 10;
			this.gridIS_P.UseEmbeddedNavigator = true;
			this.gridIS_P.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIS_P});
			this.gridIS_P.Enter += new System.EventHandler(this.gridIS_P_Enter);
			// 
			// viewIS_P
			// 
			this.viewIS_P.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_IS_P,
            this.colid_IS_H,
            this.colpc,
            this.colSPc,
            this.colpartner_DIC,
            this.colnom,
            this.colstat_1,
            this.colstat_2,
            this.coldatum_kurzu,
            this.colkurz,
            this.colfakt,
            this.colhm,
            this.colmn,
            this.colmj,
            this.coltransakce,
            this.coldod_podm,
            this.coldruh_dop,
            this.colStat_Znak,
            this.colZvl_Poh,
            this.colstat,
            this.colcena,
            this.colPEv,
            this.colskupina,
            this.coljmeno,
            this.colPOZNAMKA,
            this.colfakt_ci,
            this.colstat_ci,
            this.colcena_ci,
            this.colpozn,
            this.colkraj});
			this.viewIS_P.DetailHeight = 349;
			this.viewIS_P.FixedLineWidth = 1;
			this.viewIS_P.GridControl = this.gridIS_P;
			this.viewIS_P.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "fakt", this.colfakt, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "hm", this.colhm, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mn", this.colmn, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "fakt_ci", this.colfakt_ci, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "stat_ci", this.colstat_ci, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "cena_ci", this.colcena_ci, "")});
			this.viewIS_P.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.viewIS_P.Name = "viewIS_P";
			this.viewIS_P.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.viewIS_P.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Append;
			this.viewIS_P.OptionsClipboard.ShowProgress = DevExpress.Export.ProgressMode.Never;
			this.viewIS_P.OptionsNavigation.EnterMoveNextColumn = true;
			this.viewIS_P.OptionsSelection.MultiSelect = true;
			this.viewIS_P.OptionsView.ColumnAutoWidth = false;
			this.viewIS_P.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.viewIS_P.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.viewIS_P.OptionsView.ShowAutoFilterRow = true;
			this.viewIS_P.OptionsView.ShowFooter = true;
			this.viewIS_P.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colpc, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.viewIS_P.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.viewIS_P.ClipboardRowPasting += new DevExpress.XtraGrid.Views.Grid.ClipboardRowPastingEventHandler(this.viewIS_P_ClipboardRowPasting);
			this.viewIS_P.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.viewIS_P_CustomSummaryCalculate);
			this.viewIS_P.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewIS_P_InitNewRow);
			this.viewIS_P.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.viewIS_P_RowDeleted);
			this.viewIS_P.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewIS_P_ValidatingEditor);
			this.viewIS_P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewIS_P_KeyDown);
			// 
			// colid_IS_P
			// 
			this.colid_IS_P.FieldName = "id_IS_P";
			this.colid_IS_P.MinWidth = 30;
			this.colid_IS_P.Name = "colid_IS_P";
			this.colid_IS_P.OptionsColumn.AllowShowHide = false;
			this.colid_IS_P.Width = 112;
			// 
			// colid_IS_H
			// 
			this.colid_IS_H.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
			this.colid_IS_H.AppearanceCell.Options.UseBackColor = true;
			this.colid_IS_H.FieldName = "id_IS_H";
			this.colid_IS_H.MinWidth = 30;
			this.colid_IS_H.Name = "colid_IS_H";
			this.colid_IS_H.OptionsColumn.AllowShowHide = false;
			this.colid_IS_H.Width = 112;
			// 
			// colpc
			// 
			this.colpc.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
			this.colpc.AppearanceCell.Options.UseBackColor = true;
			this.colpc.AppearanceCell.Options.UseTextOptions = true;
			this.colpc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colpc.Caption = "Řádek";
			this.colpc.FieldName = "pc";
			this.colpc.MinWidth = 30;
			this.colpc.Name = "colpc";
			this.colpc.OptionsColumn.AllowEdit = false;
			this.colpc.OptionsColumn.AllowFocus = false;
			this.colpc.OptionsColumn.AllowMove = false;
			this.colpc.OptionsColumn.AllowShowHide = false;
			this.colpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "pc", "{0}")});
			this.colpc.Visible = true;
			this.colpc.VisibleIndex = 0;
			this.colpc.Width = 88;
			// 
			// colSPc
			// 
			this.colSPc.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
			this.colSPc.AppearanceCell.Options.UseBackColor = true;
			this.colSPc.AppearanceCell.Options.UseTextOptions = true;
			this.colSPc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colSPc.Caption = "Sloučený";
			this.colSPc.FieldName = "SPc";
			this.colSPc.MinWidth = 30;
			this.colSPc.Name = "colSPc";
			this.colSPc.OptionsColumn.AllowEdit = false;
			this.colSPc.OptionsColumn.AllowFocus = false;
			this.colSPc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Max, "SPc", "{0}")});
			this.colSPc.Visible = true;
			this.colSPc.VisibleIndex = 1;
			this.colSPc.Width = 85;
			// 
			// colpartner_DIC
			// 
			this.colpartner_DIC.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
			this.colpartner_DIC.AppearanceCell.Options.UseBackColor = true;
			this.colpartner_DIC.Caption = "DIČ partnera";
			this.colpartner_DIC.FieldName = "partner_DIC";
			this.colpartner_DIC.MinWidth = 30;
			this.colpartner_DIC.Name = "colpartner_DIC";
			this.colpartner_DIC.Visible = true;
			this.colpartner_DIC.VisibleIndex = 2;
			this.colpartner_DIC.Width = 145;
			// 
			// colnom
			// 
			this.colnom.Caption = "Kód zb.";
			this.colnom.ColumnEdit = this.riGCnom;
			this.colnom.FieldName = "nom";
			this.colnom.MinWidth = 30;
			this.colnom.Name = "colnom";
			this.colnom.Visible = true;
			this.colnom.VisibleIndex = 3;
			this.colnom.Width = 112;
			// 
			// riGCnom
			// 
			this.riGCnom.AutoHeight = false;
			this.riGCnom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCnom.Name = "riGCnom";
			this.riGCnom.PopupView = this.riGCViewNom;
			this.riGCnom.Validating += new System.ComponentModel.CancelEventHandler(this.riGCNom_Validating);
			// 
			// riGCViewNom
			// 
			this.riGCViewNom.DetailHeight = 512;
			this.riGCViewNom.FixedLineWidth = 3;
			this.riGCViewNom.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewNom.Name = "riGCViewNom";
			this.riGCViewNom.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewNom.OptionsView.ShowGroupPanel = false;
			// 
			// colstat_1
			// 
			this.colstat_1.Caption = "Odeslání";
			this.colstat_1.ColumnEdit = this.riGCstat_1;
			this.colstat_1.FieldName = "stat_1";
			this.colstat_1.MinWidth = 30;
			this.colstat_1.Name = "colstat_1";
			this.colstat_1.Visible = true;
			this.colstat_1.VisibleIndex = 4;
			this.colstat_1.Width = 64;
			// 
			// riGCstat_1
			// 
			this.riGCstat_1.AutoHeight = false;
			this.riGCstat_1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCstat_1.Name = "riGCstat_1";
			this.riGCstat_1.PopupView = this.riGCViewStat_1;
			// 
			// riGCViewStat_1
			// 
			this.riGCViewStat_1.DetailHeight = 512;
			this.riGCViewStat_1.FixedLineWidth = 3;
			this.riGCViewStat_1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewStat_1.Name = "riGCViewStat_1";
			this.riGCViewStat_1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewStat_1.OptionsView.ShowGroupPanel = false;
			// 
			// colstat_2
			// 
			this.colstat_2.Caption = "Původ";
			this.colstat_2.ColumnEdit = this.riGCstat_2;
			this.colstat_2.FieldName = "stat_2";
			this.colstat_2.MinWidth = 30;
			this.colstat_2.Name = "colstat_2";
			this.colstat_2.Visible = true;
			this.colstat_2.VisibleIndex = 5;
			this.colstat_2.Width = 70;
			// 
			// riGCstat_2
			// 
			this.riGCstat_2.AutoHeight = false;
			this.riGCstat_2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCstat_2.Name = "riGCstat_2";
			this.riGCstat_2.PopupView = this.riGCViewStat_2;
			// 
			// riGCViewStat_2
			// 
			this.riGCViewStat_2.DetailHeight = 512;
			this.riGCViewStat_2.FixedLineWidth = 3;
			this.riGCViewStat_2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewStat_2.Name = "riGCViewStat_2";
			this.riGCViewStat_2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewStat_2.OptionsView.ShowGroupPanel = false;
			// 
			// coldatum_kurzu
			// 
			this.coldatum_kurzu.Caption = "Kurzové datum";
			this.coldatum_kurzu.FieldName = "datum_kurzu";
			this.coldatum_kurzu.MinWidth = 30;
			this.coldatum_kurzu.Name = "coldatum_kurzu";
			this.coldatum_kurzu.Visible = true;
			this.coldatum_kurzu.VisibleIndex = 6;
			this.coldatum_kurzu.Width = 130;
			// 
			// colkurz
			// 
			this.colkurz.Caption = "Kurz";
			this.colkurz.FieldName = "kurz";
			this.colkurz.MinWidth = 30;
			this.colkurz.Name = "colkurz";
			this.colkurz.Visible = true;
			this.colkurz.VisibleIndex = 7;
			this.colkurz.Width = 112;
			// 
			// colfakt
			// 
			this.colfakt.Caption = "Fakturovaná";
			this.colfakt.FieldName = "fakt";
			this.colfakt.MinWidth = 30;
			this.colfakt.Name = "colfakt";
			this.colfakt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colfakt.Visible = true;
			this.colfakt.VisibleIndex = 8;
			this.colfakt.Width = 106;
			// 
			// colhm
			// 
			this.colhm.Caption = "Hmotnost";
			this.colhm.FieldName = "hm";
			this.colhm.MinWidth = 30;
			this.colhm.Name = "colhm";
			this.colhm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colhm.Visible = true;
			this.colhm.VisibleIndex = 9;
			this.colhm.Width = 112;
			// 
			// colmn
			// 
			this.colmn.Caption = "Množství";
			this.colmn.FieldName = "mn";
			this.colmn.MinWidth = 30;
			this.colmn.Name = "colmn";
			this.colmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colmn.Visible = true;
			this.colmn.VisibleIndex = 10;
			this.colmn.Width = 123;
			// 
			// colmj
			// 
			this.colmj.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
			this.colmj.AppearanceCell.Options.UseBackColor = true;
			this.colmj.Caption = "MJ";
			this.colmj.FieldName = "mj";
			this.colmj.MinWidth = 30;
			this.colmj.Name = "colmj";
			this.colmj.OptionsColumn.AllowEdit = false;
			this.colmj.OptionsColumn.AllowFocus = false;
			this.colmj.Visible = true;
			this.colmj.VisibleIndex = 11;
			this.colmj.Width = 51;
			// 
			// coltransakce
			// 
			this.coltransakce.Caption = "Trans.";
			this.coltransakce.ColumnEdit = this.riGCtransakce;
			this.coltransakce.FieldName = "transakce";
			this.coltransakce.MinWidth = 30;
			this.coltransakce.Name = "coltransakce";
			this.coltransakce.Visible = true;
			this.coltransakce.VisibleIndex = 12;
			this.coltransakce.Width = 58;
			// 
			// riGCtransakce
			// 
			this.riGCtransakce.AutoHeight = false;
			this.riGCtransakce.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCtransakce.Name = "riGCtransakce";
			this.riGCtransakce.PopupView = this.riGCViewTransakce;
			// 
			// riGCViewTransakce
			// 
			this.riGCViewTransakce.DetailHeight = 512;
			this.riGCViewTransakce.FixedLineWidth = 3;
			this.riGCViewTransakce.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewTransakce.Name = "riGCViewTransakce";
			this.riGCViewTransakce.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewTransakce.OptionsView.ShowGroupPanel = false;
			// 
			// coldod_podm
			// 
			this.coldod_podm.Caption = "Dod.p.";
			this.coldod_podm.ColumnEdit = this.riGCdod_podm;
			this.coldod_podm.FieldName = "dod_podm";
			this.coldod_podm.MinWidth = 30;
			this.coldod_podm.Name = "coldod_podm";
			this.coldod_podm.Visible = true;
			this.coldod_podm.VisibleIndex = 13;
			this.coldod_podm.Width = 66;
			// 
			// riGCdod_podm
			// 
			this.riGCdod_podm.AutoHeight = false;
			this.riGCdod_podm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCdod_podm.Name = "riGCdod_podm";
			this.riGCdod_podm.PopupView = this.riGCViewDod_podm;
			// 
			// riGCViewDod_podm
			// 
			this.riGCViewDod_podm.DetailHeight = 512;
			this.riGCViewDod_podm.FixedLineWidth = 3;
			this.riGCViewDod_podm.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewDod_podm.Name = "riGCViewDod_podm";
			this.riGCViewDod_podm.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewDod_podm.OptionsView.ShowGroupPanel = false;
			// 
			// coldruh_dop
			// 
			this.coldruh_dop.Caption = "Doprava";
			this.coldruh_dop.ColumnEdit = this.riGCdruh_dop;
			this.coldruh_dop.FieldName = "druh_dop";
			this.coldruh_dop.MinWidth = 30;
			this.coldruh_dop.Name = "coldruh_dop";
			this.coldruh_dop.Visible = true;
			this.coldruh_dop.VisibleIndex = 14;
			this.coldruh_dop.Width = 78;
			// 
			// riGCdruh_dop
			// 
			this.riGCdruh_dop.AutoHeight = false;
			this.riGCdruh_dop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCdruh_dop.Name = "riGCdruh_dop";
			this.riGCdruh_dop.PopupView = this.riGCViewDruh_dop;
			// 
			// riGCViewDruh_dop
			// 
			this.riGCViewDruh_dop.DetailHeight = 512;
			this.riGCViewDruh_dop.FixedLineWidth = 3;
			this.riGCViewDruh_dop.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewDruh_dop.Name = "riGCViewDruh_dop";
			this.riGCViewDruh_dop.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewDruh_dop.OptionsView.ShowGroupPanel = false;
			// 
			// colStat_Znak
			// 
			this.colStat_Znak.Caption = "Stazna";
			this.colStat_Znak.ColumnEdit = this.riGCStat_Znak;
			this.colStat_Znak.FieldName = "Stat_Znak";
			this.colStat_Znak.MinWidth = 30;
			this.colStat_Znak.Name = "colStat_Znak";
			this.colStat_Znak.Visible = true;
			this.colStat_Znak.VisibleIndex = 15;
			this.colStat_Znak.Width = 61;
			// 
			// riGCStat_Znak
			// 
			this.riGCStat_Znak.AutoHeight = false;
			this.riGCStat_Znak.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCStat_Znak.Name = "riGCStat_Znak";
			this.riGCStat_Znak.PopupView = this.riGCViewStat_Znak;
			this.riGCStat_Znak.Popup += new System.EventHandler(this.riGCStat_Znak_Popup);
			// 
			// riGCViewStat_Znak
			// 
			this.riGCViewStat_Znak.DetailHeight = 512;
			this.riGCViewStat_Znak.FixedLineWidth = 3;
			this.riGCViewStat_Znak.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewStat_Znak.Name = "riGCViewStat_Znak";
			this.riGCViewStat_Znak.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewStat_Znak.OptionsView.ShowGroupPanel = false;
			// 
			// colZvl_Poh
			// 
			this.colZvl_Poh.Caption = "Pohyb";
			this.colZvl_Poh.ColumnEdit = this.riGCZvl_Poh;
			this.colZvl_Poh.FieldName = "Zvl_Poh";
			this.colZvl_Poh.MinWidth = 30;
			this.colZvl_Poh.Name = "colZvl_Poh";
			this.colZvl_Poh.Visible = true;
			this.colZvl_Poh.VisibleIndex = 16;
			this.colZvl_Poh.Width = 58;
			// 
			// riGCZvl_Poh
			// 
			this.riGCZvl_Poh.AutoHeight = false;
			this.riGCZvl_Poh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riGCZvl_Poh.Name = "riGCZvl_Poh";
			this.riGCZvl_Poh.PopupView = this.riGCViewZvl_Poh;
			// 
			// riGCViewZvl_Poh
			// 
			this.riGCViewZvl_Poh.DetailHeight = 512;
			this.riGCViewZvl_Poh.FixedLineWidth = 3;
			this.riGCViewZvl_Poh.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riGCViewZvl_Poh.Name = "riGCViewZvl_Poh";
			this.riGCViewZvl_Poh.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riGCViewZvl_Poh.OptionsView.ShowGroupPanel = false;
			// 
			// colstat
			// 
			this.colstat.Caption = "Statistická";
			this.colstat.FieldName = "stat";
			this.colstat.MinWidth = 30;
			this.colstat.Name = "colstat";
			this.colstat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colstat.Visible = true;
			this.colstat.VisibleIndex = 17;
			this.colstat.Width = 112;
			// 
			// colcena
			// 
			this.colcena.Caption = "Čistá";
			this.colcena.FieldName = "cena";
			this.colcena.MinWidth = 30;
			this.colcena.Name = "colcena";
			this.colcena.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colcena.Visible = true;
			this.colcena.VisibleIndex = 18;
			this.colcena.Width = 112;
			// 
			// colPEv
			// 
			this.colPEv.Caption = "Předchozí evidence";
			this.colPEv.FieldName = "PEv";
			this.colPEv.MinWidth = 30;
			this.colPEv.Name = "colPEv";
			this.colPEv.Visible = true;
			this.colPEv.VisibleIndex = 19;
			this.colPEv.Width = 232;
			// 
			// colskupina
			// 
			this.colskupina.Caption = "Skupina";
			this.colskupina.FieldName = "skupina";
			this.colskupina.MinWidth = 30;
			this.colskupina.Name = "colskupina";
			this.colskupina.Visible = true;
			this.colskupina.VisibleIndex = 20;
			this.colskupina.Width = 112;
			// 
			// coljmeno
			// 
			this.coljmeno.Caption = "Jméno";
			this.coljmeno.FieldName = "jmeno";
			this.coljmeno.MinWidth = 30;
			this.coljmeno.Name = "coljmeno";
			this.coljmeno.Visible = true;
			this.coljmeno.VisibleIndex = 21;
			this.coljmeno.Width = 163;
			// 
			// colPOZNAMKA
			// 
			this.colPOZNAMKA.Caption = "Poznámka";
			this.colPOZNAMKA.FieldName = "POZNAMKA";
			this.colPOZNAMKA.MinWidth = 30;
			this.colPOZNAMKA.Name = "colPOZNAMKA";
			this.colPOZNAMKA.Visible = true;
			this.colPOZNAMKA.VisibleIndex = 25;
			this.colPOZNAMKA.Width = 225;
			// 
			// colfakt_ci
			// 
			this.colfakt_ci.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
			this.colfakt_ci.AppearanceCell.Options.UseBackColor = true;
			this.colfakt_ci.Caption = "Z.fakturovaná";
			this.colfakt_ci.FieldName = "fakt_ci";
			this.colfakt_ci.MinWidth = 30;
			this.colfakt_ci.Name = "colfakt_ci";
			this.colfakt_ci.OptionsColumn.AllowEdit = false;
			this.colfakt_ci.OptionsColumn.AllowFocus = false;
			this.colfakt_ci.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
			this.colfakt_ci.Visible = true;
			this.colfakt_ci.VisibleIndex = 22;
			this.colfakt_ci.Width = 112;
			// 
			// colstat_ci
			// 
			this.colstat_ci.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
			this.colstat_ci.AppearanceCell.Options.UseBackColor = true;
			this.colstat_ci.Caption = "Z.statistická";
			this.colstat_ci.FieldName = "stat_ci";
			this.colstat_ci.MinWidth = 30;
			this.colstat_ci.Name = "colstat_ci";
			this.colstat_ci.OptionsColumn.AllowEdit = false;
			this.colstat_ci.OptionsColumn.AllowFocus = false;
			this.colstat_ci.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
			this.colstat_ci.Visible = true;
			this.colstat_ci.VisibleIndex = 23;
			this.colstat_ci.Width = 112;
			// 
			// colcena_ci
			// 
			this.colcena_ci.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
			this.colcena_ci.AppearanceCell.Options.UseBackColor = true;
			this.colcena_ci.Caption = "Z.cena";
			this.colcena_ci.FieldName = "cena_ci";
			this.colcena_ci.MinWidth = 30;
			this.colcena_ci.Name = "colcena_ci";
			this.colcena_ci.OptionsColumn.AllowEdit = false;
			this.colcena_ci.OptionsColumn.AllowFocus = false;
			this.colcena_ci.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
			this.colcena_ci.Visible = true;
			this.colcena_ci.VisibleIndex = 24;
			this.colcena_ci.Width = 112;
			// 
			// colpozn
			// 
			this.colpozn.FieldName = "pozn";
			this.colpozn.MinWidth = 30;
			this.colpozn.Name = "colpozn";
			this.colpozn.Width = 112;
			// 
			// colkraj
			// 
			this.colkraj.FieldName = "kraj";
			this.colkraj.MinWidth = 30;
			this.colkraj.Name = "colkraj";
			this.colkraj.OptionsColumn.AllowShowHide = false;
			this.colkraj.Width = 112;
			// 
			// ceSum
			// 
			this.ceSum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsData, "dtIS_H.XMLSloucene", true));
			this.ceSum.Location = new System.Drawing.Point(398, 13);
			this.ceSum.Margin = new System.Windows.Forms.Padding(4);
			this.ceSum.Name = "ceSum";
			this.ceSum.Properties.Caption = "Sloučený";
			this.ceSum.Size = new System.Drawing.Size(110, 29);
			this.ceSum.TabIndex = 1;
			// 
			// btSet
			// 
			this.btSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btSet.Location = new System.Drawing.Point(18, 693);
			this.btSet.Margin = new System.Windows.Forms.Padding(4);
			this.btSet.Name = "btSet";
			this.btSet.Size = new System.Drawing.Size(112, 37);
			this.btSet.TabIndex = 319;
			this.btSet.Text = "Nastavit";
			this.btSet.Click += new System.EventHandler(this.btSet_Click);
			// 
			// FormIntrastat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(1714, 742);
			this.Controls.Add(this.btSet);
			this.Controls.Add(this.ceSum);
			this.Controls.Add(this.gridIS_P);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.textEdit1);
			this.Controls.Add(this.gcProfil_kurzu);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.gcTyp_kurzu);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.btnZavrit);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnKontrola);
			this.Controls.Add(this.teTs_DIC);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.btTsDel);
			this.Controls.Add(this.btTsEdit);
			this.Controls.Add(this.teTs_naz);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.teZj_DIC);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.teObdobi);
			this.Controls.Add(this.gcDruh);
			this.Controls.Add(this.gcTyp);
			this.Controls.Add(this.btZjDel);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.btZjEdit);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.teZj_naz);
			this.Controls.Add(this.lblZucastnenyPrijemce);
			this.Controls.Add(this.teProfil);
			this.Name = "FormIntrastat";
			this.Text = "Intrastat";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormIntrastat_FormClosing);
			this.Shown += new System.EventHandler(this.FormIntrastat_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIS_H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIS_P)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teTs_DIC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teTs_naz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teZj_DIC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teObdobi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDruh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTyp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCombo1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teZj_naz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teProfil.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTyp_kurzu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcProfil_kurzu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridIS_P)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewIS_P)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCnom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewNom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCstat_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewStat_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCstat_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewStat_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCtransakce)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewTransakce)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCdod_podm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewDod_podm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCdruh_dop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewDruh_dop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCStat_Znak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewStat_Znak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCZvl_Poh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGCViewZvl_Poh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSum.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
