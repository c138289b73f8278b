/*
 * Copies what the user entered on the import form into the `dovoz` object. Text boxes are trimmed,
 * and empty ones become null or are cleared with `UnSet`. Check boxes become 1 or 0, and combo
 * boxes pass on their selected value. Grid tables are rebuilt row by row into the matching
 * collections. The method then calls `UpdateDovozPolozkyZbozi` for the current item and recomputes
 * several totals over `dovoz.G`: the item count, item numbers, the shared `G23`/`G24` values and
 * `H44`. When `CheckC07` is switched on in the app settings, it last shows a warning for each item
 * that could use `C07`.
 */
namespace ZallaDor.Ncts.Klient.FrmDovozCP {
	using System;
	using System.Configuration;
	using System.Windows.Forms;
	using ZallaDor.Common;
	using ZallaDor.Ncts.Klient.Dovoz_CP;
	using DevExpress.XtraEditors.Repository;
	using System.Security.Cryptography;


	public partial class FormDovozCP : ZallaDor.CommonForms.PostLineBaseForm {

		/// <summary>
		/// Overwrites each header field, collection and derived total from the current control
		/// state, so it can be called again without stale rows piling up. Every collection is
		/// emptied before it is refilled.
		/// </summary>
		private void UpdateDovoz() {
			// Most text fields follow this pattern: the trimmed text is stored, and blank or
			// whitespace-only input is stored as null.
			dovoz.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
			dovoz.Poznamka = txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null;
			dovoz.IdSubjektu = txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null;
			if (chkSkutecnyPrijemce.Checked) dovoz.SkutecnyPrijemce = 1; else dovoz.SkutecnyPrijemce = 0;

			// `QPRO01` and `H01` are written only while `chkQH16` is checked. When it is
			// unchecked, only `QH16` becomes 0 and the earlier `QPRO01`/`H01` values are left as
			// they were.
			if (chkQH16.Checked) {
				dovoz.QH16 = 1;
				// For this field and others like it (`QH68`, `H45`, `TRAN02`, `TRAN03`,
				// `DV111BExchangeRate`), empty input calls `UnSet` on the field instead of
				// assigning null.
				if (txtQPRO01.Text.Trim().Length > 0)
					dovoz.QPRO01 = txtQPRO01.Text.Trim();
				else
					dovoz.QPRO01.UnSet();
				dovoz.H01 = txtH01.Text.Trim().Length > 0 ? txtH01.Text.Trim() : null;
			}
			else
				dovoz.QH16 = 0;

			if (chkQH41.Checked) dovoz.QH41 = 1; else dovoz.QH41 = 0;
			dovoz.QH57 = txtQH57.Text.Trim().Length > 0 ? txtQH57.Text.Trim() : null;
			if (txtQH68.Text.Trim().Length > 0)
				dovoz.QH68 = txtQH68.Text.Trim();
			else
				dovoz.QH68.UnSet();
			// A combo with no selection gives null. `H04`, `H09`, `H78` and several later combos
			// also treat a selected value whose string is empty as null.
			dovoz.H03A = cmbH03.SelectedValue != null ? cmbH03.SelectedValue.ToString().Trim() : null;
			dovoz.H03B = cmbH03B.SelectedValue != null ? cmbH03B.SelectedValue.ToString().Trim() : null;
			dovoz.H04 = cmbH04.SelectedValue != null && cmbH04.SelectedValue.ToString().Length > 0 ? cmbH04.SelectedValue.ToString().Trim() : null;
			// Unlike most fields, `H06` and `H88` test the untrimmed length. Whitespace-only input
			// therefore gives an empty string here, not null.
			dovoz.H06 = txtH06.Text.Length > 0 ? txtH06.Text.Trim() : null;
			dovoz.H09 = cmbH09.SelectedValue != null && cmbH09.SelectedValue.ToString().Length > 0 ? cmbH09.SelectedValue.ToString().Trim() : null;
			dovoz.H16N = cmbH16N.SelectedValue != null ? cmbH16N.SelectedValue.ToString().Trim() : null;
			// The selected value is converted from text to `CeleCislo` by a cast. With nothing
			// selected, a freshly constructed `CeleCislo` is stored instead.
			dovoz.H17 = cmbH17.SelectedValue != null ? (CeleCislo)cmbH17.SelectedValue.ToString().Trim() : new CeleCislo();
			dovoz.H17H = cmbH17H.SelectedValue != null ? (CeleCislo)cmbH17H.SelectedValue.ToString().Trim() : new CeleCislo();
			dovoz.H25 = chkH25.Checked ? 1 : 0;
			if (txtH45.Text.Trim().Length > 0)
				dovoz.H45 = txtH45.Text.Trim();
			else
				dovoz.H45.UnSet();
			dovoz.H48 = txtH48.Text.Trim().Length > 0 ? txtH48.Text.Trim() : null;
			// `H49` takes the check box only when the trimmed `G24` text is "51", "91" or "53".
			// For example, `G24` "91" with the box checked gives 1. `G24` "40" or an empty `G24`
			// unsets `H49` whatever the box shows.
			if (txtG24.Text.Trim().Length > 0 &&
				(txtG24.Text.Trim() == "51" ||
				txtG24.Text.Trim() == "91" ||
				txtG24.Text.Trim() == "53"))
				dovoz.H49 = chkH49.Checked ? 1 : 0;
			else
				dovoz.H49.UnSet();
			dovoz.H62 = txtH62.Text.Trim().Length > 0 ? txtH62.Text.Trim() : null;
			dovoz.H63 = txtH63.Text.Trim().Length > 0 ? txtH63.Text.Trim() : null;
			dovoz.H65 = chkH65.Checked ? 1 : 0;
			dovoz.H86 = chkH86.Checked ? 1 : 0;
			if (cmbH78.SelectedValue != null && cmbH78.SelectedValue.ToString().Length > 0)
				dovoz.H78 = cmbH78.SelectedValue.ToString().Trim();
			else
				dovoz.H78 = null;
			dovoz.H88 = txtH88.Text.Length > 0 ? txtH88.Text.Trim() : null;
			dovoz.CCR02 = txtCCR02.Text.Trim().Length > 0 ? txtCCR02.Text.Trim() : null;
			dovoz.DOPRPR.Clear();
			// Rebuilds `DOPRPR` from the `dtDOPRPR` grid table. Column 0 is passed as text, and an
			// empty column 1 is passed as null.
			foreach (System.Data.DataRow row in dsGridsData.Tables["dtDOPRPR"].Rows) {
				dovoz.DOPRPR.Add(new DOPRPR(row[0].ToString(), row[1].ToString().Length == 0 ? null : row[1].ToString()));
			}
			dovoz.TDKL01 = txtTDKL01.Text.Trim().Length > 0 ? txtTDKL01.Text.Trim() : null;
			dovoz.TDKL02 = txtTDKL02.Text.Trim().Length > 0 ? txtTDKL02.Text.Trim() : null;
			dovoz.TDKL03 = txtTDKL03.Text.Trim().Length > 0 ? txtTDKL03.Text.Trim() : null;
			dovoz.TDKL04 = txtTDKL04.Text.Trim().Length > 0 ? txtTDKL04.Text.Trim() : null;
			dovoz.TDKL07 = txtTDKL07.Text.Trim().Length > 0 ? txtTDKL07.Text.Trim() : null;
			dovoz.TDKL05 = cmbTDKL05.SelectedValue != null ? cmbTDKL05.SelectedValue.ToString().Trim() : null;
			dovoz.TDKL09 = txtTDKL09.Text.Trim().Length > 0 ? txtTDKL09.Text.Trim() : null;
			dovoz.REP01 = txtREP01.Text.Trim().Length > 0 ? txtREP01.Text.Trim() : null;
			dovoz.REP01N = txtREP01N.Text.Trim().Length > 0 ? txtREP01N.Text.Trim() : null;
			dovoz.REP02 = txtREP02.Text.Trim().Length > 0 ? txtREP02.Text.Trim() : null;
			dovoz.REP02N = txtREP02N.Text.Trim().Length > 0 ? txtREP02N.Text.Trim() : null;
			dovoz.REP03N = txtREP03N.Text.Trim().Length > 0 ? txtREP03N.Text.Trim() : null;
			dovoz.REP04N = txtREP04N.Text.Trim().Length > 0 ? txtREP04N.Text.Trim() : null;
			dovoz.REP07N = txtREP07N.Text.Trim().Length > 0 ? txtREP07N.Text.Trim() : null;
			if (cmbREP05N.SelectedValue != null && cmbREP05N.SelectedValue.ToString().Length > 0)
				dovoz.REP05N = cmbREP05N.SelectedValue.ToString().Trim();
			else
				dovoz.REP05N = null;
			dovoz.COIMP01 = cmbCOIMP01.SelectedValue != null ? cmbCOIMP01.SelectedValue.ToString().Trim() : null;
			if (cmbCOCON01.SelectedValue != null && cmbCOCON01.SelectedValue.ToString().Length > 0)
				dovoz.COCON01 = cmbCOCON01.SelectedValue.ToString().Trim();
			else
				dovoz.COCON01 = null;
			dovoz.TCR01 = txtTCR01.Text.Trim().Length > 0 ? txtTCR01.Text.Trim() : null;
			dovoz.TCR02 = txtTCR02.Text.Trim().Length > 0 ? txtTCR02.Text.Trim() : null;
			dovoz.TCR03 = txtTCR03.Text.Trim().Length > 0 ? txtTCR03.Text.Trim() : null;
			dovoz.TCR04 = txtTCR04.Text.Trim().Length > 0 ? txtTCR04.Text.Trim() : null;
			dovoz.TCR07 = txtTCR07.Text.Trim().Length > 0 ? txtTCR07.Text.Trim() : null;
			if (cmbTCR05.SelectedValue != null && cmbTCR05.SelectedValue.ToString().Length > 0)
				dovoz.TCR05 = cmbTCR05.SelectedValue.ToString().Trim();
			else
				dovoz.TCR05 = null;
			dovoz.TCE01 = txtTCE01.Text.Trim().Length > 0 ? txtTCE01.Text.Trim() : null;
			dovoz.TCE02 = txtTCE02.Text.Trim().Length > 0 ? txtTCE02.Text.Trim() : null;
			dovoz.TCE03 = txtTCE03.Text.Trim().Length > 0 ? txtTCE03.Text.Trim() : null;
			dovoz.TCE04 = txtTCE04.Text.Trim().Length > 0 ? txtTCE04.Text.Trim() : null;
			dovoz.TCE07 = txtTCE07.Text.Trim().Length > 0 ? txtTCE07.Text.Trim() : null;
			dovoz.TCE05 = cmbTCE05.SelectedValue != null ? cmbTCE05.SelectedValue.ToString().Trim() : null;			
			dovoz.TCE08 = txtTCE08.Text.Trim().Length > 0 ? txtTCE08.Text.Trim() : null;
			dovoz.TCE_EOT01A = txtTCE_EOT01A.Text.Trim().Length > 0 ? txtTCE_EOT01A.Text.Trim() : null;
			dovoz.TCE_EOT06 = txtTCE_EOT06.Text.Trim().Length > 0 ? txtTCE_EOT06.Text.Trim() : null;
			dovoz.TOP01 = txtTOP01.Text.Trim().Length > 0 ? txtTOP01.Text.Trim() : null;
			dovoz.TOP02 = txtTOP02.Text.Trim().Length > 0 ? txtTOP02.Text.Trim() : null;
			dovoz.TOP03 = txtTOP03.Text.Trim().Length > 0 ? txtTOP03.Text.Trim() : null;
			dovoz.TOP04 = txtTOP04.Text.Trim().Length > 0 ? txtTOP04.Text.Trim() : null;
			dovoz.TOP07 = txtTOP07.Text.Trim().Length > 0 ? txtTOP07.Text.Trim() : null;
			if (cmbTOP05.SelectedValue != null && cmbTOP05.SelectedValue.ToString().Length > 0)
				dovoz.TOP05 = cmbTOP05.SelectedValue.ToString().Trim();
			else
				dovoz.TOP05 = null;
			dovoz.TMAN01 = txtTMAN01.Text.Trim().Length > 0 ? txtTMAN01.Text.Trim() : null;
			dovoz.TMAN02 = txtTMAN02.Text.Trim().Length > 0 ? txtTMAN02.Text.Trim() : null;
			dovoz.TMAN03 = txtTMAN03.Text.Trim().Length > 0 ? txtTMAN03.Text.Trim() : null;
			dovoz.TMAN04 = txtTMAN04.Text.Trim().Length > 0 ? txtTMAN04.Text.Trim() : null;
			dovoz.TMAN07 = txtTMAN07.Text.Trim().Length > 0 ? txtTMAN07.Text.Trim() : null;
			if (cmbTMAN05.SelectedValue != null && cmbTMAN05.SelectedValue.ToString().Length > 0)
				dovoz.TMAN05 = cmbTMAN05.SelectedValue.ToString().Trim();
			else
				dovoz.TMAN05 = null;
			dovoz.DODP01 = cmbDODP01.SelectedValue != null ? cmbDODP01.SelectedValue.ToString().Trim() : null;
			dovoz.DODP02 = txtDODP02.Text.Trim().Length > 0 ? txtDODP02.Text.Trim() : null;
			dovoz.DODP03 = cmbDODP03.SelectedValue != null ? (CeleCislo)cmbDODP03.SelectedValue.ToString().Trim() : new CeleCislo();
			dovoz.TRAN01 = cmbTRAN01.SelectedValue != null ? cmbTRAN01.SelectedValue.ToString().Trim() : null;
			if (txtTRAN02.Text.Trim().Length > 0)
				dovoz.TRAN02 = txtTRAN02.Text.Trim();
			else
				dovoz.TRAN02.UnSet();
			if (txtTRAN03.Text.Trim().Length > 0)
				dovoz.TRAN03 = txtTRAN03.Text.Trim();
			else
				dovoz.TRAN03.UnSet();
			dovoz.TRAN04 = cmbTRAN04.SelectedValue != null ? (CeleCislo)cmbTRAN04.SelectedValue.ToString().Trim() : new CeleCislo();
			dovoz.RHU02 = txtRHU02.Text.Trim().Length > 0 ? txtRHU02.Text.Trim() : null;
			dovoz.RHU03 = cmbRHU03.SelectedValue != null ? cmbRHU03.SelectedValue.ToString().Trim() : null;
			// The 1/0 assignment must come first. If `RHU02`, `RHU03` and the check box are all
			// empty, the next step replaces it with `UnSet`. If any of them holds a value, an
			// unchecked box still gives 0.
			dovoz.RHU04 = chkRHU04.Checked ? 1 : 0;
			if (txtRHU02.Text.Trim().Length == 0 && cmbRHU03.SelectedValue == null && !chkRHU04.Checked) {
				dovoz.RHU04.UnSet();
			}
			// This is a three-state check box. Indeterminate unsets `QRHU08`, and otherwise it is
			// stored as 1 or 0.
			if (chkQRHU08.CheckState == CheckState.Indeterminate) {
				dovoz.QRHU08.UnSet();
			}
			else {
				dovoz.QRHU08 = chkQRHU08.Checked ? 1 : 0;
			}
			dovoz.QRHU09 = txtQRHU09.Text.Trim().Length > 0 ? txtQRHU09.Text.Trim() : null;
			dovoz.ZJP02 = txtZJP02.Text.Trim().Length > 0 ? txtZJP02.Text.Trim() : null;
            // Rebuilds `GUF` from `dtGUF`. Text columns that are blank become null, and numeric
            // columns 4, 5 and 8 are handled below.
            dovoz.GUF.Clear();
			foreach (System.Data.DataRow row in dtGUF.Rows) {
                // Each numeric column starts at 0 and is then either converted from the cell text
                // or unset when the cell is blank. Columns 5 and 8 use `DesetinneCislo` in the
                // same way.
                CeleCislo g329 = 0;
				if (row[4].ToString().Trim().Length > 0)
                    g329 = row[4].ToString();
				else
					g329.UnSet();

                DesetinneCislo g333 = 0;
				if (row[5].ToString().Trim().Length > 0)
                    g333 = row[5].ToString();
				else
					g333.UnSet();

                DesetinneCislo g334 = 0;
				if (row[8].ToString().Trim().Length > 0)
                    g334 = row[8].ToString();
				else
					g334.UnSet();

                // The constructor takes the columns in the order 0, 6, 1, 2, 3, 4, 5, 7, 8, not in
                // table order. Any change to the grid layout must keep this mapping.
                dovoz.GUF.Add(new GUF(
                    row[0].ToString().Trim().Length > 0 ? row[0].ToString() : null,
                    row[6].ToString().Trim().Length > 0 ? row[6].ToString() : null,
                    row[1].ToString().Trim().Length > 0 ? row[1].ToString() : null,
                    row[2].ToString().Trim().Length > 0 ? row[2].ToString() : null,
                    row[3].ToString().Trim().Length > 0 ? row[3].ToString() : null,
                    g329,
                    g333,
                    row[7].ToString().Trim().Length > 0 ? row[7].ToString() : null,
                    g334));
			}
			if (cmbGU01.SelectedValue != null && cmbGU01.SelectedValue.ToString().Length > 0)
				dovoz.GU01 = cmbGU01.SelectedValue.ToString().Trim();
			else
				dovoz.GU01 = null;
			if (cmbPOPL01.SelectedValue != null && cmbPOPL01.SelectedValue.ToString().Length > 0)
				dovoz.POPL01 = cmbPOPL01.SelectedValue.ToString().Trim();
			else
				dovoz.POPL01 = null;
			dovoz.ODPL01 = txtODPL01.Text.Trim().Length > 0 ? txtODPL01.Text.Trim() : null;
			dovoz.COSUP.Clear();
			// `COSUP`, `HP` and `GH` are rebuilt from their grid tables without any null
			// conversion. Cells are passed through `ToString` as they are.
			foreach (System.Data.DataRow row in dsGridsData.Tables["dtCOSUP"].Rows) {
				dovoz.COSUP.Add(new COSUP(row[0].ToString()));
			}
			dovoz.HP.Clear();
			foreach (System.Data.DataRow row in dsGridsData.Tables["dtHP"].Rows) {
				dovoz.HP.Add(new HP(row[0].ToString()));
			}
			dovoz.GH.Clear();
			foreach (System.Data.DataRow row in dsGridsData.Tables["dtGH"].Rows) {
				dovoz.GH.Add(new GH(row[0].ToString(), row[1].ToString(), row[2].ToString()));
			}
			// Runs before the item count, the renumbering and the `H44` total, so those steps work
			// on `dovoz.G` as it stands after this call for the currently selected item.
			UpdateDovozPolozkyZbozi(IndexPoložkyZboží);

			// `H43` holds the number of goods items.
			dovoz.H43 = dovoz.G.Count;

			// Renumbers `G01` as 1..n in list order. For example, three items get 1, 2 and 3
			// regardless of their earlier numbers.
			for (int i = 0; i < dovoz.G.Count; i++) {
				((G)dovoz.G[i]).G01 = i + 1;
			}

			// `G23` and `G24` come from the header text boxes and overwrite the values in every
			// item. So all items share one value, and the check on `G[0]` below stands for the
			// whole list.
			foreach (G g in dovoz.G) {
				g.G23 = txtG23.Text.Trim().Length > 0 ? txtG23.Text.Trim() : null;
				g.G24 = txtG24.Text.Trim().Length > 0 ? txtG24.Text.Trim() : null;
			}
			// `H44` is reset to 0 and recomputed. It is unset when there are no items or when
			// `G23` is "71" or "78".
			dovoz.H44 = 0;
            if (dovoz.G.Count > 0 && ((G)dovoz.G[0]).G23 != "71" && ((G)dovoz.G[0]).G23 != "78") {
                foreach (G g in dovoz.G) {
                    foreach (GP gp in g.GP) {
                        // Each package row with `GP03` of `VL`, `VO`, `VR` or `VY` counts as 1.
                        // Other rows add `GP04` and `GP05` where they are set. Example: a `VL`
                        // row, plus a row with `GP04` = 5 and `GP05` unset, gives `H44` = 1 + 5 =
                        // 6.
                        if (gp.GP03 == "VL" || gp.GP03 == "VO" || gp.GP03 == "VR" || gp.GP03 == "VY") {
                            dovoz.H44++;
                        } else {
                            if (gp.GP04.IsSet)
                                dovoz.H44 = (CeleCislo)((int)dovoz.H44 + (int)gp.GP04);
                            if (gp.GP05.IsSet)
                                dovoz.H44 = (CeleCislo)((int)dovoz.H44 + (int)gp.GP05);
                        }
                    }
                }
            } else {
                dovoz.H44.UnSet();
            }
			dovoz.DV104 = txtDV104.Text.Trim().Length > 0 ? txtDV104.Text.Trim() : null;
			dovoz.DV105 = txtDV105.Text.Trim().Length > 0 ? txtDV105.Text.Trim() : null;
			if (chkDV107A.Checked) dovoz.DV17A = 1; else dovoz.DV17A = 0;
			if (chkDV107B.Checked) dovoz.DV17B = 1; else dovoz.DV17B = 0;
			// Three-state box. Checked gives 1, indeterminate gives a newly constructed
			// `CeleCislo`, and unchecked gives 0.
			if (chkDV107C.CheckState == CheckState.Checked) dovoz.DV17C = 1; else dovoz.DV17C = chkDV107C.CheckState == CheckState.Indeterminate ? new ZallaDor.Common.CeleCislo() : 0;
			if (chkDV108A.Checked) dovoz.DV18A = 1; else dovoz.DV18A = 0;
			if (chkDV108B.Checked) dovoz.DV18B = 1; else dovoz.DV18B = 0;
			if (chkDV109A.Checked) dovoz.DV19A = 1; else dovoz.DV19A = 0;
			if (chkDV109B.Checked) dovoz.DV19B = 1; else dovoz.DV19B = 0;
			if (txtDV111B_ER.Text.Trim().Length > 0)
				dovoz.DV111BExchangeRate = txtDV111B_ER.Text.Trim();
			else
				dovoz.DV111BExchangeRate.UnSet();
			dovoz.DV110BUser = txtDV110BUser.Text.Trim().Length > 0 ? txtDV110BUser.Text.Trim() : null;
			dovoz.DV110BFunction = txtDV110BFunction.Text.Trim().Length > 0 ? txtDV110BFunction.Text.Trim() : null;
			dovoz.DV1TCR01 = txtDV1TCR01.Text.Trim().Length > 0 ? txtDV1TCR01.Text.Trim() : null;
			dovoz.DV1TCR02 = txtDV1TCR02.Text.Trim().Length > 0 ? txtDV1TCR02.Text.Trim() : null;
			dovoz.DV1TCR03 = txtDV1TCR03.Text.Trim().Length > 0 ? txtDV1TCR03.Text.Trim() : null;
			dovoz.DV1TCR04 = txtDV1TCR04.Text.Trim().Length > 0 ? txtDV1TCR04.Text.Trim() : null;
			dovoz.DV1TCR07 = txtDV1TCR07.Text.Trim().Length > 0 ? txtDV1TCR07.Text.Trim() : null;
			if (cmbDV1TCR05.SelectedValue != null && cmbDV1TCR05.SelectedValue.ToString().Length > 0)
				dovoz.DV1TCR05 = cmbDV1TCR05.SelectedValue.ToString().Trim();
			else
				dovoz.DV1TCR05 = null;

			// The warning runs only when the `CheckC07` setting is present and equals "true" after
			// lower-casing and trimming. For each item whose `G25` is neither "C07" nor "07C",
			// whose `G13` is set and whose `G13` is below `CommonValidation.limit150E`, it shows
			// one message box with the item number. The method then carries on; nothing in `dovoz`
			// is changed or blocked.
			if (ConfigurationSettings.AppSettings["CheckC07"] != null && ConfigurationSettings.AppSettings["CheckC07"].ToLower().Trim() == "true")
				foreach (G g in dovoz.G)
					if (g.G25 != "C07" && g.G25 != "07C" && g.G13.IsSet && CommonValidation.limit150E > (decimal)(long)g.G13)
						DevExpress.XtraEditors.XtraMessageBox.Show("Položka:" + g.G01.ToString() + " - lze použít C07 ", "Varování", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
