/*
 * Copies what the user entered on the import declaration form into the form's shared `dovoz`
 * object. UpdateDovoz reads text boxes, combo boxes, check boxes and the grid tables in
 * `dsGridsData` and `dtGUF`, and writes each value into a matching field of `dovoz`. Empty input
 * becomes null or is unset, and check boxes become 1 or 0. It then rebuilds the list collections,
 * calls UpdateDovozPolozkyZbozi for the current goods item, and numbers the items in `dovoz.G`. It
 * also copies the footer values onto every item and totals packages into H44. Finally it can show
 * warnings, depending on the CheckC07 app setting.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SourceGrid;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.FormDovozCommon;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Desktop;
using SourceGrid.Cells.Controllers;
using ZallaDor.Gui.Win;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : ZallaDor.CommonForms.PostLineBaseForm
    {

        /// <summary>
        /// Overwrites fields of `dovoz` from the controls on every call and validates nothing
        /// except the optional C07 warning at the end. `dsGridsData` must contain the tables
        /// dtDOPRPR, dtCOSUP, dtHP and dtGH. A missing name makes the DataTableCollection indexer
        /// return null, so reading its Rows throws.
        /// </summary>
        private void UpdateDovoz()
        {
            // Common pattern: the text is trimmed and an empty result becomes null, so a box
            // holding only spaces clears the field rather than storing blanks.
            dovoz.Nazev = (txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null);
            dovoz.Poznamka = (txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null);
            dovoz.IdSubjektu = (txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null);

            // Check boxes map to integer flags 1 or 0, so these fields are always given a value
            // and never left unset.
            if (chkSkutecnyPrijemce.Checked)
                dovoz.SkutecnyPrijemce = 1;
            else
                dovoz.SkutecnyPrijemce = 0;

            // Empty text and the literal "not set" both become null. Any other text is trimmed and
            // converted through the CeleCislo conversion from string.
            dovoz.DopravneCR = (txtDopravneCR.Text == null || txtDopravneCR.Text == "" || txtDopravneCR.Text == "not set" ? (CeleCislo)null : txtDopravneCR.Text.Trim());
            dovoz.UcetniIdentifikace = (cbUcetniIdentifikace.Text.Trim().Length > 0 ? cbUcetniIdentifikace.Text.Trim() : null);
            // QPRO01 and H01 are written only while QH16 is checked. When it is unchecked they
            // keep whatever values `dovoz` already held.
            if (chkQH16.Checked)
            {
                dovoz.QH16 = 1;
                // For this field, empty text calls UnSet on the existing value instead of
                // assigning null. QH68, H45, TRAN02, TRAN03 and others below use the same pattern.
                if (txtQPRO01.Text.Trim().Length > 0)
                    dovoz.QPRO01 = txtQPRO01.Text.Trim();
                else
                    dovoz.QPRO01.UnSet();
                dovoz.H01 = (txtH01.Text.Trim().Length > 0 ? txtH01.Text.Trim() : null);
            }
            else
            {
                dovoz.QH16 = 0;
            }
            if (chkQH41.Checked)
                dovoz.QH41 = 1;
            else
                dovoz.QH41 = 0;
            dovoz.QH57 = (txtQH57.Text.Trim().Length > 0 ? txtQH57.Text.Trim() : null);
            if (txtQH68.Text.Trim().Length > 0)
                dovoz.QH68 = txtQH68.Text.Trim();
            else
                dovoz.QH68.UnSet();

            // Only a null SelectedValue gives null here, so an empty-string value is stored as an
            // empty string. H04 and H09 below test for that case as well and map it to null.
            dovoz.H03A = (cmbH03.SelectedValue != null ? cmbH03.SelectedValue.ToString().Trim() : null);
            dovoz.H03B = (cmbH03B.SelectedValue != null ? cmbH03B.SelectedValue.ToString().Trim() : null);
            dovoz.H04 = (cmbH04.SelectedValue != null && cmbH04.SelectedValue.ToString().Length > 0 ? cmbH04.SelectedValue.ToString().Trim() : null);
            // The length is tested before trimming, so text made only of spaces is stored as an
            // empty string rather than null. H88 behaves the same way.
            dovoz.H06 = (txtH06.Text.Length > 0 ? txtH06.Text.Trim() : null);
            dovoz.H09 = (cmbH09.SelectedValue != null && cmbH09.SelectedValue.ToString().Length > 0 ? cmbH09.SelectedValue.ToString().Trim() : null);
            dovoz.H16N = (cmbH16N.SelectedValue != null ? cmbH16N.SelectedValue.ToString().Trim() : null);
            // The cast to CeleCislo lets null and a string share one conditional expression. A
            // selected value is converted from its trimmed text.
            dovoz.H17 = (cmbH17.SelectedValue == null ? (CeleCislo)null : cmbH17.SelectedValue.ToString().Trim());
            dovoz.H17H = (cmbH17H.SelectedValue == null ? (CeleCislo)null : cmbH17H.SelectedValue.ToString().Trim());
            dovoz.H25 = (chkH25.Checked ? (CeleCislo)1 : (CeleCislo)0);
            if (txtH45.Text.Trim().Length > 0)
                dovoz.H45 = txtH45.Text.Trim();
            else
                dovoz.H45.UnSet();
            dovoz.H48 = (txtH48.Text.Trim().Length > 0 ? txtH48.Text.Trim() : null);
            // H49 takes the checkbox only when the trimmed G24 text is "51", "91" or "53". For
            // example, G24 "91" with chkH49 ticked gives 1. G24 "40", or an empty G24, unsets H49
            // and ignores the checkbox.
            if (txtG24.Text.Trim().Length > 0)
            {
                if (txtG24.Text.Trim() == "51" || txtG24.Text.Trim() == "91" || txtG24.Text.Trim() == "53")
                    dovoz.H49 = (chkH49.Checked ? (CeleCislo)1 : (CeleCislo)0);
                else
                    dovoz.H49.UnSet();
            }
            else
                dovoz.H49.UnSet();
            dovoz.H62 = (txtH62.Text.Trim().Length > 0 ? txtH62.Text.Trim() : null);
            dovoz.H63 = (txtH63.Text.Trim().Length > 0 ? txtH63.Text.Trim() : null);
            dovoz.H65 = (chkH65.Checked ? (CeleCislo)1 : (CeleCislo)0);
            dovoz.H86 = (chkH86.Checked ? (CeleCislo)1 : (CeleCislo)0);
            // A selected value that is null or empty gives null, otherwise the trimmed value. The
            // same rule is applied to REP05N, COCON01, TCR05, TOP05, TMAN05 and DV1TCR05.
            if (cmbH78.SelectedValue != null && cmbH78.SelectedValue.ToString().Length > 0)
                dovoz.H78 = cmbH78.SelectedValue.ToString().Trim();
            else
                dovoz.H78 = null;
            dovoz.H88 = (txtH88.Text.Length > 0 ? txtH88.Text.Trim() : null);
            dovoz.CCR02 = (txtCCR02.Text.Trim().Length > 0 ? txtCCR02.Text.Trim() : null);

            //grid dodatecne informace
            dovoz.DOPRPR.Clear();
            // DOPRPR is cleared and rebuilt from the grid table on each call, so its order follows
            // the table's row order. An empty second column, including DBNull which prints as "",
            // becomes null. The first column is passed as text even when empty.
            foreach (DataRow row in dsGridsData.Tables["dtDOPRPR"].Rows)
                dovoz.DOPRPR.Add(new DOPRPR(row[0].ToString(), (row[1].ToString().Length == 0 ? null : row[1].ToString())));

            dovoz.TDKL01 = (txtTDKL01.Text.Trim().Length > 0 ? txtTDKL01.Text.Trim() : null);
            dovoz.TDKL02 = (txtTDKL02.Text.Trim().Length > 0 ? txtTDKL02.Text.Trim() : null);
            dovoz.TDKL03 = (txtTDKL03.Text.Trim().Length > 0 ? txtTDKL03.Text.Trim() : null);
            dovoz.TDKL04 = (txtTDKL04.Text.Trim().Length > 0 ? txtTDKL04.Text.Trim() : null);
            dovoz.TDKL07 = (txtTDKL07.Text.Trim().Length > 0 ? txtTDKL07.Text.Trim() : null);
            dovoz.TDKL05 = (cmbTDKL05.SelectedValue != null ? cmbTDKL05.SelectedValue.ToString().Trim() : null);
            dovoz.TDKL09 = (txtTDKL09.Text.Trim().Length > 0 ? txtTDKL09.Text.Trim() : null);

            dovoz.REP01 = (txtREP01.Text.Trim().Length > 0 ? txtREP01.Text.Trim() : null);
            dovoz.REP01N = (txtREP01N.Text.Trim().Length > 0 ? txtREP01N.Text.Trim() : null);
            dovoz.REP02 = (txtREP02.Text.Trim().Length > 0 ? txtREP02.Text.Trim() : null);
            dovoz.REP02N = (txtREP02N.Text.Trim().Length > 0 ? txtREP02N.Text.Trim() : null);
            dovoz.REP03N = (txtREP03N.Text.Trim().Length > 0 ? txtREP03N.Text.Trim() : null);
            dovoz.REP04N = (txtREP04N.Text.Trim().Length > 0 ? txtREP04N.Text.Trim() : null);
            dovoz.REP07N = (txtREP07N.Text.Trim().Length > 0 ? txtREP07N.Text.Trim() : null);
            if (cmbREP05N.SelectedValue != null && cmbREP05N.SelectedValue.ToString().Length > 0)
                dovoz.REP05N = cmbREP05N.SelectedValue.ToString().Trim();
            else
                dovoz.REP05N = null;

            dovoz.COIMP01 = (cmbCOIMP01.SelectedValue != null ? cmbCOIMP01.SelectedValue.ToString().Trim() : null);

            if (cmbCOCON01.SelectedValue != null && cmbCOCON01.SelectedValue.ToString().Length > 0)
                dovoz.COCON01 = cmbCOCON01.SelectedValue.ToString().Trim();
            else
                dovoz.COCON01 = null;

            dovoz.TCR01 = (txtTCR01.Text.Trim().Length > 0 ? txtTCR01.Text.Trim() : null);
            dovoz.TCR02 = (txtTCR02.Text.Trim().Length > 0 ? txtTCR02.Text.Trim() : null);
            dovoz.TCR03 = (txtTCR03.Text.Trim().Length > 0 ? txtTCR03.Text.Trim() : null);
            dovoz.TCR04 = (txtTCR04.Text.Trim().Length > 0 ? txtTCR04.Text.Trim() : null);
            dovoz.TCR07 = (txtTCR07.Text.Trim().Length > 0 ? txtTCR07.Text.Trim() : null);
            if (cmbTCR05.SelectedValue != null && cmbTCR05.SelectedValue.ToString().Length > 0)
                dovoz.TCR05 = cmbTCR05.SelectedValue.ToString().Trim();
            else
                dovoz.TCR05 = null;

            dovoz.TCE01 = (txtTCE01.Text.Trim().Length > 0 ? txtTCE01.Text.Trim() : null);
            dovoz.TCE02 = (txtTCE02.Text.Trim().Length > 0 ? txtTCE02.Text.Trim() : null);
            dovoz.TCE03 = (txtTCE03.Text.Trim().Length > 0 ? txtTCE03.Text.Trim() : null);
            dovoz.TCE04 = (txtTCE04.Text.Trim().Length > 0 ? txtTCE04.Text.Trim() : null);
            dovoz.TCE07 = (txtTCE07.Text.Trim().Length > 0 ? txtTCE07.Text.Trim() : null);
            dovoz.TCE05 = (cmbTCE05.SelectedValue != null ? cmbTCE05.SelectedValue.ToString().Trim() : null);
            dovoz.TCE08 = (txtTCE08.Text.Trim().Length > 0 ? txtTCE08.Text.Trim() : null);
            dovoz.TCE_EOT01A = (txtTCE_EOT01A.Text.Trim().Length > 0 ? txtTCE_EOT01A.Text.Trim() : null);
            dovoz.TCE_EOT06 = (txtTCE_EOT06.Text.Trim().Length > 0 ? txtTCE_EOT06.Text.Trim() : null);

            dovoz.TOP01 = (txtTOP01.Text.Trim().Length > 0 ? txtTOP01.Text.Trim() : null);
            dovoz.TOP02 = (txtTOP02.Text.Trim().Length > 0 ? txtTOP02.Text.Trim() : null);
            dovoz.TOP03 = (txtTOP03.Text.Trim().Length > 0 ? txtTOP03.Text.Trim() : null);
            dovoz.TOP04 = (txtTOP04.Text.Trim().Length > 0 ? txtTOP04.Text.Trim() : null);
            dovoz.TOP07 = (txtTOP07.Text.Trim().Length > 0 ? txtTOP07.Text.Trim() : null);
            if (cmbTOP05.SelectedValue != null && cmbTOP05.SelectedValue.ToString().Length > 0)
                dovoz.TOP05 = cmbTOP05.SelectedValue.ToString().Trim();
            else
                dovoz.TOP05 = null;

            dovoz.TMAN01 = (txtTMAN01.Text.Trim().Length > 0 ? txtTMAN01.Text.Trim() : null);
            dovoz.TMAN02 = (txtTMAN02.Text.Trim().Length > 0 ? txtTMAN02.Text.Trim() : null);
            dovoz.TMAN03 = (txtTMAN03.Text.Trim().Length > 0 ? txtTMAN03.Text.Trim() : null);
            dovoz.TMAN04 = (txtTMAN04.Text.Trim().Length > 0 ? txtTMAN04.Text.Trim() : null);
            dovoz.TMAN07 = (txtTMAN07.Text.Trim().Length > 0 ? txtTMAN07.Text.Trim() : null);
            if (cmbTMAN05.SelectedValue != null && cmbTMAN05.SelectedValue.ToString().Length > 0)
                dovoz.TMAN05 = cmbTMAN05.SelectedValue.ToString().Trim();
            else
                dovoz.TMAN05 = null;

            dovoz.DODP01 = (cmbDODP01.SelectedValue != null ? cmbDODP01.SelectedValue.ToString().Trim() : null);
            dovoz.DODP02 = (txtDODP02.Text.Trim().Length > 0 ? txtDODP02.Text.Trim() : null);
            // DODP03, like H17, H17H and TRAN04, becomes null only when nothing is selected.
            dovoz.DODP03 = (cmbDODP03.SelectedValue == null ? (CeleCislo)null : cmbDODP03.SelectedValue.ToString().Trim());
            dovoz.TRAN01 = (cmbTRAN01.SelectedValue != null ? cmbTRAN01.SelectedValue.ToString().Trim() : null);
            if (txtTRAN02.Text.Trim().Length > 0)
                dovoz.TRAN02 = txtTRAN02.Text.Trim();
            else
                dovoz.TRAN02.UnSet();

            if (txtTRAN03.Text.Trim().Length > 0)
                dovoz.TRAN03 = txtTRAN03.Text.Trim();
            else
                dovoz.TRAN03.UnSet();
            dovoz.TRAN04 = (cmbTRAN04.SelectedValue == null ? (CeleCislo)null : cmbTRAN04.SelectedValue.ToString().Trim());

            dovoz.RHU02 = (txtRHU02.Text.Trim().Length > 0 ? txtRHU02.Text.Trim() : null);
            dovoz.RHU03 = (cmbRHU03.SelectedValue != null ? cmbRHU03.SelectedValue.ToString().Trim() : null);
            dovoz.RHU04 = (chkRHU04.Checked ? (CeleCislo)1 : (CeleCislo)0);
            // RHU04 is first set to 0 or 1 and then unset when all three RHU inputs are empty. For
            // example, RHU02 "X" with the box unticked keeps 0, while all-empty inputs leave it
            // unset.
            if (txtRHU02.Text.Trim().Length == 0 && cmbRHU03.SelectedValue == null && !chkRHU04.Checked)
                dovoz.RHU04.UnSet();

            // Indeterminate is tested first because CheckBox.Checked is also true in the
            // Indeterminate state. Without this test the third state would be stored as 1.
            if (chkQRHU08.CheckState == CheckState.Indeterminate)
                dovoz.QRHU08.UnSet();
            else
                dovoz.QRHU08 = (chkQRHU08.Checked ? (CeleCislo)1 : (CeleCislo)0);
            dovoz.QRHU09 = (txtQRHU09.Text.Trim().Length > 0 ? txtQRHU09.Text.Trim() : null);

            dovoz.ZJP02 = (txtZJP02.Text.Trim().Length > 0 ? txtZJP02.Text.Trim() : null);

            // GUF is rebuilt from `dtGUF` by column position. Text columns 0, 6, 1, 2, 3 and 7
            // become null when blank, and numeric columns 4, 5 and 8 are unset when blank.
            dovoz.GUF.Clear();
            foreach (DataRow row in dtGUF.Rows)
            {
                // Each number starts as 0 and is then replaced by the cell text or unset, so a
                // blank cell never leaves the 0 in place.
                CeleCislo GUF01 = 0;
                if (row[4].ToString().Trim().Length > 0)
                    GUF01 = row[4].ToString();
                else
                    GUF01.UnSet();

                DesetinneCislo GUF02 = 0;
                if (row[5].ToString().Trim().Length > 0)    // Množství položky
                    GUF02 = row[5].ToString();
                else
                    GUF02.UnSet();

                DesetinneCislo GUF13 = 0;
                if (row[8].ToString().Trim().Length > 0)    // Dodatečná jednotka
                    GUF13 = row[8].ToString();
                else
                    GUF13.UnSet();

                // The argument order is not the column order: column 6 is the second argument and
                // column 7 comes after the two numbers. Keep this mapping aligned with the GUF
                // constructor and the grid layout.
                dovoz.GUF.Add(new GUF(row[0].ToString().Trim().Length > 0 ? row[0].ToString() : null, row[6].ToString().Trim().Length > 0 ? row[6].ToString() : null,
                    row[1].ToString().Trim().Length > 0 ? row[1].ToString() : null, row[2].ToString().Trim().Length > 0 ? row[2].ToString() : null, row[3].ToString().Trim().Length > 0 ? row[3].ToString() : null,
                    GUF01, GUF02, row[7].ToString().Trim().Length > 0 ? row[7].ToString() : null, GUF13));
            }
            dovoz.GU01 = (cmbGU01.SelectedValue != null && cmbGU01.SelectedValue.ToString().Length > 0 ? cmbGU01.SelectedValue.ToString().Trim() : null);
            dovoz.POPL01 = (cmbPOPL01.SelectedValue != null && cmbPOPL01.SelectedValue.ToString().Length > 0 ? cmbPOPL01.SelectedValue.ToString().Trim() : null);
            dovoz.ODPL01 = (txtODPL01.Text.Trim().Length > 0 ? txtODPL01.Text.Trim() : null);

            //grid COSUP
            dovoz.COSUP.Clear();
            // COSUP, HP and GH are each cleared and refilled from their grid tables. Values are
            // passed as plain text, so empty cells arrive as empty strings, not null.
            foreach (DataRow item in dsGridsData.Tables["dtCOSUP"].Rows)
                dovoz.COSUP.Add(new COSUP(item[0].ToString()));

            //grid HP
            dovoz.HP.Clear();
            foreach (DataRow row in dsGridsData.Tables["dtHP"].Rows)
                dovoz.HP.Add(new HP(row[0].ToString()));

            //grid GH
            dovoz.GH.Clear();
            foreach (DataRow row in dsGridsData.Tables["dtGH"].Rows)
                dovoz.GH.Add(new GH(row[0].ToString(), row[1].ToString(), row[2].ToString()));


            // Called before the item count, the numbering and the package total below, all of
            // which read `dovoz.G`.
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);


            // H43 records the number of goods items after the list has been updated.
            dovoz.H43 = dovoz.G.Count;

            // Items are renumbered 1..n in list order on every call, so G01 has no gaps. For
            // example, three remaining items get 1, 2 and 3 whatever numbers they held before.
            for (int i = 0; i < dovoz.G.Count; i++)
                ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[i]).G01 = i + 1;

            //Zápatí
            foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G PoložkyZbozi in dovoz.G)
            {
                // The footer text fields overwrite G23 and G24 on every item, so all items share
                // the same values. The test below relies on this when it checks only the first
                // item.
                PoložkyZbozi.G23 = (txtG23.Text.Trim().Length > 0 ? txtG23.Text.Trim() : null);
                PoložkyZbozi.G24 = (txtG24.Text.Trim().Length > 0 ? txtG24.Text.Trim() : null);
            }
            // Prepocet zbozi
            dovoz.H44 = 0;
            // The total is computed only when there is at least one item and its G23 is neither
            // "71" nor "78". Otherwise H44 is unset. H44 is reset to 0 first, so repeated calls do
            // not accumulate.
            if (dovoz.G.Count > 0 && ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[0]).G23 != "71" && ((ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[0]).G23 != "78")
            {
                foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G polozkaGridu in dovoz.G)
                {
                    foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GP kontejnerPalSpolu in polozkaGridu.GP)
                    {
                        // A package whose GP03 is "VL", "VO", "VR" or "VY" counts as exactly one,
                        // whatever its GP04 and GP05 hold. Other packages add GP04 and GP05 when
                        // set. For example, rows {"VL"} and {"CT", GP04 5, GP05 unset} give H44 =
                        // 1 + 5 = 6.
                        if (kontejnerPalSpolu.GP03 == "VL" || kontejnerPalSpolu.GP03 == "VO" || kontejnerPalSpolu.GP03 == "VR" || kontejnerPalSpolu.GP03 == "VY")
                        {
                            dovoz.H44++;
                        }
                        else
                        {
                            // IsSet is checked before each int cast, so an unset count contributes
                            // nothing instead of being read.
                            if (kontejnerPalSpolu.GP04.IsSet)
                                dovoz.H44 = (int)dovoz.H44 + (int)kontejnerPalSpolu.GP04;
                            if (kontejnerPalSpolu.GP05.IsSet)
                                dovoz.H44 = (int)dovoz.H44 + (int)kontejnerPalSpolu.GP05;
                        }
                    }
                }
            }
            else
                dovoz.H44.UnSet();

            dovoz.DV104 = (txtDV104.Text.Trim().Length > 0 ? txtDV104.Text.Trim() : null);
            dovoz.DV105 = (txtDV105.Text.Trim().Length > 0 ? txtDV105.Text.Trim() : null);

            // Two-state boxes give 1 or 0. Only DV17C below distinguishes a third state.
            if (chkDV107A.Checked)
                dovoz.DV17A = (CeleCislo)1;
            else
                dovoz.DV17A = (CeleCislo)0;
            if (chkDV107B.Checked)
                dovoz.DV17B = (CeleCislo)1;
            else
                dovoz.DV17B = (CeleCislo)0;
            // The CheckState is read directly because Checked is also true when the box is
            // Indeterminate. Checked gives 1, Unchecked gives 0 and Indeterminate gives null.
            if (chkDV107C.CheckState == CheckState.Checked)
                dovoz.DV17C = (CeleCislo)1;
            else
                dovoz.DV17C = (chkDV107C.CheckState != CheckState.Indeterminate ? (CeleCislo)0 : (CeleCislo)null);
            if (chkDV108A.Checked)
                dovoz.DV18A = (CeleCislo)1;
            else
                dovoz.DV18A = (CeleCislo)0;
            if (chkDV108B.Checked)
                dovoz.DV18B = (CeleCislo)1;
            else
                dovoz.DV18B = (CeleCislo)0;
            if (chkDV109A.Checked)
                dovoz.DV19A = (CeleCislo)1;
            else
                dovoz.DV19A = (CeleCislo)0;
            if (chkDV109B.Checked)
                dovoz.DV19B = (CeleCislo)1;
            else
                dovoz.DV19B = (CeleCislo)0;
            // An empty exchange rate box unsets DV111BExchangeRate instead of assigning null.
            if (txtDV111B_ER.Text.Trim().Length > 0)
                dovoz.DV111BExchangeRate = txtDV111B_ER.Text.Trim();
            else
                dovoz.DV111BExchangeRate.UnSet();

            dovoz.DV110BUser = (txtDV110BUser.Text.Trim().Length > 0 ? txtDV110BUser.Text.Trim() : null);
            dovoz.DV110BFunction = (txtDV110BFunction.Text.Trim().Length > 0 ? txtDV110BFunction.Text.Trim() : null);

            dovoz.DV1TCR01 = (txtDV1TCR01.Text.Trim().Length > 0 ? txtDV1TCR01.Text.Trim() : null);
            dovoz.DV1TCR02 = (txtDV1TCR02.Text.Trim().Length > 0 ? txtDV1TCR02.Text.Trim() : null);
            dovoz.DV1TCR03 = (txtDV1TCR03.Text.Trim().Length > 0 ? txtDV1TCR03.Text.Trim() : null);
            dovoz.DV1TCR04 = (txtDV1TCR04.Text.Trim().Length > 0 ? txtDV1TCR04.Text.Trim() : null);
            dovoz.DV1TCR07 = (txtDV1TCR07.Text.Trim().Length > 0 ? txtDV1TCR07.Text.Trim() : null);
            if (cmbDV1TCR05.SelectedValue != null && cmbDV1TCR05.SelectedValue.ToString().Length > 0)
                dovoz.DV1TCR05 = cmbDV1TCR05.SelectedValue.ToString().Trim();
            else
                dovoz.DV1TCR05 = null;

            // The check runs only when the CheckC07 app setting exists and equals "true" after
            // trimming, in any letter case. A missing setting skips it.
            if (ConfigurationSettings.AppSettings["CheckC07"] != null && ConfigurationSettings.AppSettings["CheckC07"].ToLower().Trim() == "true")
            {
                foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G item in dovoz.G)
                {
                    // An item is reported when its G25 is neither "C07" nor "07C" and its G13 is
                    // set and below CommonValidation.limit150E. The IsSet test comes first, so the
                    // decimal cast only runs on a set value.
                    if (item.G25 != "C07" && item.G25 != "07C" && item.G13.IsSet && (decimal)item.G13 < CommonValidation.limit150E)
                    {
                        // A modal warning naming the item number is shown for each matching item
                        // in turn. The data is not changed, so two matching items produce two
                        // boxes, one after the other.
                        XtraMessageBox.Show("Položka:" + item.G01.ToString() + " - lze použít C07 ", "Varování", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

    }
}
