/*
 * Fills the export form's text boxes, combo boxes and check boxes from the loaded `vyvoz` record,
 * and rebuilds the route, COSUP and GH grid tables from its lists. `PostInitializeComponents` only
 * runs `SetNonStandardControls`. `UpdateControls` also sets which dependent controls are enabled
 * from the record's consignment-level flags and the check boxes it has just filled. It then calls
 * two leave handlers and `PravidloQP383` so they act on the loaded values. Last, it makes sure the
 * G list holds at least one entry and refreshes the item grid and tab.
 */
using DevExpress.XtraEditors;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vyvoz;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;
using ZallaDor.Common.Events;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Importy;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.Vyvoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tabulky;
using ZallaDor.Database;
using ZallaDor.PostLine.DataEF;
using SourceGrid;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Controllers;
using GridCombo = ZallaDor.Ncts.Klient.Frm.GridCombo;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tabulky.Vykazy;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common.Soap.Cnn;
using DevExpress.XtraEditors.Repository;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : PostLineBaseForm
    {
        #region controls



        #endregion

        protected void PostInitializeComponents()
        {
            // sourceGridy - musi tady byt, protoze pokud je v InitializeComponents, tak se hned po otevreni karty vykresli redraw gridu i kdyz grid vubec neni videt
            // pokud se to nevykresluje, tak je to mno rychlejsi ...
            SetNonStandardControls();
        }

        // naplni data do DS pro databindng
        private void UpdateControls()
        {
            // databindingy
            if (vyvoz.CRES03.IsSet) txtCRES03.Text = vyvoz.CRES03.ToString("d. M. yyyy");
            // Plain string properties are assigned without a null check, so a null property clears
            // the box rather than keeping its previous text.
            txtNazev.Text = vyvoz.Nazev;
            txtPoznamka.Text = vyvoz.Poznamka;
            // Only a value equal to 1 checks the box and any other set value unchecks it; when
            // `AutoVystup` is unset the check box keeps whatever state it already had.
            if(vyvoz.AutoVystup.IsSet) chkAutoVystup.Checked = vyvoz.AutoVystup == (CeleCislo)1 ? true : false;

            // wfp249
            txtH05.Text = vyvoz.H05;
            txtH07.Text = vyvoz.H07;
            txtH85.Text = vyvoz.H85;
            txtREP01.Text = vyvoz.REP01;
            txtREP01N.Text = vyvoz.REP01N;
            txtREP02.Text = vyvoz.REP02;
            txtREP02N.Text = vyvoz.REP02N;
            txtREP03N.Text = vyvoz.REP03N;
            txtREP04N.Text = vyvoz.REP04N;
            txtREP07N.Text = vyvoz.REP07N;
            txtTCE01.Text = vyvoz.TCE01;
            txtTCE02.Text = vyvoz.TCE02;
            txtTCE03.Text = vyvoz.TCE03;
            txtTCE04.Text = vyvoz.TCE04;
            txtTCE07.Text = vyvoz.TCE07;
            // The `txtTCR0x` boxes are filled from the `TE0x` properties, so control and property
            // names do not line up in this block.
            txtTCR01.Text = vyvoz.TE01;
            txtTCR02.Text = vyvoz.TE02;
            txtTCR03.Text = vyvoz.TE03;
            txtTCR04.Text = vyvoz.TE04;
            txtTCR07.Text = vyvoz.TE07;
            txtTE_EOT01A.Text = vyvoz.TE_EOT01A;
            txtTE_EOT06.Text = vyvoz.TE_EOT06;
            txtTP01.Text = vyvoz.TP01;
            txtTP02.Text = vyvoz.TP02;
            txtTP03.Text = vyvoz.TP03;
            txtTP04.Text = vyvoz.TP04;
            txtTP07.Text = vyvoz.TP07;
            txtTDKL01.Text = vyvoz.TDKL01;
            txtTDKL02.Text = vyvoz.TDKL02;
            txtTDKL03.Text = vyvoz.TDKL03;
            txtTDKL04.Text = vyvoz.TDKL04;
            txtTDKL07.Text = vyvoz.TDKL07;
            txtTOP01.Text = vyvoz.TOP01;
            txtTOP02.Text = vyvoz.TOP02;
            txtTOP03.Text = vyvoz.TOP03;
            txtTOP04.Text = vyvoz.TOP04;
            txtTOP07.Text = vyvoz.TOP07;
            // Combo selections are assigned only for non-null values; a null leaves the combo's
            // current selection untouched instead of clearing it.
            if (vyvoz.TOP05 != null) cmbTOP05.SelectedValue = vyvoz.TOP05;
            txtTMAN01.Text = vyvoz.TMAN01;
            txtTMAN02.Text = vyvoz.TMAN02;
            txtTMAN03.Text = vyvoz.TMAN03;
            txtTMAN04.Text = vyvoz.TMAN04;
            txtTMAN07.Text = vyvoz.TMAN07;
            if (vyvoz.TMAN05 != null) cmbTMAN05.SelectedValue = vyvoz.TMAN05;

            // wfp527
            if (vyvoz.DODP01 != null) cmbDODP01.SelectedValue = vyvoz.DODP01;
            txtDODP02.Text = vyvoz.DODP02;
            // Numeric values are converted with `ToString()` before being assigned to
            // `SelectedValue`, so these combos are matched against string values.
            if (vyvoz.DODP03.IsSet) cmbDODP03.SelectedValue = vyvoz.DODP03.ToString();
            if (vyvoz.TRAN01 != null) cmbTRAN01.SelectedValue = vyvoz.TRAN01;
            if (vyvoz.TRAN02.IsSet) txtTRAN02.Text = vyvoz.TRAN02.ToString();
            if (vyvoz.TRAN03.IsSet) txtTRAN03.Text = vyvoz.TRAN03.ToString();
            if (vyvoz.TRAN04.IsSet) cmbTRAN04.SelectedValue = vyvoz.TRAN04.ToString();
            if (vyvoz.TRAN05.IsSet) txtTRAN05.Text = vyvoz.TRAN05.ToString();
            txtRHU02.Text = vyvoz.RHU02;
            if (vyvoz.RHU04.IsSet) chkRHU04.Checked = vyvoz.RHU04 == (CeleCislo)1 ? true : false;
            // Unlike the other optional numbers, which leave the box as it was when unset,
            // `QRHU04` explicitly writes an empty string when it has no value.
            txtQRHU04.Text = vyvoz.QRHU04.IsSet ? vyvoz.QRHU04.ToString() : "";
            txtQRHU09.Text = vyvoz.QRHU09;
            if (vyvoz.kurzPocet.IsSet) txtKurzPocet.Text = vyvoz.kurzPocet.ToString();
            if (vyvoz.SKL01 != null) cmbSKL01.SelectedValue = vyvoz.SKL01;
            txtSKL02.Text = vyvoz.SKL02;
            txtIdSubjektu.Text = vyvoz.IdSubjektu;
            txtZJP02.Text = vyvoz.ZJP02;
            txtCCR02.Text = vyvoz.CCR02;
            txtKodoveCislo.Text = vyvoz.KodoveCislo;
            if (vyvoz.SI01.IsSet) txtSI01.Text = vyvoz.SI01.ToString();
            if (vyvoz.REP05N != null) cmbREP05N.SelectedValue = vyvoz.REP05N;
            if (vyvoz.TCE05 != null) cmbTCE05.SelectedValue = vyvoz.TCE05;
            if (vyvoz.TE05 != null) cmbTCR05.SelectedValue = vyvoz.TE05;
            if (vyvoz.TP05 != null) cmbTP05.SelectedValue = vyvoz.TP05;
            if (vyvoz.TDKL05 != null) cmbTDKL05.SelectedValue = vyvoz.TDKL05;
            if (vyvoz.COEXP01 != null) cmbCOEXP01.SelectedValue = vyvoz.COEXP01;
            if (vyvoz.COEXIT01 != null) cmbCOEXIT01.SelectedValue = vyvoz.COEXIT01;
            if (vyvoz.H03A != null) cmbH03.SelectedValue = vyvoz.H03A;
            if (vyvoz.H03B != null) cmbH03B.SelectedValue = vyvoz.H03B;
            if (vyvoz.H15 != null) cmbH15.SelectedValue = vyvoz.H15;
            if (vyvoz.H16N != null) cmbH16N.SelectedValue = vyvoz.H16N;
            if (vyvoz.H17.IsSet) cmbH17.SelectedValue = vyvoz.H17.ToString();
            if (vyvoz.H17H.IsSet) cmbH17H.SelectedValue = vyvoz.H17H.ToString();
            if (vyvoz.H86.IsSet) chkH86.Checked = vyvoz.H86 == (CeleCislo)1 ? true : false;
            // When the record's destination country is per consignment, `cmbH04` gets the value
            // and `cmbG11` is disabled; otherwise `cmbH04` is disabled. Neither branch re-enables
            // the control the other branch disables, so those two end up depending on their
            // earlier state.
            if (vyvoz.ZemeUrceniProZasilku)
            {
                if (vyvoz.H04 != null) cmbH04.SelectedValue = vyvoz.H04;
                chkZemeUrceniProZasilku.Checked = true;
                cmbG11.Enabled = false;
            }
            else
            {
                cmbH04.Enabled = false;
                chkZemeUrceniProZasilku.Checked = false;
            }
            // Same pattern as the destination country: when the flag is set, `cmbH09` is used and
            // `cmbG10` is disabled; otherwise `cmbH09` is disabled.
            if (vyvoz.ZemeOdeslaniProZasilku)
            {
                if (vyvoz.H09 != null) cmbH09.SelectedValue = vyvoz.H09;
                chkZemeOdeslaniProZasilku.Checked = true;
                cmbG10.Enabled = false;
            }
            else
            {
                cmbH09.Enabled = false;
                chkZemeOdeslaniProZasilku.Checked = false;
            }
            // The flag switches the participant group and its `txtTCR01`/`cmbTCR05` fields on and
            // the edit button off, or the reverse. So exactly one of the two ways of editing is
            // active.
            if (vyvoz.ZucastnenyOdesilatelProZasilku)
            {
                chkZucastnenyOdesilatelProZasilku.Checked = true;
                grpZucastnenyOdesilatel.Enabled = true;
                txtTCR01.Enabled = true;
                cmbTCR05.Enabled = true;
                btnZucastnenyOdesilatelUpravit.Enabled = false;
            }
            else
            {
                chkZucastnenyOdesilatelProZasilku.Checked = false;
                grpZucastnenyOdesilatel.Enabled = false;
                txtTCR01.Enabled = false;
                cmbTCR05.Enabled = false;
                btnZucastnenyOdesilatelUpravit.Enabled = true;
            }
            // Mirror of the sender block for the recipient: the group plus `txtTCE01`/`cmbTCE05`
            // and `btnZucastnenyPrijemceUpravit` are toggled in opposite directions.
            if (vyvoz.ZucastnenyPrijemceProZasilku)
            {
                chkZucastnenyPrijemceProZasilku.Checked = true;
                grpZucastnenyPrijemce.Enabled = true;
                txtTCE01.Enabled = true;
                cmbTCE05.Enabled = true;
                btnZucastnenyPrijemceUpravit.Enabled = false;
            }
            else
            {
                chkZucastnenyPrijemceProZasilku.Checked = false;
                grpZucastnenyPrijemce.Enabled = false;
                txtTCE01.Enabled = false;
                cmbTCE05.Enabled = false;
                btnZucastnenyPrijemceUpravit.Enabled = true;
            }
            if (vyvoz.H25.IsSet) chkH25.Checked = vyvoz.H25 == (CeleCislo)1 ? true : false;
            if (vyvoz.H65.IsSet) chkH65.Checked = vyvoz.H65 == (CeleCislo)1 ? true : false;
            if (vyvoz.QH61.IsSet) chkQH61.Checked = vyvoz.QH61 == (CeleCislo)1 ? true : false;
            if (vyvoz.QH16.IsSet) chkQH16.Checked = vyvoz.QH16 == (CeleCislo)1 ? true : false;
            // Reads the check boxes set just above, so it must stay after them. `txtH36` is
            // editable if either box is checked, and `txtH01` only with `chkQH16`. If `QH16` or
            // `QH61` was unset, the box's earlier state decides.
            if (chkQH16.Checked || chkQH61.Checked) txtH36.Enabled = true; else txtH36.Enabled = false;
            if (chkQH16.Checked) txtH01.Enabled = true; else txtH01.Enabled = false;
            txtH01.Text = vyvoz.H01;
            // Uses the same "d. M. yyyy" format as `CRES03`; when `H36` is unset, the earlier text
            // stays in the box.
            if (vyvoz.H36.IsSet) txtH36.Text = vyvoz.H36.ToString("d. M. yyyy");
            txtH57.Text = vyvoz.H57;
            if (vyvoz.H58.IsSet) chkH58.Checked = vyvoz.H58 == (CeleCislo)1 ? true : false;
            if (vyvoz.COCON01 != null) cmbCOCON01.SelectedValue = vyvoz.COCON01;
            if (vyvoz.H12 != null) cmbH12.SelectedValue = vyvoz.H12;
            if (vyvoz.H13 != null) cmbH13.SelectedValue = vyvoz.H13;
            txtH06.Text = vyvoz.H06;

            // Clearing first keeps repeated calls from duplicating rows. Each `ITI` string becomes
            // one row, stored in column 0.
            dsGridsData.Tables["dtTrasa"].Rows.Clear();
            foreach (string r in vyvoz.ITI)
            {
                DataRow drNew = dsGridsData.Tables["dtTrasa"].NewRow();
                drNew[0] = r;
                dsGridsData.Tables["dtTrasa"].Rows.Add(drNew);
            }

            // The table is cleared through the `dtCOSUP` field, but rows are added by looking up
            // "dtCOSUP" by name in `dsGridsData`. Only `COSUP01` of each entry is copied.
            dtCOSUP.Rows.Clear();
            foreach (COSUP cs in vyvoz.COSUP)
            {
                DataRow drNew = dsGridsData.Tables["dtCOSUP"].NewRow();
                drNew[0] = cs.COSUP01;
                dsGridsData.Tables["dtCOSUP"].Rows.Add(drNew);
            }

            // Columns are filled by position, so `GH01`, `GH02` and `GH03` must match the first
            // three columns of "dtGH" in that order.
            dtGH.Rows.Clear();
            foreach (GH gH2 in vyvoz.GH)
            {
                DataRow drNew = dsGridsData.Tables["dtGH"].NewRow();
                drNew[0] = gH2.GH01;
                drNew[1] = gH2.GH02;
                drNew[2] = gH2.GH03;
                dsGridsData.Tables["dtGH"].Rows.Add(drNew);
            }

            // The handlers are called directly with null sender and arguments, after all combos
            // and check boxes are filled, so whatever they derive works from the loaded values.
            cmbH16N_Leave(null, null);
            cmbH03_Leave(null, null);
            PravidloQP383(null, null);

            // With an empty `G` list, a new default `G` is added to the record itself, so
            // displaying a record changes it. This happens before the grid and tab are refreshed
            // from that list.
            if (vyvoz.G.Count == 0)
            {
                G gNew = new G();
                vyvoz.G.Add(gNew);
            }

            // The item grid is refreshed before the item tab; both run last, once every header
            // field and table has been filled.
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();
        }
    }
}
