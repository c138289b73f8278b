/*
 * Copies the values of the `dovoz` data object into the form's text boxes, check boxes, combo
 * boxes and grid tables, then runs a series of enable handlers so that control states match the
 * loaded data. `UpdateControls` writes every value first and then calls the `*_SetEnabled`
 * handlers, so those handlers read controls that are already filled. The grids are rebuilt from
 * the `dovoz` collections through the `dsGridsData` tables, and each table is cleared before it is
 * refilled. A separate changing-event handler turns the SD import button on or off from the
 * pending `txtH06` text.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using System.Xml.Serialization;
using DataImportPELVAVIO;
using DataImportPELVAVIO.Mapping.SD;
using ZallaDor.Validation.XmlSchema;
using DevExpress.XtraGrid.Columns;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCP : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Runs while the text is still changing, so the new value is read from the event arguments.
        /// </summary>
        private void txtH06_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            // Convert.ToString turns a null new value into an empty string, so the button is
            // disabled for null or empty text and enabled for any other text, whitespace included.
            simpleButton_ImportFormSD.Enabled = !string.IsNullOrEmpty(Convert.ToString(e.NewValue));
        }
        #region Inicializace a ladaní vlastních komponent dokladu

        #region Stanoveni vlastnich ovladacich prvku

        /// <summary>
        /// Stanoveni vlastnich prvku (nestandardnich)
        /// napr. GridComboBoxEdit 
        /// </summary>
        protected void PostInitializeComponents() {
            // Placing non-standard controls is handed off entirely to SetNonStandardControls.
            this.SetNonStandardControls();
        }

        #endregion

        #region Aktualizace vizualni prvku z datoveho objektu

        /// <summary>
        /// Aktualizace vizualni komponent z datoveho objektu
        /// </summary>
        private void UpdateControls()
        {
                
            // If the key is absent, the button keeps the visibility it already has. If the key is
            // present, only "true" in any letter case shows the button and every other value hides
            // it.
            if (System.Configuration.ConfigurationSettings.AppSettings["ShowVRE"] != null)
            {
                btnVREditor.Visible = System.Configuration.ConfigurationSettings.AppSettings["ShowVRE"].ToLower() == "true" ? true : false;
            }

            // Uses the same rule as ShowVRE: a missing "UPS" key leaves the button as it is, and
            // any value other than a case-insensitive "true" hides it.
            if (System.Configuration.ConfigurationSettings.AppSettings["UPS"] != null)
            {
                btnQGPA06zSD.Visible = System.Configuration.ConfigurationSettings.AppSettings["UPS"].ToLower() == "true" ? true : false;
            }

            this.txtNazev.Text = dovoz.Nazev;
            this.txtPoznamka.Text = dovoz.Poznamka;
            
            this.txtIdSubjektu.Text = dovoz.IdSubjektu;

            // Flags are copied only when IsSet, so an unset flag leaves the check box in its
            // previous state. Only the value 1 checks the box, so a stored 2 or 0 both leave it
            // unchecked.
            if (dovoz.SkutecnyPrijemce.IsSet)
             this.chkSkutecnyPrijemce.Checked = (dovoz.SkutecnyPrijemce == 1 ? true : false);

            if (dovoz.QH16.IsSet)
                this.chkQH16.Checked = dovoz.QH16 == 1 ? true : false;


            // The format "d. M. yyyy" writes day and month without leading zeros. Day 5 of month 3
            // appears as "5. 3." followed by the four-digit year.
            if (dovoz.QPRO01.IsSet)
                this.txtQPRO01.Text = dovoz.QPRO01.ToString("d. M. yyyy");


            this.txtH01.Text = dovoz.H01;

            if (dovoz.QH41.IsSet)
                chkQH41.Checked = dovoz.QH41 == 1 ? true : false;

            
            txtQH57.Text = dovoz.QH57;

            if (dovoz.QH68.IsSet)
                txtQH68.Text = dovoz.QH68.ToString("d. M. yyyy");

            

            // A null code leaves the combo's current selection in place instead of clearing it, so
            // a value from earlier can stay visible.
            if (dovoz.H03A != null)
                cmbH03.SelectedValue = dovoz.H03A;
            if (dovoz.H03B != null)
                cmbH03B.SelectedValue = dovoz.H03B;

            if (dovoz.H04 != null)
                cmbH04.SelectedValue = dovoz.H04;

            txtH06.Text = dovoz.H06;
            if (dovoz.H09 != null)
                cmbH09.SelectedValue = dovoz.H09;
            if (dovoz.H16N != null)
                cmbH16N.SelectedValue = dovoz.H16N;
            // The combo's SelectedValue is given the string form of the numeric value.
            if (dovoz.H17.IsSet)
                cmbH17.SelectedValue = dovoz.H17.ToString();
            if (dovoz.H17H.IsSet)
                cmbH17H.SelectedValue = dovoz.H17H.ToString();
            if (dovoz.H25.IsSet)
                chkH25.Checked = dovoz.H25 == 1 ? true : false;

            // Unlike the check boxes, an unset numeric value clears the text box, so an earlier
            // value cannot remain on screen.
            if (dovoz.H45.IsSet)
                txtH45.Text = dovoz.H45.ToString();
            else
                txtH45.Text = "";
            txtH48.Text = dovoz.H48;
            if (dovoz.H49.IsSet)
                chkH49.Checked = dovoz.H49 == 1 ? true : false;
            txtH62.Text = dovoz.H62;
            
            txtH63.Text = dovoz.H63;

            if (dovoz.H65.IsSet)
                chkH65.Checked = dovoz.H65 == 1 ? true : false;
            if (dovoz.H86.IsSet)
                chkH86.Checked = dovoz.H86 == 1 ? true : false;
            if (dovoz.H78 != null)
                cmbH78.SelectedValue = dovoz.H78;

            txtH88.Text = dovoz.H88;
            txtCCR02.Text = dovoz.CCR02;

            // The grid tables are cleared and rebuilt on every call. Cells are filled by column
            // index, so the order of properties here must match the column order of each table.
            dsGridsData.Tables["dtDOPRPR"].Rows.Clear();
            foreach (DOPRPR doprpr in dovoz.DOPRPR)
            {
                System.Data.DataRow dr = dsGridsData.Tables["dtDOPRPR"].NewRow();
                dr[0] = doprpr.DOPRPR01;
                dr[1] = doprpr.DOPRPR02;
                dsGridsData.Tables["dtDOPRPR"].Rows.Add(dr);
            }

            // Rows are created and added through the table looked up by name in dsGridsData, with
            // one column holding COSUP01.
            dtCOSUP.Rows.Clear();
            foreach (COSUP cosup in dovoz.COSUP)
            {
                System.Data.DataRow dr = dsGridsData.Tables["dtCOSUP"].NewRow();
                dr[0] = cosup.COSUP01;
                dsGridsData.Tables["dtCOSUP"].Rows.Add(dr);
            }


            // The grid is detached from its data source while its table is cleared and refilled,
            // and it is attached again after the loop.
            gridHP.DataSource = null;
            dtHP.Rows.Clear();
            foreach (HP hp in dovoz.HP)
            {
                System.Data.DataRow dr = dsGridsData.Tables["dtHP"].NewRow();
                dr[0] = hp.HP01;
                dsGridsData.Tables["dtHP"].Rows.Add(dr);
            }
            gridHP.DataSource = dtHP;


            // Each GH entry fills three columns in order: GH01, GH02 and GH03.
            dtGH.Rows.Clear();
            foreach (GH gh in dovoz.GH)
            {
                System.Data.DataRow dr = dsGridsData.Tables["dtGH"].NewRow();
                dr[0] = gh.GH01;
                dr[1] = gh.GH02;
                dr[2] = gh.GH03;
                dsGridsData.Tables["dtGH"].Rows.Add(dr);
            }

            txtTDKL01.Text = dovoz.TDKL01;
            txtTDKL02.Text = dovoz.TDKL02;
            txtTDKL03.Text = dovoz.TDKL03;
            txtTDKL04.Text = dovoz.TDKL04;
            txtTDKL07.Text = dovoz.TDKL07;
            if (dovoz.TDKL05 != null)
                cmbTDKL05.SelectedValue = dovoz.TDKL05;
            txtTDKL09.Text = dovoz.TDKL09;


            txtREP01.Text = dovoz.REP01;
            txtREP01N.Text = dovoz.REP01N;
            txtREP02.Text = dovoz.REP02;
            txtREP02N.Text = dovoz.REP02N;
            txtREP03N.Text = dovoz.REP03N;
            txtREP04N.Text = dovoz.REP04N;
            txtREP07N.Text = dovoz.REP07N;
            if (dovoz.REP05N != null)
                cmbREP05N.SelectedValue = dovoz.REP05N;

            if (dovoz.COIMP01 != null)
                cmbCOIMP01.SelectedValue = dovoz.COIMP01;

            if (dovoz.COCON01 != null)
                cmbCOCON01.SelectedValue = dovoz.COCON01;

            
            txtTCR01.Text = dovoz.TCR01;
            txtTCR02.Text = dovoz.TCR02;
            txtTCR03.Text = dovoz.TCR03;
            txtTCR04.Text = dovoz.TCR04;
            txtTCR07.Text = dovoz.TCR07;
            if (dovoz.TCR05 != null)
                cmbTCR05.SelectedValue = dovoz.TCR05;

            
            txtTCE01.Text = dovoz.TCE01;
            txtTCE02.Text = dovoz.TCE02;
            txtTCE03.Text = dovoz.TCE03;
            txtTCE04.Text = dovoz.TCE04;
            txtTCE07.Text = dovoz.TCE07;
            if (dovoz.TCE05 != null)
                cmbTCE05.SelectedValue = dovoz.TCE05;
            txtTCE08.Text = dovoz.TCE08;
            

            txtTCE_EOT01A.Text = dovoz.TCE_EOT01A;
            txtTCE_EOT06.Text = dovoz.TCE_EOT06;


            txtTOP01.Text = dovoz.TOP01;
            txtTOP02.Text = dovoz.TOP02;
            txtTOP03.Text = dovoz.TOP03;
            txtTOP04.Text = dovoz.TOP04;
            txtTOP07.Text = dovoz.TOP07;
            if (dovoz.TOP05 != null)
                cmbTOP05.SelectedValue = dovoz.TOP05;

            txtTMAN01.Text = dovoz.TMAN01;
            txtTMAN02.Text = dovoz.TMAN02;
            txtTMAN03.Text = dovoz.TMAN03;
            txtTMAN04.Text = dovoz.TMAN04;
            txtTMAN07.Text = dovoz.TMAN07;
            if (dovoz.TMAN05 != null)
                cmbTMAN05.SelectedValue = dovoz.TMAN05;

            if (dovoz.DODP01 != null)
                cmbDODP01.SelectedValue = dovoz.DODP01;
            // This field is a plain string and is copied without a null check, so a null value
            // shows as an empty box.
            txtDODP02.Text = dovoz.DODP02;
            if (dovoz.DODP03.IsSet)
                cmbDODP03.SelectedValue = dovoz.DODP03.ToString();

            if (dovoz.TRAN01 != null)
                cmbTRAN01.SelectedValue = dovoz.TRAN01;
            
            // Like H45, these transport numbers clear their text boxes when they are unset.
            if (dovoz.TRAN02.IsSet)
                txtTRAN02.Text = dovoz.TRAN02.ToString();
            else
                txtTRAN02.Text = "";

            if (dovoz.TRAN03.IsSet)
                txtTRAN03.Text = dovoz.TRAN03.ToString();
            else
                txtTRAN03.Text = "";

            if (dovoz.TRAN04.IsSet)
                cmbTRAN04.SelectedValue = dovoz.TRAN04.ToString();

            txtRHU02.Text = dovoz.RHU02;
            
            if (dovoz.RHU03 != null)
                cmbRHU03.SelectedValue = dovoz.RHU03;
            if (dovoz.RHU04.IsSet)
                chkRHU04.Checked = dovoz.RHU04 == 1 ? true : false;

            
            if (dovoz.QRHU08.IsSet)
                chkQRHU08.Checked = dovoz.QRHU08 == 1 ? true : false;
            txtQRHU09.Text = dovoz.QRHU09;

            
            txtZJP02.Text= dovoz.ZJP02;
            

             // In GUF rows, the optional numeric columns 4, 5 and 8 store an empty string when
             // they are unset, so the grid shows a blank cell rather than a number.
             this.dtGUF.Rows.Clear();
             foreach (GUF guf in dovoz.GUF)
             {
                 System.Data.DataRow dr = this.dtGUF.NewRow();
                 dr[0] = guf.GUF01;
                 dr[1] = guf.GUF02;
                 dr[2] = guf.GUF02VS;
                 dr[3] = guf.GUF03;
                 dr[4] = guf.GUF04.IsSet ? guf.GUF04.ToString() : "";
                 dr[5] = guf.GUF05.IsSet ? guf.GUF05.ToString() : "";
                 dr[6] = guf.GUF01Z;
                 dr[7] = guf.GUF08;
                 dr[8] = guf.GUF09.IsSet ? guf.GUF09.ToString() : "";
                 this.dtGUF.Rows.Add(dr);  
             }

             if (dovoz.GU01 != null)
                 cmbGU01.SelectedValue = dovoz.GU01;

             // POPL01 is matched by its string form, the same way as the IsSet-guarded numeric
             // combos.
             if(dovoz.POPL01 != null)
                 cmbPOPL01.SelectedValue = dovoz.POPL01.ToString();


            txtODPL01.Text= dovoz.ODPL01;
            txtDV104.Text = dovoz.DV104;
            txtDV105.Text = dovoz.DV105;


            if (dovoz.DV17A.IsSet)
                chkDV107A.Checked = dovoz.DV17A == 1 ? true : false;

            if (dovoz.DV17B.IsSet)
                chkDV107B.Checked = dovoz.DV17B == 1 ? true : false;

            // DV17C is the only flag whose unset state is shown. The check box becomes
            // indeterminate, while other unset flags keep their previous state.
            if (dovoz.DV17C.IsSet)
                chkDV107C.Checked = dovoz.DV17C == 1 ? true : false;
            else
                chkDV107C.CheckState = CheckState.Indeterminate;



            if (dovoz.DV18A.IsSet)
                chkDV108A.Checked = dovoz.DV18A == 1 ? true : false;

            if (dovoz.DV18B.IsSet)
                chkDV108B.Checked = dovoz.DV18B == 1 ? true : false;

            if (dovoz.DV19A.IsSet)
                chkDV109A.Checked = dovoz.DV19A == 1 ? true : false;

            if (dovoz.DV19B.IsSet)
                chkDV109B.Checked = dovoz.DV19B == 1 ? true : false;

            // The exchange rate follows the numeric rule and is blanked when it is not set.
            if (dovoz.DV111BExchangeRate.IsSet)
                txtDV111B_ER.Text = dovoz.DV111BExchangeRate.ToString();
            else
                txtDV111B_ER.Text = "";

            txtDV110BUser.Text = dovoz.DV110BUser;
            txtDV110BFunction.Text = dovoz.DV110BFunction;




            txtDV1TCR01.Text = dovoz.DV1TCR01;
            txtDV1TCR02.Text = dovoz.DV1TCR02;
            txtDV1TCR03.Text = dovoz.DV1TCR03;
            txtDV1TCR04.Text = dovoz.DV1TCR04;
            txtDV1TCR07.Text = dovoz.DV1TCR07;
            if (dovoz.DV1TCR05 != null)
                cmbDV1TCR05.SelectedValue = dovoz.DV1TCR05;


            // Displaying the form adds an empty G entry to dovoz when the collection is empty.
            // This changes the data object, and it keeps the index-0 reads of G23 and G24 below
            // from failing.
            if (dovoz.G.Count == 0)
            {
                G g = new G();
                dovoz.G.Add(g);
            }

            txtG23.Text = ((G)dovoz.G[0]).G23;
            txtG24.Text = ((G)dovoz.G[0]).G24;


            // The goods-item grid and tab are refreshed only after the header values are in place.
            this.UpdateGridPolozkyZbozi();
            this.UpdateTabPolozkyZbozi();

            // These handlers are called with null sender and arguments, so they must not use
            // either one. They run after all values are written, so each enable or disable
            // decision is based on the freshly loaded controls. QH16 goes first.
            this.QH16_CheckedChanged(null, null);
            this.QRHU_SetEnabled(null, null);
            this.PO241_SetEnabled(null, null);
            this.D008_D002_SetEnabled(null, null);
            this.C510D_TCR_SetEnabled(null, null);
            this.R011_TCE_SetEnabled(null, null);
            this.QP34_SetEnabled(null, null);
            this.PO259_SetEnabled(null, null);
            this.D013_SetEnabled(null, null);
            this.PO254_SetEnabled(null, null);
            this.D020_SetEnabled(null, null);
            this.D011_SetEnabled(null, null);
            this.PO249_SetEnabled(null, null);
            this.PO240_SetEnabled(null, null);


            // The second group of enable handlers follows the same rule: null arguments, and each
            // one is evaluated against the values loaded above.
            this.QP92_SetEnabled(null, null);
            this.QP31_SetEnabled(null, null);
            this.D001_SetEnabled(null, null);
            this.CCR_SetEnabled(null, null);
            this.PO271_SetEnabled(null, null);


        }

        #endregion


        #endregion
    }
}
