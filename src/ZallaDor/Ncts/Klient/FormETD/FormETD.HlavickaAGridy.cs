/*
 * Runs the header and list parts of the ETD edit form: the window title, picking parties from the
 * subject list or address book, and the small lists DOR, GUF, CO, SIID and goods items G. The
 * lists on etd hold the data, and each dt table is only a copy that an UpdateGrid method rebuilds
 * from its list after every change. Add, edit and delete handlers open a modal dialog and copy its
 * control values into or out of the list item. They then dispose the dialog, rebuild the table and
 * set the grid focus, using the focused row handle as the list index. Goods item fields move
 * between the edit controls and etd.G through UpdateETDPolozkyZbozi and UpdateTabPolozkyZbozi.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.ETD;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZallaDor.Ncts.Klient.FormETD
{
    using SIID = ZallaDor.Ncts.Klient.ETD.SIID;
    public partial class FormETD : CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Naplní název formuláře podle typu v ETD
        /// </summary>
        private void NazevDokladu()
        {
            // ETD02 gives the "ETDO - " prefix, and every other document type falls to "ETDU - ".
            if (etd.TypDokladu == TypDokladu.ETD02)
            {
                this.Text = "ETDO - ";
            }
            else
            {
                this.Text = "ETDU - ";
            }

            // An empty name leaves the title as the bare prefix, for example "ETDU - ".
            if (txtNazev.Text.Length > 0)
            {
                this.Text += txtNazev.Text;
            }
        }

        private void txtNazev_Leave(object sender, EventArgs e)
        {
            // Trimming first keeps leading and trailing spaces out of both the stored name and the
            // title built next.
            txtNazev.Text = txtNazev.Text.Trim();
            NazevDokladu();
        }

        private void txtIdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            IdSubjektuSeznamForm FormSubjekty = new IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
            FormSubjekty.Icon = this.Icon;
            DialogResult Vysledek = FormSubjekty.ShowDialog();
            // The user code lists are taken back from the dialog before the result is checked, so
            // changes made there are kept even when the user cancels.
            this.uživatelskéČíselníky = FormSubjekty.UživatelskéČíselníky;
            if (Vysledek == DialogResult.OK)
            {
                txtIdSubjektu.Text = FormSubjekty.VybranéIdSubjektu;
                // ZJP02 is filled only while its field is enabled; otherwise only the subject id
                // is copied.
                if (txtZJP02.Enabled)
                {
                    txtZJP02.Text = FormSubjekty.VybranéČísloJednacíhoPovolení;
                }
            }
            // Values are read from the dialog before Dispose, so this call has to stay last.
            FormSubjekty.Dispose();
        }

        private void txtTP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shares one address-book routine with the REPU and TCE buttons; the string chooses
            // which block of controls gets filled.
            VyberZAdresáře("TP");
        }

        /// <summary>
        /// Opens the address book and copies the chosen address into the controls of the section
        /// named by Element ("TP", "REPU", "TCE", "TCR" or "TSD"). Any other string fills nothing.
        /// Cancel or a null shortened address returns with no field touched, and each exit path
        /// disposes the dialog itself.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            AdresarForm frAdresář = new AdresarForm (Páťa, cis, uživatelskéČíselníky, true);
            frAdresář.Icon = this.Icon;
            DialogResult ok = frAdresář.ShowDialog();
            // As in the subject picker, the user code lists are kept whatever the dialog result.
            this.uživatelskéČíselníky = frAdresář.UživatelskéČíselníky;
            if (ok == DialogResult.Cancel)
            {
                frAdresář.Dispose();
                return;
            }

            // ZkratAdresu turns the selected entry into the Adresa used below, and a null result
            // ends the method.
            Adresa Adr = frAdresář.ZkratAdresu(frAdresář.VybranáAdresa);

            if (Adr == null)
            {
                frAdresář.Dispose();
                return;
            }

            switch (Element)
            {
                // The name is copied as is, and null street, postcode, city, state or TIN become
                // "" so no control gets null. Focus then moves on to the next field to fill, here
                // txtREP01N.
                case "TP":
                    txtTP01.Text = Adr.NázevJméno;
                    txtTP02.Text = (Adr.Ulice != null ? Adr.Ulice : "");
                    txtTP03.Text = (Adr.PSČ != null ? Adr.PSČ : "");
                    txtTP04.Text = (Adr.Město != null ? Adr.Město : "");
                    cmbTP05.SelectedValue = (Adr.Stát != null ? Adr.Stát : "");
                    txtTP07.Text = (Adr.TIN != null ? Adr.TIN : "");
                    txtREP01N.Focus();
                    break;

                case "REPU":
                    txtREP01U.Text = Adr.NázevJméno;
                    txtREP02U.Text = (Adr.Ulice != null ? Adr.Ulice : "");
                    txtREP03U.Text = (Adr.PSČ != null ? Adr.PSČ : "");
                    txtREP04U.Text = (Adr.Město != null ? Adr.Město : "");
                    cmbREP05U.SelectedValue = (Adr.Stát != null ? Adr.Stát : "");
                    txtREP07U.Text = (Adr.TIN != null ? Adr.TIN : "");
                    txtTCE01.Focus();
                    break;

                case "TCE":
                    txtTCE01.Text = Adr.NázevJméno;
                    txtTCE02.Text = (Adr.Ulice != null ? Adr.Ulice : "");
                    txtTCE03.Text = (Adr.PSČ != null ? Adr.PSČ : "");
                    txtTCE04.Text = (Adr.Město != null ? Adr.Město : "");
                    cmbTCE05.SelectedValue = (Adr.Stát != null ? Adr.Stát : "");
                    txtTCE07.Text = (Adr.TIN != null ? Adr.TIN : "");
                    txtTSD01.Focus();
                    break;


                // The TCR case moves no focus, so the caret stays where it was.
                case "TCR":
                    txtTCR01.Text = Adr.NázevJméno;
                    txtTCR02.Text = (Adr.Ulice != null ? Adr.Ulice : "");
                    txtTCR03.Text = (Adr.PSČ != null ? Adr.PSČ : "");
                    txtTCR04.Text = (Adr.Město != null ? Adr.Město : "");
                    cmbTCR05.SelectedValue = (Adr.Stát != null ? Adr.Stát : "");
                    txtTCR07.Text = (Adr.TIN != null ? Adr.TIN : "");
                    break;

                case "TSD":
                    txtTSD01.Text = Adr.NázevJméno;
                    txtTSD02.Text = (Adr.Ulice != null ? Adr.Ulice : "");
                    txtTSD03.Text = (Adr.PSČ != null ? Adr.PSČ : "");
                    txtTSD04.Text = (Adr.Město != null ? Adr.Město : "");
                    cmbTSD05.SelectedValue = (Adr.Stát != null ? Adr.Stát : "");
                    txtTSD07.Text = (Adr.TIN != null ? Adr.TIN : "");
                    txtTP01.Focus();
                    break;
            }

            frAdresář.Dispose();
        }

        private void simpleButton_SetREP_Click(object sender, EventArgs e)
        {
            // Each field takes the value saved in the user's settings only while it is enabled. A
            // disabled field is blanked instead, so it never keeps old text.
            txtREP01N.Text = !txtREP01N.Enabled ? "" : Uživatel.Nastavení.ZástupceNázev;
            txtREP02N.Text = !txtREP02N.Enabled ? "" : Uživatel.Nastavení.ZástupceUlice;
            txtREP03N.Text = !txtREP03N.Enabled ? "" : Uživatel.Nastavení.ZástupcePSČ;
            txtREP04N.Text = !txtREP04N.Enabled ? "" : Uživatel.Nastavení.ZástupceMěsto;
            cmbREP05N.EditValue = !cmbREP05N.Enabled ? "" : Uživatel.Nastavení.ZástupceStát;
            txtREP07N.Text = !txtREP07N.Enabled ? "" : Uživatel.Nastavení.ZástupceTIN;
        }

        private void txtREP01U_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("REPU");
        }

        private void txtTCE01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("TCE");
        }

        private void UpdateGridDOR()
        {
            // Clearing and rebuilding from etd.DOR keeps table row order equal to list order,
            // which the handlers rely on when they use the focused row handle as the list index.
            dtDOR.Rows.Clear();

            foreach (DOR dor in etd.DOR)
            {
                System.Data.DataRow row = dtDOR.NewRow();
                // Null parts are stored as "" so the grid shows an empty cell.
                row["DOR01"] = dor.DOR01 != null ? dor.DOR01 : "";
                row["DOR02"] = dor.DOR02 != null ? dor.DOR02 : "";
                row["DOR_NAZEV"] = dor.DOR_NAZEV != null ? dor.DOR_NAZEV : "";
                
                dtDOR.Rows.Add(row);
            }
        }

        private void btDOR_Add_Click(object sender, EventArgs e)
        {
            // The new item is built only on OK, from the dialog's text boxes as typed, without
            // trimming.
            FormDOR formDOR = new FormDOR(Páťa, cis, uživatelskéČíselníky);
            formDOR.ShowDialog(this);
            if (formDOR.DialogResult == DialogResult.OK)
            {
                DOR newDOR = new DOR();
                newDOR.DOR01 = formDOR.txtDOR01.Text;
                newDOR.DOR02 = formDOR.txtDOR02.Text;
                newDOR.DOR_NAZEV = formDOR.txtDOR_NAZEV.Text;
                
                etd.DOR.Add(newDOR);
            }
            // Dispose comes after the dialog values have been read.
            formDOR.Dispose();

            // The grid is rebuilt and the last row focused even when the dialog was cancelled, so
            // focus goes to the end of the list either way.
            UpdateGridDOR();

            (gridDOR.MainView as ColumnView).FocusedRowHandle = etd.DOR.Count - 1;
        }

        private void btDOR_Del_Click(object sender, System.EventArgs e)
        {
            // An empty list has no row to remove, so nothing happens.
            if (etd.DOR.Count == 0)
            {
                return;
            }

            ColumnView gvDOR = this.gridDOR.MainView as ColumnView;

            // The focused row handle is used directly as the index into etd.DOR. This works
            // because UpdateGridDOR adds rows in list order.
            int index = gvDOR.FocusedRowHandle;

            etd.DOR.RemoveAt(index);

            UpdateGridDOR();

            // Focus stays on the same position, moving back one when the last row was removed.
            // With three items and index 2 deleted, the count becomes 2 and focus goes to index 1;
            // deleting the only item gives -1.
            if (index > etd.DOR.Count - 1)
            {
                index = etd.DOR.Count - 1;
            }

            gvDOR.FocusedRowHandle = index;
        }

        private void btDOR_Edit_Click(object sender, System.EventArgs e)
        {
            if (etd.DOR.Count == 0)
            {
                return;
            }

            ColumnView gvDOR = this.gridDOR.MainView as ColumnView;

            int index = gvDOR.FocusedRowHandle;

            FormDOR formDOR = new FormDOR(Páťa, cis, uživatelskéČíselníky);

            // The dialog receives only the text. The item itself changes below, and only on OK, so
            // Cancel leaves it as it was.
            DOR dor = (DOR)etd.DOR[index];
            formDOR.txtDOR01.Text = dor.DOR01;
            formDOR.txtDOR02.Text = dor.DOR02;
            formDOR.txtDOR_NAZEV.Text = dor.DOR_NAZEV;

            formDOR.ShowDialog(this);
            if (formDOR.DialogResult == DialogResult.OK)
            {
                // Values are written into the same object, so its place in the list and its grid
                // row stay the same.
                dor.DOR01 = formDOR.txtDOR01.Text;
                dor.DOR02 = formDOR.txtDOR02.Text;
                dor.DOR_NAZEV = formDOR.txtDOR_NAZEV.Text;
            }
            
            formDOR.Dispose();

            UpdateGridDOR();

            // Restores focus to the edited row, because the rebuild replaced every table row.
            gvDOR.FocusedRowHandle = index;
        }

        private void UpdateGridGUF()
        {
            dtGUF.Rows.Clear();

            foreach (GUF guf in etd.GUF)
            {
                System.Data.DataRow row = dtGUF.NewRow();
                // Only three GUF fields go into the grid. GUF03 and GUF05 stay on the item but are
                // not in the table.
                row["GUF01"] = guf.GUF01 != null ? guf.GUF01 : "";
                row["GUF02VS"] = guf.GUF02VS != null ? guf.GUF02VS : "";
                row["GUF01Z"] = guf.GUF01Z != null ? guf.GUF01Z : "";

                dtGUF.Rows.Add(row);
            }
        }

        private void btGUF_Add_Click(object sender, System.EventArgs e)
        {
            FormGUF formGUF = new FormGUF(cis);
            formGUF.ShowDialog(this);
            if (formGUF.DialogResult == DialogResult.OK)
            {
                GUF newGUF = new GUF();
                newGUF.GUF01 = formGUF.txtGUF01.Text;
                newGUF.GUF02VS = formGUF.txtGUF02VS.Text;
                newGUF.GUF01Z = formGUF.txtGUF01Z.Text;
                newGUF.GUF03 = formGUF.txtGUF03.Text;
                // Blank input stores the default DesetinneCislo; otherwise the trimmed text is
                // converted by the cast.
                newGUF.GUF05 =
                    formGUF.txtGUF05.Text.Trim().Length > 0 ? (DesetinneCislo)formGUF.txtGUF05.Text.Trim() : default(DesetinneCislo);
                etd.GUF.Add(newGUF);
            }
            formGUF.Dispose();

            UpdateGridGUF();

            (gridGUF.MainView as ColumnView).FocusedRowHandle = etd.GUF.Count - 1;
        }

        private void btGUF_Del_Click(object sender, System.EventArgs e)
        {
            if (etd.GUF.Count == 0)
            {
                return;
            }

            ColumnView gvGUF = this.gridGUF.MainView as ColumnView;

            int index = gvGUF.FocusedRowHandle;

            // Same delete and focus clamping as for DOR, on etd.GUF.
            etd.GUF.RemoveAt(index);

            UpdateGridGUF();

            if (index > etd.GUF.Count - 1)
            {
                index = etd.GUF.Count - 1;
            }

            gvGUF.FocusedRowHandle = index;
        }

        private void btGUF_Edit_Click(object sender, System.EventArgs e)
        {
            if (etd.GUF.Count == 0)
            {
                return;
            }

            ColumnView gvGUF = this.gridGUF.MainView as ColumnView;

            int index = gvGUF.FocusedRowHandle;

            FormGUF formGUF = new FormGUF(cis);

            GUF guf = (GUF)etd.GUF[index];
            formGUF.txtGUF01.Text = guf.GUF01;
            formGUF.txtGUF01Z.Text = guf.GUF01Z;
            formGUF.txtGUF02VS.Text = guf.GUF02VS;
            formGUF.txtGUF03.Text = guf.GUF03;
            // An unset GUF05 shows as an empty box rather than as the text of its ToString.
            formGUF.txtGUF05.Text = guf.GUF05.IsSet ? guf.GUF05.ToString() : "";

            formGUF.ShowDialog(this);
            if (formGUF.DialogResult == DialogResult.OK)
            {
                guf.GUF01 = formGUF.txtGUF01.Text;
                guf.GUF02VS = formGUF.txtGUF02VS.Text;
                guf.GUF01Z = formGUF.txtGUF01Z.Text;
                guf.GUF03 = formGUF.txtGUF03.Text;
                // Same rule as when adding: blank input gives the default value, so clearing the
                // box clears the number.
                guf.GUF05 =
                    formGUF.txtGUF05.Text.Trim().Length > 0 ? (DesetinneCislo)formGUF.txtGUF05.Text.Trim() : default(DesetinneCislo);
            }

            formGUF.Dispose();

            UpdateGridGUF();

            gvGUF.FocusedRowHandle = index;
        }

        private void UpdateGridCO()
        {
            dtCO.Rows.Clear();

            foreach (CO co in etd.CO)
            {
                System.Data.DataRow row = dtCO.NewRow();
                // CO rows carry only the number from CO01.
                row["CO01"] = co.CO01 != null ? co.CO01 : "";

                dtCO.Rows.Add(row);
            }
        }

        private void btCO_Add_Click(object sender, System.EventArgs e)
        {
            FormKontejner formCO = new FormKontejner(cis);
            formCO.ShowDialog(this);
            if (formCO.DialogResult == DialogResult.OK)
            {
                CO newCO = new CO();
                // FormKontejner hands back the number through txtCislo, which becomes CO01.
                newCO.CO01 = formCO.txtCislo.Text;
                etd.CO.Add(newCO);
            }
            formCO.Dispose();

            UpdateGridCO();

            (gridCO.MainView as ColumnView).FocusedRowHandle = etd.CO.Count - 1;
        }

        private void btCO_Del_Click(object sender, System.EventArgs e)
        {
            if (etd.CO.Count == 0)
            {
                return;
            }

            ColumnView gvCO = this.gridCO.MainView as ColumnView;

            int index = gvCO.FocusedRowHandle;

            // The index comes from the focused row, as for DOR, then it is clamped after the
            // rebuild.
            etd.CO.RemoveAt(index);

            UpdateGridCO();

            if (index > etd.CO.Count - 1)
            {
                index = etd.CO.Count - 1;
            }

            gvCO.FocusedRowHandle = index;
        }

        private void btCO_Edit_Click(object sender, System.EventArgs e)
        {
            if (etd.CO.Count == 0)
            {
                return;
            }

            ColumnView gvCO = this.gridCO.MainView as ColumnView;

            int index = gvCO.FocusedRowHandle;

            FormKontejner formCO = new FormKontejner(cis);

            CO co = (CO)etd.CO[index];
            // The current number is preloaded, and CO01 is overwritten only on OK.
            formCO.txtCislo.Text = co.CO01;

            formCO.ShowDialog(this);
            if (formCO.DialogResult == DialogResult.OK)
            {
                co.CO01 = formCO.txtCislo.Text;
            }

            formCO.Dispose();

            UpdateGridCO();

            gvCO.FocusedRowHandle = index;
        }

        /// <summary>
        /// Thin wrappers let each control pick its digit limit when its Validating event is wired;
        /// 4 and 2 are the limits used here.
        /// </summary>
        private void CeleCislo4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CeleCislo_Validating(sender, e, 4);
        }

        private void CeleCislo2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CeleCislo_Validating(sender, e, 2);
        }

        /// <summary>
        /// Checks a TextEdit as a whole number of at most PocetCifer digits, and empty text passes
        /// and clears the error. A failed cast to CeleCislo and a false ZkontrolujVelikost both
        /// land in the catch. The catch cancels validation so focus stays on the field, selects all
        /// its text and shows the limit, for example "max 4" from CeleCislo4_Validating.
        /// </summary>
        private void CeleCislo_Validating(object sender, System.ComponentModel.CancelEventArgs ea, int PocetCifer)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer))
                    {
                        // The throw sends a size failure to the same catch as a conversion error,
                        // so both show one message.
                        throw new Exception();
                    }
                }
                // Clearing the error on success removes any message left by an earlier failed try.
                errProvider.SetError(((TextEdit)sender), "");
            }
            catch
            {
                string strMessage = string.Format("Toto pole může obsahovat pouze celá čísla (max {0} místo).", PocetCifer);
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError(((TextEdit)sender), strMessage);
            }
        }

        /// <summary>
        /// Decimal counterpart of CeleCislo_Validating. PocetCifer limits the integer part and
        /// desMist the decimal part; both go to ZkontrolujVelikost and into the message. The empty,
        /// success and failure paths work the same way.
        /// </summary>
        private void DesetinneCislo_Validating(object sender, System.ComponentModel.CancelEventArgs e, int PocetCifer, int desMist)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer,desMist))
                    {
                        throw new Exception();
                    }
                }
                errProvider.SetError(((TextEdit)sender), "");
            }
            catch
            {
                e.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                string strMessage = string.Format("Toto pole může obsahovat pouze celá nebo desetinná čísla (max {0} míst celého čísla a {1} desetinné části).", PocetCifer, desMist);
                errProvider.SetError(((TextEdit)sender), strMessage);
            }
        }

        private void UpdateGridSIID()
        {
            dtSIID.Rows.Clear();

            foreach (SIID siid in etd.SIID)
            {
                System.Data.DataRow row = dtSIID.NewRow();
                // SIID rows carry only SIID01.
                row["SIID01"] = siid.SIID01 != null ? siid.SIID01 : "";

                dtSIID.Rows.Add(row);
            }
        }

        private void btSIID_Add_Click(object sender, System.EventArgs e)
        {
            FormSIID formSIID = new FormSIID(cis);
            formSIID.ShowDialog(this);
            if (formSIID.DialogResult == DialogResult.OK)
            {
                SIID newSIID = new SIID();
                // The dialog's text is stored untrimmed, as for the other lists.
                newSIID.SIID01 = formSIID.txtSIID01.Text;
                etd.SIID.Add(newSIID);
            }
            formSIID.Dispose();

            UpdateGridSIID();

            (gridSIID.MainView as ColumnView).FocusedRowHandle = etd.SIID.Count - 1;
        }

        private void btSIID_Del_Click(object sender, System.EventArgs e)
        {
            if (etd.SIID.Count == 0)
            {
                return;
            }

            ColumnView gvSIID = this.gridSIID.MainView as ColumnView;

            int index = gvSIID.FocusedRowHandle;

            // The focused row handle indexes etd.SIID directly, then focus is clamped as in the
            // other delete handlers.
            etd.SIID.RemoveAt(index);

            UpdateGridSIID();

            if (index > etd.SIID.Count - 1)
            {
                index = etd.SIID.Count - 1;
            }

            gvSIID.FocusedRowHandle = index;
        }

        private void btSIID_Edit_Click(object sender, System.EventArgs e)
        {
            if (etd.SIID.Count == 0)
            {
                return;
            }

            ColumnView gvSIID = this.gridSIID.MainView as ColumnView;

            int index = gvSIID.FocusedRowHandle;

            FormSIID formSIID = new FormSIID(cis);

            // The item is edited in place and changed only when the dialog returns OK.
            SIID siid = (SIID)etd.SIID[index];
            formSIID.txtSIID01.Text = siid.SIID01;

            formSIID.ShowDialog(this);
            if (formSIID.DialogResult == DialogResult.OK)
            {
                siid.SIID01 = formSIID.txtSIID01.Text;
            }

            formSIID.Dispose();

            UpdateGridSIID();

            gvSIID.FocusedRowHandle = index;
        }

        private void UpdateGridPolozkyZbozi()
        {
            // Rebuilds the goods grid and puts focus back on the current item IndexPolozkyZbozi.
            UpdateGridPolozkyZbozi(IndexPolozkyZbozi);
        }

        private void UpdateGridPolozkyZbozi(int index)
        {
            // gridG_Updated stays true for the whole rebuild, including the focus change below,
            // and is reset only at the end. Code that reads it can tell these grid changes came
            // from a rebuild.
            gridG_Updated = true;

            dtG.Rows.Clear();

            foreach (G g in etd.G)
            {
                System.Data.DataRow row = dtG.NewRow();
                // An unset G01 appears as id 0.
                row["id"] = g.G01.IsSet ? (int)g.G01 : 0;
                row["code"] = g.G02 != null ? g.G02 : "";
                row["description"] = g.G04 != null ? g.G04 : "";

                dtG.Rows.Add(row);
            }

            (gridG.MainView as ColumnView).FocusedRowHandle = index;

            gridG_Updated = false;
        }

        private void UpdateETDPolozkyZbozi(int Index)
        {
            // Writes the edit controls back into etd.G[Index]. The caller chooses Index, which is
            // not read from the grid focus here.
            G g = (G)etd.G[Index];
            
            // Text fields are trimmed, and blank input becomes null, not "". For example, "  ABC "
            // is stored as "ABC" and "   " as null.
            g.G02 = txtG02.Text.Trim().Length > 0 ? txtG02.Text.Trim() : null;
            g.G04 = txtG04.Text.Trim().Length > 0 ? txtG04.Text.Trim() : null ;
            g.G03 = txtG03.Text.Trim().Length > 0 ? txtG03.Text.Trim() : null;
            // For the decimal fields, blank input unsets the existing value instead of storing a
            // default.
            if (txtG06.Text.Trim().Length > 0)
            {
                g.G06 = (DesetinneCislo)txtG06.Text.Trim();
            }
            else
            {
                g.G06.UnSet();
            }
            
            // A combo with no selection or an empty value gives null; otherwise its value is
            // trimmed.
            g.G11 = cmbG11.SelectedValue != null &&  cmbG11.SelectedValue.ToString().Length > 0 ? cmbG11.SelectedValue.ToString().Trim() : null;
            g.G24 = txtG24.Text.Trim().Length > 0 ? txtG24.Text.Trim() : null;
            g.G44 = txtG44.Text.Trim().Length > 0 ? txtG44.Text.Trim() : null;
            g.G50 = txtG50.Text.Trim().Length > 0 ? txtG50.Text.Trim() : null;
            g.G51 = cmbG51.SelectedValue != null && cmbG51.SelectedValue.ToString().Length > 0 ? cmbG51.SelectedValue.ToString().Trim() : null;

            if (txtG52.Text.Trim().Length > 0)
            {
                g.G52 = (DesetinneCislo)txtG52.Text.Trim();
            }
            else
            {
                g.G52.UnSet();
            }

            g.G53 = cmbG53.SelectedValue != null && cmbG53.SelectedValue.ToString().Length > 0 ? cmbG53.SelectedValue.ToString().Trim() : null;
            g.G54 = txtG54.Text.Trim().Length > 0 ? txtG54.Text.Trim() : null;
        }

        private void UpdateTabPolozkyZbozi()
        {
            // Reverse of UpdateETDPolozkyZbozi for the item at IndexPolozkyZbozi, so that index
            // has to point at an existing item before the call.
            G g = (G)etd.G[IndexPolozkyZbozi];

            // Null text turns into "" so each control is fully overwritten, and no text from the
            // item shown before is left behind.
            if (g.G02 != null)
            {
                txtG02.Text = g.G02;
            }
            else
            {
                txtG02.Text = "";
            }
            if (g.G04 != null)
            {
                txtG04.Text = g.G04;
            }
            else
            {
                txtG04.Text = "";
            }
            if (g.G03 != null)
            {
                txtG03.Text = g.G03;
            }
            else
            {
                txtG03.Text = "";
            }
            // Unset decimals show as empty boxes, which matches the blank-means-unset rule used
            // when saving.
            if (g.G06.IsSet)
            {
                txtG06.Text = g.G06.ToString();
            }
            else
            {
                txtG06.Text = "";
            }

            // A null combo value selects "" rather than leaving the earlier selection in place.
            if (g.G11 != null)
            {
                cmbG11.SelectedValue = g.G11;
            }
            else
            {
                cmbG11.SelectedValue = "";
            }

            if (g.G24 != null)
            {
                txtG24.Text = g.G24;
            }
            else
            {
                txtG24.Text = "";
            }
            if (g.G44 != null)
            {
                txtG44.Text = g.G44;
            }
            else
            {
                txtG44.Text = "";
            }
            if (g.G50 != null)
            {
                txtG50.Text = g.G50;
            }
            else
            {
                txtG50.Text = "";
            }
            if (g.GTCE01 != null)
            {
                txtGTCE01.Text = g.GTCE01;
            }
            else
            {
                txtGTCE01.Text = "";
            }
            if (g.GTCR01 != null)
            {
                txtGTCR01.Text = g.GTCR01;
            }
            else
            {
                txtGTCR01.Text = "";
            }

            if (g.G51 != null)
            {
                cmbG51.SelectedValue = g.G51;
            }
            else
            {
                cmbG51.SelectedValue = "";
            }

            // G52 follows the same rule as G06: set values are shown through ToString, and unset
            // ones leave the box empty.
            if (g.G52.IsSet)
            {
                txtG52.Text = g.G52.ToString();
            }
            else
            {
                txtG52.Text = "";
            }

            if (g.G53 != null)
            {
                cmbG53.SelectedValue = g.G53;
            }
            else
            {
                cmbG53.SelectedValue = "";
            }
            if (g.G54 != null)
            {
                txtG54.Text = g.G54;
            }
            else
            {
                txtG54.Text = "";
            }
            // After the item's own fields are shown, the sub-grids are refreshed in turn, so they
            // follow the item chosen by IndexPolozkyZbozi.
            UpdateGridGC();
            UpdateGridGP();
            UpdateGridGPA();
            UpdateGridGPD();
            UpdateGridGSM();
            UpdateGridGDOR();
        }
    }
}
