/*
 * Connects this import form's controls to their handlers and holds a group of those handlers.
 * BindEvents subscribes each button, editor and checkbox once. The handlers shown here share the
 * form's state: IndexPoložkyZboží picks the current goods item, which is mirrored into a row of
 * gridPolozkyZbozi and read back from dovoz.G. They also share the cis and Páťa objects and the
 * uživatelskéČíselníky lists that the picker dialogs hand back. The goods-code editor links a
 * catalogue dialog, a web page and a Ctrl+T shortcut, and picking from the catalogue fills the
 * code, unit and description fields.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZallaDor.CommonForms;
using ZallaDor.Ncts.Core;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_CP.FormDovozOCP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmDovoz;
using ZallaDor.Ncts.Klient.Tools2;
using ZallaDor.Ncts.Validation;
using ValidationHelpers;
using ZallaDor.Schema;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : ZallaDor.CommonForms.PostLineBaseForm
    {
        /// <summary>
        /// Adds every handler with +=, so it must run only once per form instance, or each event
        /// would fire its handler twice. Where one event gets several handlers they run in the
        /// order added here. For example, txtG23.Validated runs D008_D002_SetEnabled,
        /// PO271_SetEnabled, D020_SetEnabled, D011_SetEnabled and then D001_SetEnabled.
        /// cmbH03B.Validated and chkH65.Validated are built up the same way, so moving a line
        /// changes the order in which the dependent fields get enabled.
        /// </summary>
        private void BindEvents()
        {
            // Shown fires after the form is first displayed, so OnShown changes the grid once it
            // has been laid out.
            this.Shown += OnShown;
            // 
            // btnUlozit
            // 
            btnUlozit.Click += btnUlozit_Click;
            // 
            // btnKontrola
            // 
            btnKontrola.Click += btnKontrola_Click;
            // 
            // btnVREditor
            // 
            btnVREditor.Click += btnVREditor_Click;
            // 
            // btnStorno
            // 
            btnStorno.Click += btnStorno_Click;
            // 
            // btnZavrit
            // 
            btnZavrit.Click += btnZavrit_Click;
            // 
            // btnCeny
            // 
            btnCeny.Click += btnCeny_Click;
            // 
            // btnKopirovatZPredchozi
            // 
            btnKopirovatZPredchozi.Click += btnKopirovatZPredchozi_Click;
            // 
            // btnSmazatOstatni
            // 
            btnSmazatOstatni.Click += btnSmazatOstatni_Click;
            // 
            // btnWebTaric
            // 
            btnWebTaric.Click += btnWebTaric_Click;
            // 
            // btnDopCert
            // 
            btnDopCert.Click += btnDopCert_Click;
            // 
            // btImGPA
            // 
            btImGPA.Click += btImGPA_Click;
            // 
            // btnImportPolozek
            // 
            btnImportPolozek.Click += btnImportPolozek_Click;
            // 
            // btPrilohy
            // 
            btPrilohy.Click += btPrilohy_Click;
            // 
            // btnNazev8Duplicita
            // 
            btnNazev8Duplicita.Click += btnNazev8Duplicita_Click;
            // 
            // btnTDKLtoTCE
            // 
            btnTDKLtoTCE.Click += btnTDKLtoTCE_Click;
            // 
            // btnDPV
            // 
            btnDPV.Click += btnDPV_Click;
            // 
            // btnQGPA06zSD
            // 
            btnQGPA06zSD.Click += btnQGPA06zSD_Click;
            // 
            // btnTZ
            // 
            btnTZ.Click += btnTZ_Click;
            // 
            // btnSetEOT01A
            // 
            btnSetEOT01A.Click += btnSetEOT01A_Click;
            // 
            // btG08ToGMJ02
            // 
            btG08ToGMJ02.Click += btG08ToGMJ02_Click;
            // Closing is raised before the form closes, which lets FormDovozCP_Closing act while
            // the form's fields are still there.
            this.Closing += FormDovozCP_Closing;
            // 
            // cmbTRAN01
            // 
            cmbTRAN01.Validated += cmbTRAN01_Validated;
            // The same handler is also hooked to LostFocus, so it runs when focus leaves the combo
            // even if no validation took place, and it can run twice when both events fire.
            cmbTRAN01.LostFocus += cmbTRAN01_Validated;
            // 
            // txtTRAN03
            // 
            txtTRAN03.TextChanged += txtTRAN03_Changed;
            // 
            // txtDV111B_ER
            // 
            txtDV111B_ER.TextChanged += txtDV111B_ER_Changed;
            // 
            // btnDPPrijezdPridat
            // 
            btnDPPrijezdPridat.Click += btnDPPrijezdPridat_Click;
            // 
            // btnDPPrijezdOdebrat
            // 
            btnDPPrijezdOdebrat.Click += btnDPPrijezdOdebrat_Click;
            // 
            // btnDPPrijezdUpravit
            // 
            btnDPPrijezdUpravit.Click += btnDPPrijezdUpravit_Click;
            // 
            // btnPolozkyZboziPridat
            // 
            btnPolozkyZboziPridat.Click += btnPolozkyZboziPridat_Click;
            // 
            // btnPolozkyZboziOdebrat
            // 
            btnPolozkyZboziOdebrat.Click += btnPolozkyZboziOdebrat_Click;
            // 
            // btnKontejneryPridat
            // 
            btnKontejneryPridat.Click += btnKontejneryPridat_Click;
            // 
            // btnKontejneryOdebrat
            // 
            btnKontejneryOdebrat.Click += btnKontejneryOdebrat_Click;
            // 
            // btnKontejneryUpravit
            // 
            btnKontejneryUpravit.Click += btnKontejneryUpravit_Click;
            // 
            // btnZvlastniZaznamyPridat
            // 
            btnZvlastniZaznamyPridat.Click += btnZvlastniZaznamyPridat_Click;
            // 
            // btnZvlastniZaznamyOdebrat
            // 
            btnZvlastniZaznamyOdebrat.Click += btnZvlastniZaznamyOdebrat_Click;
            // 
            // btnZvlastniZaznamyUpravit
            // 
            btnZvlastniZaznamyUpravit.Click += btnZvlastniZaznamyUpravit_Click;
            // 
            // btnNakladoveKusyPridat
            // 
            btnNakladoveKusyPridat.Click += btnNakladoveKusyPridat_Click;
            // 
            // btnNakladoveKusyOdebrat
            // 
            btnNakladoveKusyOdebrat.Click += btnNakladoveKusyOdebrat_Click;
            // 
            // btnNakladoveKusyUpravit
            // 
            btnNakladoveKusyUpravit.Click += btnNakladoveKusyUpravit_Click;
            // 
            // btnPredchoziDokladyPridat
            // 
            btnPredchoziDokladyPridat.Click += btnPredchoziDokladyPridat_Click;
            // 
            // btnPredchoziDokladyOdebrat
            // 
            btnPredchoziDokladyOdebrat.Click += btnPredchoziDokladyOdebrat_Click;
            // 
            // btnPredchoziDokladyUpravit
            // 
            btnPredchoziDokladyUpravit.Click += btnPredchoziDokladyUpravit_Click;
            // 
            // btnPredchoziDokladySeznam
            // 
            btnPredchoziDokladySeznam.Click += btnPredchoziDokladySeznam_Click;
            // 
            // btnPredlozeneDokladyPridat
            // 
            btnPredlozeneDokladyPridat.Click += btnPredlozeneDokladyPridat_Click;
            // 
            // btnPredlozeneDokladyOdebrat
            // 
            btnPredlozeneDokladyOdebrat.Click += btnPredlozeneDokladyOdebrat_Click;
            // 
            // btnPredlozeneDokladyUpravit
            // 
            btnPredlozeneDokladyUpravit.Click += btnPredlozeneDokladyUpravit_Click;
            // 
            // btnChemickeLatkyPridat
            // 
            btnChemickeLatkyPridat.Click += btnChemickeLatkyPridat_Click;
            // 
            // btnChemickeLatkyOdebrat
            // 
            btnChemickeLatkyOdebrat.Click += btnChemickeLatkyOdebrat_Click;
            // 
            // btnChemickeLatkyUpravit
            // 
            btnChemickeLatkyUpravit.Click += btnChemickeLatkyUpravit_Click;
            // 
            // btnGVOZPridat
            // 
            btnGVOZPridat.Click += btnGVOZPridat_Click;
            // 
            // btnGVOZOdebrat
            // 
            btnGVOZOdebrat.Click += btnGVOZOdebrat_Click;
            // 
            // btnGVOZUpravit
            // 
            btnGVOZUpravit.Click += btnGVOZUpravit_Click;
            // 
            // btnGUFPridat
            // 
            btnGUFPridat.Click += btnGUFPridat_Click;
            // 
            // btnGUFOdebrat
            // 
            btnGUFOdebrat.Click += btnGUFOdebrat_Click;
            // 
            // btnGUFUpravit
            // 
            btnGUFUpravit.Click += btnGUFUpravit_Click;
            // 
            // btnGTCEUpravit
            // 
            btnGTCEUpravit.Click += btnGTCEUpravit_Click;
            // 
            // btnGTCRUpravit
            // 
            btnGTCRUpravit.Click += btnGTCRUpravit_Click;
            // 
            // btnTaricKodPopis
            // 
            btnTaricKodPopis.Click += btnTaricKodPopis_Click;
            // 
            // btnCOSUPPridat
            // 
            btnCOSUPPridat.Click += btnCOSUPPridat_Click;
            // 
            // btnCOSUPOdebrat
            // 
            btnCOSUPOdebrat.Click += btnCOSUPOdebrat_Click;
            // 
            // btnCOSUPUpravit
            // 
            btnCOSUPUpravit.Click += btnCOSUPUpravit_Click;
            // 
            // btnHPPridat
            // 
            btnHPPridat.Click += btnHPPridat_Click;
            // 
            // btnHPOdebrat
            // 
            btnHPOdebrat.Click += btnHPOdebrat_Click;
            // 
            // btnHPUpravit
            // 
            btnHPUpravit.Click += btnHPUpravit_Click;
            // 
            // btnGHPridat
            // 
            btnGHPridat.Click += btnGHPridat_Click;
            // 
            // btnGHOdebrat
            // 
            btnGHOdebrat.Click += btnGHOdebrat_Click;
            // 
            // btnGHUpravit
            // 
            btnGHUpravit.Click += btnGHUpravit_Click;
            // 
            // btnZajisteniPridatZCiselniku
            // 
            btnZajisteniPridatZCiselniku.Click += btnZajisteniPridatZCiselniku_Click;
            // 
            // gridPolozkyZbozi
            // 
            gridPolozkyZbozi.CellFocusChange += gridPolozkyZbozi_CellFocusChange;
            // 
            // txtG06
            // 
            txtG06.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtG08
            // 
            txtG08.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtG13
            // 
            txtG13.Validating += txtCeleCislo10_Validating;
            // 
            // txtG14
            // 
            txtG14.Validating += txtCeleCislo1_Validating;
            // 
            // txtG27
            // 
            txtG27.Validating += txtCeleCislo11_Validating;
            // 
            // txtG34
            // 
            txtG34.Validating += txtCeleCislo11_Validating;
            // 
            // txtG38
            // 
            txtG38.Validating += txtCeleCislo11_Validating;
            // 
            // txtG39
            // 
            txtG39.Validating += txtCeleCislo11_Validating;
            // 
            // txtG45
            // 
            txtG45.Validating += txtDesetinneCislo15_2_Validating;
            // 
            // txtH45
            // 
            txtH45.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtGKV02
            // 
            txtGKV02.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtGMJ02
            // 
            txtGMJ02.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtGMJZ02
            // 
            txtGMJZ02.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtQH68
            // 
            txtQH68.Validating += txtDatum_Validating;
            // 
            // txtQPRO01
            // 
            txtQPRO01.Validating += txtDatum_Validating;
            // 
            // txtDV111B_ER
            // 
            txtDV111B_ER.Validating += txtDesetinneCislo11_5_Validating;
            // 
            // txtTRAN03
            // 
            txtTRAN03.Validating += txtDesetinneCislo11_5_Validating;
            // 
            // txtTRAN02
            // 
            txtTRAN02.Validating += txtDesetinneCislo15_2_Validating;
            // 
            // txtG04
            // 
            txtG04.KeyUp += txtG04_KeyUp;
            // 
            // txtTDKL01
            // 
            txtTDKL01.ButtonClick += txtTDKL01_ButtonClick;
            // 
            // txtTCR01
            // 
            txtTCR01.ButtonClick += txtTCR01_ButtonClick;
            // 
            // txtDV1TCR01
            // 
            txtDV1TCR01.ButtonClick += txtDV1TCR01_ButtonClick;
            // 
            // txtTCE01
            // 
            txtTCE01.ButtonClick += txtTCE01_ButtonClick;
            // 
            // txtTOP01
            // 
            txtTOP01.ButtonClick += txtTOP01_ButtonClick;
            // 
            // txtTMAN01
            // 
            txtTMAN01.ButtonClick += txtTMAN01_ButtonClick;
            // 
            // txtTDKL01
            // 
            txtTDKL01.KeyDown += txtAdresa_KeyDown;
            // 
            // txtTCR01
            // 
            txtTCR01.KeyDown += txtAdresa_KeyDown;
            // 
            // txtDV1TCR01
            // 
            txtDV1TCR01.KeyDown += txtAdresa_KeyDown;
            // 
            // txtTCE01
            // 
            txtTCE01.KeyDown += txtAdresa_KeyDown;
            // 
            // txtTOP01
            // 
            txtTOP01.KeyDown += txtAdresa_KeyDown;
            // 
            // txtTMAN01
            // 
            txtTMAN01.KeyDown += txtAdresa_KeyDown;
            // Form-level key handler, added alongside the per-control KeyDown handlers above.
            this.KeyDown += FormDovozCP_KeyDown;
            // 
            // txtIdSubjektu
            // 
            txtIdSubjektu.Activate += txtIdSubjektu_Activate;
            // 
            // txtH63
            // 
            txtH63.Activate += txtH07_Activate;
            // 
            // txtGZB01
            // 
            txtGZB01.ButtonClick += txtGZB01_ButtonClick;
            // Ctrl+T in the goods-code editor opens the web TARIC page, the same as its second
            // button.
            txtGZB01.KeyDown += txtGZB01_KeyDown;
            // Each change to the goods code is copied straight into the goods grid, along with the
            // G04 change hooked just below.
            txtGZB01.TextChanged += txtGZB01_TextChanged;
            // 
            // txtG04
            // 
            txtG04.TextChanged += txtG04_TextChanged;
            // 
            // txtNazev
            // 
            txtNazev.Leave += txtNazev_Leave;
            // 
            // txtDV111A
            // 
            txtDV111A.Validating += txtDesetinneCislo15_5_Validating;
            // 
            // txtDV111B
            // 
            txtDV111B.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV113A
            // 
            txtDV113A.Validating += txtDesetinneCislo15_5_Validating;
            // 
            // txtDV113B
            // 
            txtDV113B.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV113C
            // 
            txtDV113C.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV114A
            // 
            txtDV114A.Validating += txtDesetinneCislo15_5_Validating;
            // 
            // txtDV114B
            // 
            txtDV114B.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV114C
            // 
            txtDV114C.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV114D
            // 
            txtDV114D.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV115
            // 
            txtDV115.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV116
            // 
            txtDV116.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV117A
            // 
            txtDV117A.Validating += txtDesetinneCislo15_5_Validating;
            // 
            // txtDV117B
            // 
            txtDV117B.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV117C
            // 
            txtDV117C.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV119
            // 
            txtDV119.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV120
            // 
            txtDV120.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV121
            // 
            txtDV121.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV122
            // 
            txtDV122.Validating += txtDesetinneCislo11_3_Validating;
            // 
            // txtDV111B_ER
            // 
            txtDV111B_ER.Validated += txtDV1_Validated;
            // 
            // txtDV111A
            // 
            txtDV111A.Validated += txtDV1_Validated;
            // 
            // txtDV111B
            // 
            txtDV111B.Validated += txtDV1_Validated;
            // 
            // txtDV113A
            // 
            txtDV113A.Validated += txtDV1_Validated;
            // 
            // txtDV113B
            // 
            txtDV113B.Validated += txtDV1_Validated;
            // 
            // txtDV113C
            // 
            txtDV113C.Validated += txtDV1_Validated;
            // 
            // txtDV114A
            // 
            txtDV114A.Validated += txtDV1_Validated;
            // 
            // txtDV114B
            // 
            txtDV114B.Validated += txtDV1_Validated;
            // 
            // txtDV114C
            // 
            txtDV114C.Validated += txtDV1_Validated;
            // 
            // txtDV114D
            // 
            txtDV114D.Validated += txtDV1_Validated;
            // 
            // txtDV115
            // 
            txtDV115.Validated += txtDV1_Validated;
            // 
            // txtDV116
            // 
            txtDV116.Validated += txtDV1_Validated;
            // 
            // txtDV117A
            // 
            txtDV117A.Validated += txtDV1_Validated;
            // 
            // txtDV117B
            // 
            txtDV117B.Validated += txtDV1_Validated;
            // 
            // txtDV117C
            // 
            txtDV117C.Validated += txtDV1_Validated;
            // 
            // txtDV119
            // 
            txtDV119.Validated += txtDV1_Validated;
            // 
            // txtDV120
            // 
            txtDV120.Validated += txtDV1_Validated;
            // 
            // txtDV121
            // 
            txtDV121.Validated += txtDV1_Validated;
            // 
            // txtDV122
            // 
            txtDV122.Validated += txtDV1_Validated;
            // 
            // chkRHU04
            // 
            chkRHU04.Validated += QRHU_SetEnabled;
            // 
            // chkQH41
            // 
            chkQH41.Validated += PO241_SetEnabled;
            // 
            // cmbH03B
            // 
            cmbH03B.Validated += D008_D002_SetEnabled;
            // 
            // txtG23
            // 
            txtG23.Validated += D008_D002_SetEnabled;
            // Second handler on txtG23.Validated; it runs after D008_D002_SetEnabled.
            txtG23.Validated += PO271_SetEnabled;
            // 
            // txtTCR01
            // 
            txtTCR01.Validated += C510D_TCR_SetEnabled;
            // Any of the TCR fields below, once validated, triggers the same check, so the enabled
            // state follows the whole group rather than one field.
            txtTCR02.Validated += C510D_TCR_SetEnabled;
            txtTCR03.Validated += C510D_TCR_SetEnabled;
            txtTCR04.Validated += C510D_TCR_SetEnabled;
            cmbTCR05.Validated += C510D_TCR_SetEnabled;
            txtTCR07.Validated += C510D_TCR_SetEnabled;
            // 
            // txtTCE01
            // 
            txtTCE01.Validated += R011_TCE_SetEnabled;
            // The TCE address fields share one handler in the same way as the TCR group above.
            txtTCE02.Validated += R011_TCE_SetEnabled;
            txtTCE03.Validated += R011_TCE_SetEnabled;
            txtTCE04.Validated += R011_TCE_SetEnabled;
            cmbTCE05.Validated += R011_TCE_SetEnabled;
            txtTCE07.Validated += R011_TCE_SetEnabled;
            txtTCE08.Validated += R011_TCE_SetEnabled;
            // 
            // chkH65
            // 
            chkH65.Validated += QP34_SetEnabled;
            // cmbH03B already has D008_D002_SetEnabled; QP34_SetEnabled runs after it, then
            // D013_SetEnabled and PO240_SetEnabled as they are added below.
            cmbH03B.Validated += QP34_SetEnabled;
            cmbGU01.Validated += PO259_SetEnabled;
            cmbH03B.Validated += D013_SetEnabled;
            chkH65.Validated += PO254_SetEnabled;
            // 
            // txtG23
            // 
            txtG23.Validated += D020_SetEnabled;
            // D020_SetEnabled depends on both txtG23 and cmbG12, so it is hooked to each of them.
            cmbG12.Validated += D020_SetEnabled;
            txtG23.Validated += D011_SetEnabled;
            cmbG25.Validated += PO249_SetEnabled;
            txtG24.Validated += PO240_SetEnabled;
            cmbH03B.Validated += PO240_SetEnabled;
            // QP92_SetEnabled is driven by four fields: chkH65, txtH62, txtH63 and cmbH78.
            chkH65.Validated += QP92_SetEnabled;
            txtH62.Validated += QP92_SetEnabled;
            txtH63.Validated += QP92_SetEnabled;
            cmbH78.Validated += QP92_SetEnabled;
            cmbH16N.Validated += QP31_SetEnabled;
            // 
            // cmbH16N
            // 
            cmbH16N.EditValueChanged += cmbH16N_EditValueChanged;
            // 
            // txtG23
            // 
            txtG23.Validated += D001_SetEnabled;
            // 
            // chkQH41
            // 
            chkQH41.Validated += CCR_SetEnabled;
            // 
            // chkQH16
            // 
            this.chkQH16.CheckedChanged += new System.EventHandler(this.QH16_CheckedChanged);
        }

        /// <summary>
        /// Runs on the Shown event, after the designer and BindEvents have set up the grid.
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            // Four columns: the text handlers below write to columns 1 and 2, so the grid needs at
            // least three.
            gridPolozkyZbozi.Cols = 4;
        }

        

        /// <summary>
        /// Opens the list of previous documents for the goods item now being edited.
        /// </summary>
        private void btnPredchoziDokladySeznam_Click(object sender, EventArgs e)
        {
            // Writes the editors' current values into dovoz first, so the dialog sees unsaved
            // edits of this item and not stale data.
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            G g = (G)dovoz.G[IndexPoložkyZboží];
            // The item's GPA collection is passed in together with its G01 value cast to int.
            FormGPAList frm = new FormGPAList(g.GPA, (int)g.G01);
            frm.ShowDialog();
        }

        /// <summary>
        /// Copies the trimmed TCE01 text into TCE_EOT01A, shortened to at most 70 characters at a
        /// word boundary.
        /// </summary>
        private void btnSetEOT01A_Click(object sender, EventArgs e)
        {
            // A null Text is treated as empty, so the target field is then cleared.
            string celýText = this.txtTCE01.Text == null ? "" : this.txtTCE01.Text.Trim();
            if (celýText.Length > 70)
            {
                // Takes 71 characters so that a space right after the 70th character counts as a
                // break, which keeps a word that ends exactly at 70 whole. The length is over 70,
                // so the substring is always in range.
                celýText = celýText.Substring(0, 71);
                int MezeraIndex = celýText.LastIndexOf(' ');
                // Cuts at the last space within those 71 characters. Example: an 80-character text
                // whose last space in range is at index 65 becomes its first 65 characters, and
                // with no space at all it becomes the first 70. The text was trimmed, so the space
                // is never at index 0.
                celýText = MezeraIndex < 0 ? celýText.Substring(0, 70) : celýText.Substring(0, MezeraIndex);
            }
            this.txtTCE_EOT01A.Text = celýText;
        }

        /// <summary>
        /// When the declarant type in cmbH16N is "2" or "3", fills the representative block from
        /// the user's saved settings.
        /// </summary>
        private void cmbH16N_EditValueChanged(object sender, EventArgs e)
        {
            // Compares the displayed text. Any other value leaves the REP fields as they are and
            // clears nothing, while "2" or "3" overwrites whatever was typed there.
            if (this.cmbH16N.Text == "2" || this.cmbH16N.Text == "3")
            {
                this.txtREP01.Text = this.Uživatel.Nastavení.ZástupceJméno;
                this.txtREP02.Text = this.Uživatel.Nastavení.ZástupcePostavení;
                this.txtREP01N.Text = this.Uživatel.Nastavení.ZástupceNázev;
                this.txtREP02N.Text = this.Uživatel.Nastavení.ZástupceUlice;
                this.txtREP03N.Text = this.Uživatel.Nastavení.ZástupcePSČ;
                this.txtREP04N.Text = this.Uživatel.Nastavení.ZástupceMěsto;
                // The state combo and the TIN field are set through EditValue, while the other
                // fields use Text.
                this.cmbREP05N.EditValue = this.Uživatel.Nastavení.ZástupceStát;
                this.txtREP07N.EditValue = this.Uživatel.Nastavení.ZástupceTIN;
            }
        }

        /// <summary>
        /// Trims the document name when focus leaves it, then calls NazevDokladu with the trimmed
        /// value already in the field.
        /// </summary>
        private void txtNazev_Leave(object sender, EventArgs ea)
        {
            this.txtNazev.Text = this.txtNazev.Text.Trim();
            this.NazevDokladu();
        }

        /// <summary>
        /// Mirrors the goods code into the grid row of the current item.
        /// </summary>
        private void txtGZB01_TextChanged(object sender, EventArgs ea)
        {
            // Grid rows are offset by one from the item index: item 0 is written to grid row 1,
            // column 1.
            gridPolozkyZbozi[IndexPoložkyZboží + 1, 1].Value = this.txtGZB01.Text;
            // Refits column 1 after each keystroke so the new text fits.
            gridPolozkyZbozi.AutoSizeColumn(1, 10);
        }

        /// <summary>
        /// Mirrors the goods description into column 2 of the current item's grid row, using the
        /// same row offset as txtGZB01_TextChanged.
        /// </summary>
        private void txtG04_TextChanged(object sender, EventArgs ea)
        {
            gridPolozkyZbozi[IndexPoložkyZboží + 1, 2].Value = this.txtG04.Text;
            gridPolozkyZbozi.AutoSizeColumn(2, 10);
        }

        /// <summary>
        /// Opens the subject-ID picker, fills the chosen ID and permit number, then moves focus
        /// past the departure-location group.
        /// </summary>
        private void txtIdSubjektu_Activate(object sender, EventArgs ea)
        {
            IdSubjektuSeznamForm f = new IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
            f.Icon = this.Icon;
            DialogResult dr = f.ShowDialog();
            // Taken back whatever the dialog result, so changes the user made to the lists inside
            // the dialog are kept even after Cancel.
            uživatelskéČíselníky = f.UživatelskéČíselníky;
            if (dr == DialogResult.OK)
            {
                this.txtIdSubjektu.Text = f.VybranéIdSubjektu;
                // A disabled permit field keeps its value and is not filled from the choice.
                if (this.txtZJP02.Enabled)
                {
                    this.txtZJP02.Text = f.VybranéČísloJednacíhoPovolení;
                }

                // Searches forward in tab order, starting after the group box.
                Control c = base.GetNextControl(this.grpUmisteniZboziPriOdjezdu, true);
                // Skips controls that are not tab stops or are disabled. If the end is reached, c
                // is null and focus stays where it is.
                while (c != null && (!c.TabStop || !c.Enabled))
                {
                    c = base.GetNextControl(c, true);
                }
                if (c != null)
                {
                    c.Focus();
                }
            }
            // Disposed only after all its selected values and lists have been read.
            f.Dispose();

        }

        /// <summary>
        /// Attached to txtH63. It opens the picker for approved codes and writes the chosen one
        /// into txtH63.
        /// </summary>
        private void txtH07_Activate(object sender, EventArgs ea)
        {
            KódSchválenéhoUZSeznamForm f = new KódSchválenéhoUZSeznamForm(Páťa,cis,uživatelskéČíselníky, true);
            f.Icon = this.Icon;
            DialogResult dr = f.ShowDialog();
            // As in txtIdSubjektu_Activate, the lists are copied back even when the dialog is
            // cancelled.
            uživatelskéČíselníky = f.UživatelskéČíselníky;
            if (dr == DialogResult.OK)
            {
                this.txtH63.Text = f.VybranýKódSchválenéhoUZ;
            }
            f.Dispose();
        }


        /// <summary>
        /// The editor's first button opens the MiniCIT catalogue seeded with the current code. Its
        /// second button opens the TARIC web page, and txtGZB01_KeyDown also reaches it through
        /// Ctrl+T.
        /// </summary>
        private void txtGZB01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (txtGZB01.Properties.Buttons[0] == e.Button)
            {
                // MiniCIT
                FormMiniCIT f = new FormMiniCIT(Páťa, cis, this.txtGZB01.Text);
                f.Icon = this.Icon;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Each returned value is applied only when it is not null, so a missing code
                    // or description keeps what the field already holds.
                    if (f.VybranéId != null)
                    {
                        this.txtGZB01.Text = f.VybranéId;
                    }
                    if (f.VybranaMJ != null)
                    {
                        // Any exception from setting the unit is swallowed, so the combo stays as
                        // it was and the rest of the values are still filled in.
                        try
                        {
                            this.cmbGMJ01.SelectedValue = f.VybranaMJ; ;
                        }
                        catch { ;}
                    }
                    else
                    {
                        // With no unit returned, the unit combo is reset to an empty value instead
                        // of keeping the old unit.
                        this.cmbGMJ01.SelectedValue = "";
                    }
                    if (f.VybranýPopis != null)
                    {
                        this.txtG04.Text = f.VybranýPopis;
                    }
                    // After a successful pick, focus moves to txtG06, the next value the user has
                    // to enter.
                    this.txtG06.Focus();
                }

            }
            else if (txtGZB01.Properties.Buttons[1] == e.Button)
            {

                // Starts Internet Explorer with the URL from the TaricURL app setting.
                System.Diagnostics.Process.Start("iexplore.exe", System.Configuration.ConfigurationSettings.AppSettings["TaricURL"]);
                // Web TARIC

            }
        }

        /// <summary>
        /// Appends the description that cis returns for the current goods code to the existing G04
        /// text, with no separator. "ABC" plus "XYZ" gives "ABCXYZ", and each click appends it
        /// again. The change also fires txtG04_TextChanged, which updates the grid.
        /// </summary>
        private void btnTZ_Click(object sender, EventArgs e)
        {

            this.txtG04.Text = this.txtG04.Text + cis.GetHSDescriptionTarzbozi(this.txtGZB01.Text);


        }

        /// <summary>
        /// Gives the goods-code editor a Ctrl+T shortcut; other keys are left for normal handling.
        /// </summary>
        private void txtGZB01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.T)
            {
                // Builds press arguments for Buttons[1], so the button handler takes its web-TARIC
                // branch exactly as if that button had been clicked.
                txtGZB01_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(txtGZB01.Properties.Buttons[1]));
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }

        }
    }
}
