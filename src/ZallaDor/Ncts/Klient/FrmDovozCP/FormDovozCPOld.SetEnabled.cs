/*
 * Event handlers for a WinForms form that keep dependent controls consistent. Most of them read
 * code values from combo boxes, text boxes or check boxes, then enable or disable a group, field
 * or button. When something is disabled, they clear its control values and often the matching
 * per-item data in every G of dovoz.G, so hidden values are not kept. The file also derives an
 * exchange rate from the "kurz" table and fills representative fields from user settings. It also
 * imports item data found through two lookups into a reparsed copy of dovoz, which replaces the
 * live object only when the handler finishes without an exception.
 */
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.CommonForms;
using ZallaDor.PostLine.DataEF;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {
        private void D008_D002_SetEnabled(object sender, EventArgs e)
        {
            // The group is disabled only when cmbH03B is not "B" and txtG23 is "71" or "78". A
            // null SelectedValue casts to a null string, which counts as "not B".
            if ((string)cmbH03B.SelectedValue != "B" && (txtG23.Text == "71" || txtG23.Text == "78"))
                grpZucastnenyOdesilatel.Enabled = false;
            else
                grpZucastnenyOdesilatel.Enabled = true;

            // Clearing when disabled keeps values the user can no longer see or edit from staying
            // in the form.
            if (!grpZucastnenyOdesilatel.Enabled)
            {
                txtTCR01.Text = null;
                txtTCR02.Text = null;
                txtTCR03.Text = null;
                txtTCR04.Text = null;
                cmbTCR05.SelectedValue = null;
                txtTCR07.Text = null;
            }
        }

        private void PO271_SetEnabled(object sender, EventArgs e)
        {
            // Only "42" and "63" enable txtTCE08. Any other value disables it and empties the
            // text.
            if (txtG23.Text == "42" || txtG23.Text == "63")
            {
                txtTCE08.Enabled = true;
            }
            else
            {
                txtTCE08.Enabled = false;
                txtTCE08.Text = "";
            }
        }

        private void C510D_TCR_SetEnabled(object sender, EventArgs e)
        {
            // && binds tighter than ||, so the cmbTCR05 term is a single condition: it checks for
            // null before the cast and Length. If any header TCR field has a value, for example
            // txtTCR01 = "x", the item-level edit button is disabled.
            if (txtTCR01.Text.Length > 0 || txtTCR02.Text.Length > 0 || txtTCR03.Text.Length > 0 || txtTCR04.Text.Length > 0 || cmbTCR05.SelectedValue != null && ((string)cmbTCR05.SelectedValue).Length > 0 || txtTCR07.Text.Length > 0)
                btnGTCRUpravit.Enabled = false;
            else
                btnGTCRUpravit.Enabled = true;

            // While header TCR data exists, item-level TCR data is wiped from every item, so only
            // one of the two levels holds values.
            if (!btnGTCRUpravit.Enabled)
            {
                txtGTCR01.Text = null;
                foreach (G g in dovoz.G)
                {
                    g.GTCR01 = null;
                    g.GTCR02 = null;
                    g.GTCR03 = null;
                    g.GTCR04 = null;
                    g.GTCR05 = null;
                    g.GTCR07 = null;
                }
            }
        }

        private void R011_TCE_SetEnabled(object sender, EventArgs e)
        {
            // This is the TCE counterpart of the TCR rule above and also includes txtTCE08. Any
            // filled header field disables the item-level edit button.
            if (txtTCE01.Text.Length > 0 || txtTCE02.Text.Length > 0 || txtTCE03.Text.Length > 0 || txtTCE04.Text.Length > 0 || cmbTCE05.SelectedValue != null && ((string)cmbTCE05.SelectedValue).Length > 0 || txtTCE07.Text.Length > 0 || txtTCE08.Text.Length > 0)
                btnGTCEUpravit.Enabled = false;
            else
                btnGTCEUpravit.Enabled = true;

            if (!btnGTCEUpravit.Enabled)
            {
                txtGTCE01.Text = null;
                // Besides the item copies of the header fields, this also clears the two GTCE_EOT
                // values on every item.
                foreach (G g in dovoz.G)
                {
                    g.GTCE01 = null;
                    g.GTCE02 = null;
                    g.GTCE03 = null;
                    g.GTCE04 = null;
                    g.GTCE05 = null;
                    g.GTCE07 = null;
                    g.GTCE08 = null;
                    g.GTCE_EOT01A = null;
                    g.GTCE_EOT06 = null;
                }
            }
        }

        private void QP34_SetEnabled(object sender, EventArgs e)
        {
            // The check box sets the base state. The next test can only turn the field on.
            txtZJP02.Enabled = chkH65.Checked;

            // The field is enabled if chkH65 is checked or cmbH03B is "C" or "Y" after trimming,
            // whatever the check box says.
            if (cmbH03B.SelectedValue != null && (cmbH03B.SelectedValue.ToString().Trim() == "C" || cmbH03B.SelectedValue.ToString().Trim() == "Y"))
                txtZJP02.Enabled = true;

            if (!txtZJP02.Enabled)
                txtZJP02.Text = null;
        }
        private void PO259_SetEnabled(object sender, EventArgs e)
        {
            // Any of the five listed cmbGU01 codes disables all three GUF buttons. Any other code,
            // including null, enables them.
            if ((string)cmbGU01.SelectedValue == "9N01" || (string)cmbGU01.SelectedValue == "9NCK" || ((string)cmbGU01.SelectedValue == "9NPH" || (string)cmbGU01.SelectedValue == "9NPV") || (string)cmbGU01.SelectedValue == "9NPP")
            {
                btnGUFPridat.Enabled = false;
                btnGUFUpravit.Enabled = false;
                btnGUFOdebrat.Enabled = false;
            }
            else
            {
                btnGUFPridat.Enabled = true;
                btnGUFUpravit.Enabled = true;
                btnGUFOdebrat.Enabled = true;
            }
            // Testing one button is enough because all three always share the same state here.
            // When they are disabled, the rows already in dtGUF are removed.
            if (btnGUFPridat.Enabled)
                return;
            dtGUF.Rows.Clear();
        }
        private void D013_SetEnabled(object sender, EventArgs e)
        {
            // Only "C" disables grpGKV.
            if ((string)cmbH03B.SelectedValue == "C")
                grpGKV.Enabled = false;
            else
                grpGKV.Enabled = true;

            if (grpGKV.Enabled)
                return;
            cmbGKV01.SelectedValue = null;
            txtGKV02.Text = null;
            cmbGKV03.SelectedValue = null;
            txtGKV04.Text = null;

            foreach (G g in dovoz.G)
            {
                g.GKV01 = null;
                // GKV02 is reset with UnSet() rather than null, unlike the other GKV members.
                g.GKV02.UnSet();
                g.GKV03 = null;
                g.GKV04 = null;
            }
        }
        private void PO254_SetEnabled(object sender, EventArgs e)
        {
            // A checked chkH65 disables txtG43. It then clears the field and the G43 value of
            // every item.
            if (chkH65.Checked)
                txtG43.Enabled = false;
            else
                txtG43.Enabled = true;

            if (txtG43.Enabled)
                return;
            txtG43.Text = null;

            foreach (G g in dovoz.G)
                g.G43 = null;
        }
        private void D020_SetEnabled(object sender, EventArgs e)
        {
            // Because && binds tighter than ||, the group is enabled for txtG23 in {51, 53, 54,
            // 71, 78, 91, 92, 41}, or for "40" only together with one of the eight listed cmbG12
            // codes. Example: "40" with "115" enables it, "40" with "100" disables and clears it.
            if (txtG23.Text == "51" || txtG23.Text == "53" || (txtG23.Text == "54" || txtG23.Text == "71") || (txtG23.Text == "78" || txtG23.Text == "91" || (txtG23.Text == "92" || txtG23.Text == "41")) || txtG23.Text == "40" && ((string)cmbG12.SelectedValue == "115" || (string)cmbG12.SelectedValue == "123" || ((string)cmbG12.SelectedValue == "140" || (string)cmbG12.SelectedValue == "223") || ((string)cmbG12.SelectedValue == "240" || (string)cmbG12.SelectedValue == "315" || ((string)cmbG12.SelectedValue == "323" || (string)cmbG12.SelectedValue == "340"))))
                grpGMJZ.Enabled = true;
            else
                grpGMJZ.Enabled = false;

            if (grpGMJZ.Enabled)
                return;
            cmbGMJZ01.SelectedValue = null;
            txtGMJZ02.Text = null;

            foreach (G g in dovoz.G)
            {
                g.GMJZ01 = null;
                // GMJZ02 is reset through UnSet(), while GMJZ01 is set to null.
                g.GMJZ02.UnSet();
            }
        }
        private void D011_SetEnabled(object sender, EventArgs e)
        {
            // The codes "71" and "78" disable txtQH57 and clear it.
            if (txtG23.Text == "71" || txtG23.Text == "78")
                txtQH57.Enabled = false;
            else
                txtQH57.Enabled = true;

            if (txtQH57.Enabled)
                return;
            txtQH57.Text = null;
        }
        private void PO249_SetEnabled(object sender, EventArgs e)
        {
            // This works only on the current item, chosen by IndexPoložkyZboží, and changes no
            // enabled state.
            foreach (GPA gpa in ((G)dovoz.G[IndexPoložkyZboží]).GPA)
            {
                // The GVZB/GV/GVMJ data of a GPA survives only when GPA03 is "Y" and cmbG25 is one
                // of B01, 01B, B04 or 06B. For any other combination it is cleared, including
                // clearing the GVMJD collection.
                if (gpa.GPA03 != "Y" || (string)cmbG25.SelectedValue != "B01" && (string)cmbG25.SelectedValue != "01B" && ((string)cmbG25.SelectedValue != "B04" && (string)cmbG25.SelectedValue != "06B"))
                {
                    gpa.GVZB01 = null;
                    gpa.GVZB02 = null;
                    gpa.GVZB03 = null;
                    gpa.GVZB04 = null;
                    gpa.GVZB05 = null;
                    gpa.GVZB06 = null;
                    gpa.GVZB07 = null;
                    gpa.GVZB08 = null;
                    gpa.GV08.UnSet();
                    gpa.GV12 = null;
                    gpa.GV21 = null;
                    gpa.GV38.UnSet();
                    gpa.GV39.UnSet();
                    gpa.GVMJ01 = null;
                    gpa.GVMJ02.UnSet();
                    gpa.GVMJ03 = null;
                    gpa.GVMJD.Clear();
                }
            }
        }
        private void PO240_SetEnabled(object sender, EventArgs e)
        {
            // Reading the && chain: txtQH68 is enabled when txtG24 is "51", "53" or "91", or
            // cmbH03B is "Y" or "Z". Otherwise it is disabled and cleared.
            if (txtG24.Text != "51" && txtG24.Text != "53" && (txtG24.Text != "91" && (string)cmbH03B.SelectedValue != "Y") && (string)cmbH03B.SelectedValue != "Z")
                txtQH68.Enabled = false;
            else
                txtQH68.Enabled = true;

            if (txtQH68.Enabled)
                return;
            txtQH68.Text = null;
        }

        private void QP92_SetEnabled(object sender, EventArgs e)
        {
            // The three fields are mutually exclusive. All start disabled, and the first non-empty
            // one, checked in the order H63, H62, H78, is the only one re-enabled.
            txtH63.Enabled = false;
            txtH62.Enabled = false;
            cmbH78.Enabled = false;

            // Example: with txtH63 = "a" and txtH62 = "b", only txtH63 stays enabled and txtH62 is
            // emptied below. If all three are empty, all three are enabled.
            if (txtH63.Text.Length > 0)
                txtH63.Enabled = true;
            else if (txtH62.Text.Length > 0)
                txtH62.Enabled = true;
            else if (cmbH78.SelectedValue != null && cmbH78.SelectedValue.ToString().Length > 0)
                cmbH78.Enabled = true;
            else
            {
                txtH62.Enabled = true;
                txtH63.Enabled = true;
                cmbH78.Enabled = true;
            }
            if (!txtH63.Enabled)
                txtH63.Text = null;
            if (!txtH62.Enabled)
                txtH62.Text = null;
            if (cmbH78.Enabled)
                return;

            cmbH78.SelectedValue = null;
        }
        private void QP31_SetEnabled(object sender, EventArgs e)
        {
            // Codes "2" and "3" enable all six REP*N fields together. Any other code disables and
            // clears them.
            if ((string)cmbH16N.SelectedValue == "2" || (string)cmbH16N.SelectedValue == "3")
            {
                txtREP01N.Enabled = true;
                txtREP02N.Enabled = true;
                txtREP03N.Enabled = true;
                txtREP04N.Enabled = true;
                cmbREP05N.Enabled = true;
                txtREP07N.Enabled = true;
            }
            else
            {
                txtREP01N.Enabled = false;
                txtREP02N.Enabled = false;
                txtREP03N.Enabled = false;
                txtREP04N.Enabled = false;
                cmbREP05N.Enabled = false;
                txtREP07N.Enabled = false;
            }

            // txtREP01N stands in for all six fields, since they always change together.
            if (txtREP01N.Enabled)
                return;
            txtREP01N.Text = null;
            txtREP02N.Text = null;
            txtREP03N.Text = null;
            txtREP04N.Text = null;
            cmbREP05N.SelectedValue = null;
            txtREP07N.Text = null;
        }
        private void D001_SetEnabled(object sender, EventArgs e)
        {
            // The codes "71" and "78" disable cmbTRAN04 and reset its selection.
            if (txtG23.Text == "71" || txtG23.Text == "78")
                cmbTRAN04.Enabled = false;
            else
                cmbTRAN04.Enabled = true;

            if (cmbTRAN04.Enabled)
                return;

            cmbTRAN04.SelectedValue = null;
        }
        private void cmbTRAN01_Validated(object sender, EventArgs e)
        {
            // For "CZK" the rate field is emptied. Other currencies are looked up by MENA, with
            // single quotes doubled for the DataTable.Select filter.
            if (cmbTRAN01.Text == "CZK")
            {
                txtTRAN03.Text = "";
            }
            else
            {
                DataRow[] dataRowArray = cis.Tables["kurz"].Select("MENA = '" + cmbTRAN01.Text.Replace("'", "''") + "'");
                if (dataRowArray.Length > 0)
                {
                    // Defaults are 0 and 1 so the division never divides by zero if parsing fails.
                    // The empty catch keeps whichever value was converted before a failure.
                    DesetinneCislo desetinneCislo1 = (DesetinneCislo)0M;
                    DesetinneCislo desetinneCislo2 = (DesetinneCislo)1M;
                    try
                    {
                        desetinneCislo1 = (DesetinneCislo)dataRowArray[0]["KURZ"].ToString();
                        desetinneCislo2 = (DesetinneCislo)dataRowArray[0]["POCET"].ToString();
                    }
                    catch
                    {
                    }
                    // The rate is KURZ divided by POCET. Its separator follows the current culture
                    // of ToString().
                    var strKurzDiv = ((decimal)desetinneCislo1 / (decimal)desetinneCislo2).ToString();

                    // Trailing zeros are trimmed only when a separator exists, so "0.02500"
                    // becomes "0.025" but an integer like "100" keeps its zeros.
                    if (strKurzDiv.IndexOf(",") > 0 || strKurzDiv.IndexOf(".") > 0)
                    {
                        strKurzDiv = strKurzDiv.TrimEnd(new char[] { '0' });
                    }

                    // This removes a comma left behind when every decimal digit was zero, for
                    // example "25,000" becomes "25," and then "25".
                    strKurzDiv = strKurzDiv.TrimEnd(new char[] { ',' });


                    txtTRAN03.Text = strKurzDiv;
                }
                else
                    txtTRAN03.Text = "";
            }
        }

        private void txtDV111B_ER_Changed(object sender, EventArgs e)
        {
        }

        private void txtTRAN03_Changed(object sender, EventArgs e)
        {
            // The rate is copied to txtDV111B_ER, and txtDV1_Validated is run directly, with null
            // sender and args, so its logic also runs after a rate change.
            txtDV111B_ER.Text = txtTRAN03.Text;
            txtDV1_Validated(null, null);
        }

        private void simpleButton_SetREP_Click(object sender, EventArgs e)
        {
            // Each field takes the stored user setting only if it is enabled. A disabled field is
            // set to "".
            txtREP01.Text = !txtREP01.Enabled ? "" : this.Uživatel.Nastavení.ZástupceJméno;
            // The DV110B fields mirror REP01 and REP02 after those have been set, so they receive
            // "" when their source is disabled.
            txtDV110BUser.Text = this.txtREP01.Text;
            txtREP02.Text = !txtREP02.Enabled ? "" : this.Uživatel.Nastavení.ZástupcePostavení;
            txtDV110BFunction.Text = this.txtREP02.Text;
            txtREP01N.Text = !txtREP01N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceNázev;
            txtREP02N.Text = !txtREP02N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceUlice;
            txtREP03N.Text = !txtREP03N.Enabled ? "" : this.Uživatel.Nastavení.ZástupcePSČ;
            txtREP04N.Text = !txtREP04N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceMěsto;
            cmbREP05N.EditValue = !cmbREP05N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceStát;
            txtREP07N.Text = !txtREP07N.Enabled ? "" : this.Uživatel.Nastavení.ZástupceTIN;

            // When isPriravik is set, dovoz.Vytvoreno is set to the application server's current
            // time.
            if (isPriravik)
            {
                dovoz.Vytvoreno = (DatumCas)Páťa.AppServerNow();
            }
        }

        private void simpleButton_ImportFormSD_Click(object sender, EventArgs e)
        {
            // UpdateDovoz runs first so that the serialized text reflects the current controls.
            // The import then works on a reparsed copy, dovozCP.
            this.UpdateDovoz();

            DovozCP dovozCP = DovozCP.Parse(cis, this.dovoz.ToString());
            try
            {
                FormCopyFromSD formCopyFromSD = new FormCopyFromSD(txtH06.Text);
                bool dialog = true;
                while (dialog)
                {
                    if (formCopyFromSD.ShowDialog() == DialogResult.OK)
                    {
                        DataTable dxRows = new DataTable();
                        // A single Int32 "Id" column collects matching record ids from both
                        // lookups.
                        dxRows.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));

                        PostLine.DataEF.Queries.FindTDinDovozDU(txtH06.Text, ref dxRows, formCopyFromSD.DatumOd, formCopyFromSD.DatumDo);

                        DataTable jczDu = new DataTable();
                        try
                        {
                            // A failure in this second lookup is ignored, leaving jczDu empty, so
                            // only the ids from FindTDinDovozDU are used.
                            jczDu = Páťa.NajdiDovozSDJCZ(txtH06.Text, formCopyFromSD.DatumOd, formCopyFromSD.DatumDo);
                        }
                        catch { }

                        foreach (DataRow row in jczDu.Rows)
                        {
                            DataRow dr = dxRows.NewRow();
                            // Only the first column of each jczDu row is copied in as an Id.
                            dr[0] = row[0];
                            dxRows.Rows.Add(dr);
                        }

                        if (dxRows.Rows.Count > 0)
                        {
                            dialog = false;
                            // On any hit, the loop ends and the found ids are copied into dovozCP,
                            // with VsechnaData passed through.
                            CopyDataFromSD(dxRows, ref dovozCP, txtH06.Text, formCopyFromSD.VsechnaData);
                        }
                        else
                        {
                            // When nothing matches, the handler returns before dovoz is replaced,
                            // so the form keeps its data.
                            XtraMessageBox.Show("Pro dané parametry nebyla nalezena žádná shoda.", "Import dat položky z dokladu DovozSD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    else
                    {
                        dialog = false;
                    }
                }

                // This is reached after a successful copy or after the dialog is cancelled. In
                // both cases dovoz becomes the reparsed copy and the controls are refreshed from
                // it.
                dovoz = dovozCP;
                this.UpdateControls();
            }
            catch (Exception ex)
            {
                // On any exception, dovoz is left unchanged. The full exception text is logged and
                // shown; in the message, {0} is a line break and {1} is txtH06.
                Log.Write(string.Format("Import položy z DovozSD s jedinečním čílsem zásilky \"{0}\" se nezdařil. Podrobnosti: {1}", txtH06.Text, ex.ToString()));

                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(@"Import položy z DovozSD s jedinečním čílsem zásilky ""{1}"" se nezdařil.{0}{0}" + ex.ToString(), Environment.NewLine, txtH06.Text), "Import dat položky z dokladu DovozSD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
