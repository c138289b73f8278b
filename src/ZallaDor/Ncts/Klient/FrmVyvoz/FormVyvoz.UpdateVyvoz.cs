/*
 * Copies the current contents of the form's text boxes, combo boxes, check boxes and grid tables
 * into the shared vyvoz object, then derives several header values from the goods items it holds.
 * Blank inputs become null, a default number or an unset value rather than empty strings.
 * Assignments run top to bottom and some fields are written twice, so later blocks, such as the
 * per-consignment checkbox sections, override earlier ones. The method reads the form-level
 * dsGridsData tables to rebuild three vyvoz lists. It finishes by renumbering and counting the
 * entries of vyvoz.G.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    public partial class FormVyvoz : PostLineBaseForm
    {
        /// <summary>
        /// Writes every editable field back into vyvoz; each call fully re-derives the values it
        /// touches, so it can be run again before saving without piling up list entries.
        /// </summary>
        private void UpdateVyvoz()
        {
            // Text fields follow one pattern: the trimmed text, or null when the box is empty or
            // holds only whitespace, so "  " and "" both end up as null.
            vyvoz.Nazev = txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null;
            vyvoz.Poznamka = txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null;

            // Check boxes for flags like this one store 1 or 0, never unset.
            vyvoz.AutoVystup = chkAutoVystup.Checked ? 1 : 0;

            vyvoz.H05 = txtH05.Text.Trim().Length > 0 ? txtH05.Text.Trim() : null;
            vyvoz.H07 = txtH07.Text.Trim().Length > 0 ? txtH07.Text.Trim() : null;
            vyvoz.H85 = txtH85.Text.Trim().Length > 0 ? txtH85.Text.Trim() : null;

            vyvoz.REP01 = txtREP01.Text.Trim().Length > 0 ? txtREP01.Text.Trim() : null;
            vyvoz.REP01N = txtREP01N.Text.Trim().Length > 0 ? txtREP01N.Text.Trim() : null;
            vyvoz.REP02 = txtREP02.Text.Trim().Length > 0 ? txtREP02.Text.Trim() : null;
            vyvoz.REP02N = txtREP02N.Text.Trim().Length > 0 ? txtREP02N.Text.Trim() : null;
            vyvoz.REP03N = txtREP03N.Text.Trim().Length > 0 ? txtREP03N.Text.Trim() : null;
            vyvoz.REP04N = txtREP04N.Text.Trim().Length > 0 ? txtREP04N.Text.Trim() : null;
            vyvoz.REP07N = txtREP07N.Text.Trim().Length > 0 ? txtREP07N.Text.Trim() : null;

            // These TCE values are provisional; the block guarded by
            // chkZucastnenyPrijemceProZasilku further down assigns or nulls them again and its
            // result is what remains.
            vyvoz.TCE01 = txtTCE01.Text.Trim().Length > 0 ? txtTCE01.Text.Trim() : null;
            vyvoz.TCE02 = txtTCE02.Text.Trim().Length > 0 ? txtTCE02.Text.Trim() : null;
            vyvoz.TCE03 = txtTCE03.Text.Trim().Length > 0 ? txtTCE03.Text.Trim() : null;
            vyvoz.TCE04 = txtTCE04.Text.Trim().Length > 0 ? txtTCE04.Text.Trim() : null;
            vyvoz.TCE07 = txtTCE07.Text.Trim().Length > 0 ? txtTCE07.Text.Trim() : null;
            vyvoz.TOP01 = txtTOP01.Text.Trim().Length > 0 ? txtTOP01.Text.Trim() : null;
            vyvoz.TOP02 = txtTOP02.Text.Trim().Length > 0 ? txtTOP02.Text.Trim() : null;
            vyvoz.TOP03 = txtTOP03.Text.Trim().Length > 0 ? txtTOP03.Text.Trim() : null;
            vyvoz.TOP04 = txtTOP04.Text.Trim().Length > 0 ? txtTOP04.Text.Trim() : null;
            vyvoz.TOP07 = txtTOP07.Text.Trim().Length > 0 ? txtTOP07.Text.Trim() : null;

            // For combo boxes only a null SelectedValue maps to null; any selected value is
            // converted with ToString and trimmed.
            vyvoz.TOP05 = cmbTOP05.SelectedValue != null ? cmbTOP05.SelectedValue.ToString().Trim() : null;

            vyvoz.TMAN01 = txtTMAN01.Text.Trim().Length > 0 ? txtTMAN01.Text.Trim() : null;
            vyvoz.TMAN02 = txtTMAN02.Text.Trim().Length > 0 ? txtTMAN02.Text.Trim() : null;
            vyvoz.TMAN03 = txtTMAN03.Text.Trim().Length > 0 ? txtTMAN03.Text.Trim() : null;
            vyvoz.TMAN04 = txtTMAN04.Text.Trim().Length > 0 ? txtTMAN04.Text.Trim() : null;
            vyvoz.TMAN07 = txtTMAN07.Text.Trim().Length > 0 ? txtTMAN07.Text.Trim() : null;
            vyvoz.TMAN05 = cmbTMAN05.SelectedValue != null ? cmbTMAN05.SelectedValue.ToString().Trim() : null;

            // TE fields take their text from the txtTCR controls, not from txtTE ones, and are
            // reassigned later by the chkZucastnenyOdesilatelProZasilku block.
            vyvoz.TE01 = txtTCR01.Text.Trim().Length > 0 ? txtTCR01.Text.Trim() : null;
            vyvoz.TE02 = txtTCR02.Text.Trim().Length > 0 ? txtTCR02.Text.Trim() : null;
            vyvoz.TE03 = txtTCR03.Text.Trim().Length > 0 ? txtTCR03.Text.Trim() : null;
            vyvoz.TE04 = txtTCR04.Text.Trim().Length > 0 ? txtTCR04.Text.Trim() : null;
            vyvoz.TE07 = txtTCR07.Text.Trim().Length > 0 ? txtTCR07.Text.Trim() : null;
            vyvoz.TE_EOT01A = txtTE_EOT01A.Text.Trim().Length > 0 ? txtTE_EOT01A.Text.Trim() : null;
            vyvoz.TE_EOT06 = txtTE_EOT06.Text.Trim().Length > 0 ? txtTE_EOT06.Text.Trim() : null;

            vyvoz.TP01 = txtTP01.Text.Trim().Length > 0 ? txtTP01.Text.Trim() : null;
            vyvoz.TP02 = txtTP02.Text.Trim().Length > 0 ? txtTP02.Text.Trim() : null;
            vyvoz.TP03 = txtTP03.Text.Trim().Length > 0 ? txtTP03.Text.Trim() : null;
            vyvoz.TP04 = txtTP04.Text.Trim().Length > 0 ? txtTP04.Text.Trim() : null;
            vyvoz.TP07 = txtTP07.Text.Trim().Length > 0 ? txtTP07.Text.Trim() : null;
            vyvoz.TDKL01 = txtTDKL01.Text.Trim().Length > 0 ? txtTDKL01.Text.Trim() : null;
            vyvoz.TDKL02 = txtTDKL02.Text.Trim().Length > 0 ? txtTDKL02.Text.Trim() : null;
            vyvoz.TDKL03 = txtTDKL03.Text.Trim().Length > 0 ? txtTDKL03.Text.Trim() : null;
            vyvoz.TDKL04 = txtTDKL04.Text.Trim().Length > 0 ? txtTDKL04.Text.Trim() : null;
            vyvoz.TDKL07 = txtTDKL07.Text.Trim().Length > 0 ? txtTDKL07.Text.Trim() : null;

            vyvoz.DODP01 = cmbDODP01.SelectedValue != null ? cmbDODP01.SelectedValue.ToString().Trim() : null;

            vyvoz.DODP02 =
                txtDODP02.Text.Trim().Length > 0 ? txtDODP02.Text.Trim() : null;

            // Numeric fields are built by an explicit cast from the trimmed string, and an empty
            // input gives default(CeleCislo) instead.
            vyvoz.DODP03 = cmbDODP03.SelectedValue != null ? (CeleCislo)cmbDODP03.SelectedValue.ToString().Trim() : default(CeleCislo);
            vyvoz.TRAN01 = cmbTRAN01.SelectedValue != null ? cmbTRAN01.SelectedValue.ToString().Trim() : null;

            // Decimal inputs follow the same rule with DesetinneCislo: cast from the trimmed text,
            // or default when blank.
            vyvoz.TRAN02 =
                txtTRAN02.Text.Trim().Length > 0 ? (DesetinneCislo)txtTRAN02.Text.Trim() : default(DesetinneCislo);

            vyvoz.TRAN03 =
                txtTRAN03.Text.Trim().Length > 0 ? (DesetinneCislo)txtTRAN03.Text.Trim() : default(DesetinneCislo);

            vyvoz.TRAN04 = cmbTRAN04.SelectedValue != null ? (CeleCislo)cmbTRAN04.SelectedValue.ToString().Trim() : default(CeleCislo);

            vyvoz.TRAN05 =
                txtTRAN05.Text.Trim().Length > 0 ? (CeleCislo)txtTRAN05.Text.Trim() : default(CeleCislo);

            vyvoz.SKL01 = cmbSKL01.SelectedValue != null ? cmbSKL01.SelectedValue.ToString().Trim() : null;

            vyvoz.SKL02 = txtSKL02.Text.Trim().Length > 0 ? txtSKL02.Text.Trim() : null;
            vyvoz.RHU02 = txtRHU02.Text.Trim().Length > 0 ? txtRHU02.Text.Trim() : null;

            // RHU04 is first set from the checkbox and may be unset just below.
            vyvoz.RHU04 = chkRHU04.Checked ? 1 : 0;

            // With the box unchecked the outcome depends on txtRHU02: if it holds "X", RHU04 stays
            // 0; if it is blank, RHU04 is unset.
            if (txtRHU02.Text.Trim().Length == 0 && !chkRHU04.Checked)
            {
                vyvoz.RHU04.UnSet();
            }

            vyvoz.QRHU04 = txtQRHU04.Text.Trim().Length > 0 ? (CeleCislo)txtQRHU04.Text.Trim() : default(CeleCislo);
            vyvoz.QRHU09 = txtQRHU09.Text.Trim().Length > 0 ? txtQRHU09.Text.Trim() : null;

            vyvoz.IdSubjektu = txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null;

            vyvoz.ZJP02 = txtZJP02.Text.Trim().Length > 0 ? txtZJP02.Text.Trim() : null;

            // CisloJednacihoPovoleni always mirrors ZJP02, including null when the box is blank.
            vyvoz.CisloJednacihoPovoleni = vyvoz.ZJP02;

            vyvoz.CCR02 = txtCCR02.Text.Trim().Length > 0 ? txtCCR02.Text.Trim() : null;
            vyvoz.KodoveCislo = txtKodoveCislo.Text.Trim().Length > 0 ? txtKodoveCislo.Text.Trim() : null;

            vyvoz.kurzPocet = txtKurzPocet.Text.Trim().Length > 0 ? (CeleCislo)txtKurzPocet.Text.Trim() : default(CeleCislo);


            // Dates use UnSet rather than null or default when the box is blank.
            if (txtCRES03.Text.Trim().Length > 0)
            {
                vyvoz.CRES03 = (Datum)txtCRES03.Text.Trim();
            }
            else
            {
                vyvoz.CRES03.UnSet();
            }

            // A value of exactly "0" is treated like an empty box, so SI01 gets default(CeleCislo)
            // for both "" and "0".
            if (txtSI01.Text.Trim().Length > 0 && txtSI01.Text.Trim() != "0")
            {
                vyvoz.SI01 = (CeleCislo)txtSI01.Text.Trim();
            }
            else
            {
                vyvoz.SI01 = default(CeleCislo);
            }


            // Unlike the plain null-checked combos, this guard also sends an empty selected value
            // to null.
            if ((cmbREP05N.SelectedValue != null) && (cmbREP05N.SelectedValue.ToString().Length > 0))
            {
                vyvoz.REP05N = cmbREP05N.SelectedValue.ToString().Trim();
            }
            else
            {
                vyvoz.REP05N = null;
            }

            if ((cmbH15.SelectedValue != null) && (cmbH15.SelectedValue.ToString().Length > 0))
            {
                vyvoz.H15 = cmbH15.SelectedValue.ToString().Trim();
            }
            else
            {
                vyvoz.H15 = null;
            }

            vyvoz.TCE05 = cmbTCE05.SelectedValue != null ? cmbTCE05.SelectedValue.ToString().Trim() : null;

            vyvoz.TP05 = cmbTP05.SelectedValue != null ? cmbTP05.SelectedValue.ToString().Trim() : null;

            vyvoz.TDKL05 = cmbTDKL05.SelectedValue != null ? cmbTDKL05.SelectedValue.ToString().Trim() : null;

            vyvoz.COEXP01 = cmbCOEXP01.SelectedValue != null ? cmbCOEXP01.SelectedValue.ToString().Trim() : null;
            vyvoz.COEXIT01 = cmbCOEXIT01.SelectedValue != null ? cmbCOEXIT01.SelectedValue.ToString().Trim() : null;
            vyvoz.H03A = cmbH03.SelectedValue != null ? cmbH03.SelectedValue.ToString().Trim() : null;

            vyvoz.H03B = cmbH03B.SelectedValue != null ? cmbH03B.SelectedValue.ToString().Trim() : null;

            vyvoz.H16N = cmbH16N.SelectedValue != null ? cmbH16N.SelectedValue.ToString().Trim() : null;

            vyvoz.H17 = cmbH17.SelectedValue != null ? (CeleCislo)cmbH17.SelectedValue.ToString().Trim() : default(CeleCislo);

            vyvoz.H17H = cmbH17H.SelectedValue != null ? (CeleCislo)cmbH17H.SelectedValue.ToString().Trim() : default(CeleCislo);

            // chkH86 is read as tri-state: Indeterminate leaves H86 unset, Checked gives 1 and
            // Unchecked gives 0.
            if (chkH86.CheckState == CheckState.Indeterminate)
            {
                vyvoz.H86.UnSet();
            }
            else
            {
                vyvoz.H86 = chkH86.Checked ? 1 : 0;
            }

            // Called before the loops below that read vyvoz.G, with the index of the goods item
            // currently shown.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);

            // Country values are kept only when the per-consignment checkbox is ticked; otherwise
            // they are cleared even if a combo value is selected.
            if (chkZemeUrceniProZasilku.Checked)
            {
                vyvoz.H04 = (cmbH04.SelectedValue != null && cmbH04.SelectedValue.ToString().Length > 0)
                    ? cmbH04.SelectedValue.ToString().Trim()
                    : null;
            }
            else
            {
                vyvoz.H04 = null;
            }

            if (chkZemeOdeslaniProZasilku.Checked)
            {
                vyvoz.H09 = (cmbH09.SelectedValue != null && cmbH09.SelectedValue.ToString().Length > 0)
                    ? cmbH09.SelectedValue.ToString().Trim()
                    : null;
            }
            else
            {
                vyvoz.H09 = null;
            }

            // When ticked, the header TE fields are filled from the txtTCR controls and cmbTCR05,
            // and the matching GTE fields of every goods item are nulled, so the details are held
            // on the header only.
            if (chkZucastnenyOdesilatelProZasilku.Checked)
            {
                vyvoz.TE01 = txtTCR01.Text.Length > 0 ? txtTCR01.Text.Trim() : null;
                vyvoz.TE02 = txtTCR02.Text.Length > 0 ? txtTCR02.Text.Trim() : null;
                vyvoz.TE03 = txtTCR03.Text.Length > 0 ? txtTCR03.Text.Trim() : null;
                vyvoz.TE04 = txtTCR04.Text.Length > 0 ? txtTCR04.Text.Trim() : null;

                if (cmbTCR05.SelectedValue != null && cmbTCR05.SelectedValue.ToString().Length > 0)
                {
                    vyvoz.TE05 = cmbTCR05.SelectedValue.ToString().Trim();
                }
                else
                {
                    vyvoz.TE05 = null;
                }

                vyvoz.TE07 = txtTCR07.Text.Length > 0 ? txtTCR07.Text.Trim() : null;

                foreach (G gp in vyvoz.G)
                {
                    gp.GTE01 = null;
                    gp.GTE02 = null;
                    gp.GTE03 = null;
                    gp.GTE04 = null;
                    gp.GTE05 = null;
                    gp.GTE07 = null;
                }
            }
            else
            {
                vyvoz.TE01 = null;
                vyvoz.TE02 = null;
                vyvoz.TE03 = null;
                vyvoz.TE04 = null;
                vyvoz.TE05 = null;
                vyvoz.TE07 = null;
            }

            // Same scheme for TCE: ticked fills the header and nulls GTCE fields on every goods
            // item, unticked nulls the header fields set earlier from txtTCE and cmbTCE05.
            if (chkZucastnenyPrijemceProZasilku.Checked)
            {
                vyvoz.TCE01 = txtTCE01.Text.Length > 0 ? txtTCE01.Text.Trim() : null;
                vyvoz.TCE02 = txtTCE02.Text.Length > 0 ? txtTCE02.Text.Trim() : null;
                vyvoz.TCE03 = txtTCE03.Text.Length > 0 ? txtTCE03.Text.Trim() : null;
                vyvoz.TCE04 = txtTCE04.Text.Length > 0 ? txtTCE04.Text.Trim() : null;

                if (cmbTCE05.SelectedValue != null && cmbTCE05.SelectedValue.ToString().Length > 0)
                {
                    vyvoz.TCE05 = cmbTCE05.SelectedValue.ToString().Trim();
                }
                else
                {
                    vyvoz.TCE05 = null;
                }

                vyvoz.TCE07 = txtTCE07.Text.Length > 0 ? txtTCE07.Text.Trim() : null;

                foreach (G gp in vyvoz.G)
                {
                    gp.GTCE01 = null;
                    gp.GTCE02 = null;
                    gp.GTCE03 = null;
                    gp.GTCE04 = null;
                    gp.GTCE05 = null;
                    gp.GTCE07 = null;
                }
            }
            else
            {
                vyvoz.TCE01 = null;
                vyvoz.TCE02 = null;
                vyvoz.TCE03 = null;
                vyvoz.TCE04 = null;
                vyvoz.TCE05 = null;
                vyvoz.TCE07 = null;
            }

            vyvoz.H25 = chkH25.Checked ? 1 : 0;
            vyvoz.H65 = chkH65.Checked ? 1 : 0;

            // QH61 is either 1 or unset; unlike H25 and H65 it is never stored as 0.
            if (chkQH61.Checked)
            {
                vyvoz.QH61 = 1;
            }
            else
            {
                vyvoz.QH61.UnSet();
            }


            vyvoz.CRES02 = vyvoz.H65 == 1 ? "A3" : null;

            if ((cmbCOCON01.SelectedValue != null) && (cmbCOCON01.SelectedValue.ToString().Length > 0))
            {
                vyvoz.COCON01 = cmbCOCON01.SelectedValue.ToString().Trim();
            }
            else
            {
                vyvoz.COCON01 = null;
            }

            vyvoz.H12 = cmbH12.SelectedValue != null ? cmbH12.SelectedValue.ToString().Trim() : null;
            vyvoz.H13 = cmbH13.SelectedValue != null ? cmbH13.SelectedValue.ToString().Trim() : null;


            vyvoz.H06 = txtH06.Text.Length > 0 ? txtH06.Text.Trim() : null;

            // Each list is cleared before being refilled from its grid table, so repeated calls do
            // not duplicate entries; a missing table name makes the string indexer return null and
            // the loop throw.
            vyvoz.ITI.Clear();

            // Only column 0 of each dtTrasa row is used, converted with ToString.
            foreach (DataRow dtr in dsGridsData.Tables["dtTrasa"].Rows)
            {
                vyvoz.ITI.Add(dtr[0].ToString());
            }

            vyvoz.COSUP.Clear();

            foreach (DataRow dtr in dsGridsData.Tables["dtCOSUP"].Rows)
            {
                vyvoz.COSUP.Add(new COSUP(dtr[0].ToString()));
            }

            vyvoz.GH.Clear();

            foreach (DataRow dtr in dsGridsData.Tables["dtGH"].Rows)
            {
                // GH entries take the first three columns of each dtGH row in order.
                vyvoz.GH.Add(new GH(dtr[0].ToString(), dtr[1].ToString(), dtr[2].ToString()));
            }

            // H43 is the number of goods items, counted after UpdateTcpPolozkyZbozi has run.
            vyvoz.H43 = vyvoz.G.Count;

            // Items are renumbered 1..Count in list order, so after a deletion the remaining items
            // close the gap, e.g. three items become 1, 2, 3.
            for (int i = 0; i < vyvoz.G.Count; i++)
            {
                ((G)vyvoz.G[i]).G01 = (i + 1);
            }

            // H44 is reset to 0 and rebuilt from scratch on each call rather than accumulated.
            vyvoz.H44 = 0;

            foreach (G g in vyvoz.G)
            {
                foreach (GP gp in g.GP)
                {
                    // Each GP whose GP03 is one of these four codes adds exactly 1; any other GP
                    // adds its GP04 and GP05 when they are set. Example: a GP with GP03 "VL" plus
                    // one with GP04 = 3 and GP05 unset gives H44 = 1 + 3 = 4.
                    if (gp.GP03 == "VL" || gp.GP03 == "VO" || gp.GP03 == "VR" || gp.GP03 == "VY")
                    {
                        vyvoz.H44++;
                    }
                    else
                    {
                        if (gp.GP04.IsSet)
                        {
                            // The sum is computed through int and cast back to CeleCislo on each
                            // step.
                            vyvoz.H44 = (CeleCislo)((int)vyvoz.H44 + (int)gp.GP04);
                        }

                        if (gp.GP05.IsSet)
                        {
                            vyvoz.H44 = (CeleCislo)((int)vyvoz.H44 + (int)gp.GP05);
                        }
                    }
                }
            }


            // H01 is assigned only when chkQH16 is ticked; when unticked QH16 is unset and H01 is
            // not touched here.
            if (chkQH16.Checked)
            {
                vyvoz.QH16 = 1;
                vyvoz.H01 = (txtH01.Text.Length > 0) ? txtH01.Text.Trim() : null;
            }
            else
            {
                vyvoz.QH16.UnSet();
            }

            // H36 is taken from its box first, but the check that follows can still unset it.
            if (txtH36.Text.Trim().Length > 0)
            {
                vyvoz.H36 = (Datum)txtH36.Text.Trim();
            }
            else
            {
                vyvoz.H36.UnSet();
            }

            // This runs after the text check, so a date typed in txtH36 is discarded whenever
            // neither chkQH16 nor chkQH61 is ticked.
            if (!chkQH16.Checked && !chkQH61.Checked)
            {
                vyvoz.H36.UnSet();
            }

            // H58 is tied to H57: it is stored as 0 or 1 only when H57 has text, and both are
            // cleared together when txtH57 is empty.
            if (txtH57.Text.Length > 0)
            {
                vyvoz.H57 = txtH57.Text.Trim();
                vyvoz.H58 = chkH58.Checked ? 1 : 0;
            }
            else
            {
                vyvoz.H57 = null;
                vyvoz.H58.UnSet();
            }
        }
    }
}
