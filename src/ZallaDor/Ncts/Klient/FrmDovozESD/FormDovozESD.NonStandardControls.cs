/*
 * Builds the form's non-standard editors in code and puts each one into its container in a single
 * pass. Each control is created, given a Name that matches its field, and configured with input
 * limits, drop-down widths and columns. It is then handed to ReplaceControl together with the
 * matching ...Master control and the Controls collection of the tab or group box it belongs to.
 * Each field holds its new instance only after SetNonStandardControls has run.
 */
using DevExpress.XtraEditors.Controls;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    public partial class FormDovozESD : PostLineBaseForm
    {
        /// <summary>
        /// Every block here follows the same order: create the control, assign its field, configure
        /// it, then call ReplaceControl. So by the time ReplaceControl sees a control, its name and
        /// limits are already set.
        /// </summary>
        private void SetNonStandardControls()
        {
            // This is an NctsButtonEdit rather than a plain ButtonEdit, and it allows 50
            // characters instead of the 250 used by the party name editors below.
            txtIdSubjektu = new NctsButtonEdit();
            txtIdSubjektu.EditValue = "";
            txtIdSubjektu.Name = "txtIdSubjektu";
            txtIdSubjektu.Properties.Properties.MaxLength = 50;
            ReplaceControl(IdSubjektuMaster, txtIdSubjektu, tabHlavicka.Controls);

            // The six ButtonEdit blocks are identical except for name and target. Each starts
            // empty, caps input at 250 characters and goes into a different group box. A change to
            // one limit has to be repeated in the others to keep them consistent.
            txtTNOTP01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTNOTP01.EditValue = "";
            txtTNOTP01.Name = "txtTNOTP01";
            txtTNOTP01.Properties.Properties.MaxLength = 250;
            ReplaceControl(TNOTP01Master, txtTNOTP01, grpTNOTP.Controls);

            txtTLODG01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTLODG01.EditValue = "";
            txtTLODG01.Name = "txtTLODG01";
            txtTLODG01.Properties.Properties.MaxLength = 250;
            ReplaceControl(TLODG01Master, txtTLODG01, grpDeklarant.Controls);

            txtTCE01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTCE01.EditValue = "";
            txtTCE01.Name = "txtTCE01";
            txtTCE01.Properties.Properties.MaxLength = 250;
            ReplaceControl(TCE01Master, txtTCE01, grpZucastnenyPrijemce.Controls);

            txtTCR01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTCR01.EditValue = "";
            txtTCR01.Name = "txtTCR01";
            txtTCR01.Properties.Properties.MaxLength = 250;
            ReplaceControl(TCR01Master, txtTCR01, grpZucastnenyOdesilatel.Controls);

            txtTCAR01 = new DevExpress.XtraEditors.ButtonEdit();
            txtTCAR01.EditValue = "";
            txtTCAR01.Name = "txtTCAR01";
            txtTCAR01.Properties.Properties.MaxLength = 250;
            ReplaceControl(TCAR01Master, txtTCAR01, grpTCAR.Controls);

            txtREP01N = new DevExpress.XtraEditors.ButtonEdit();
            txtREP01N.EditValue = "";
            txtREP01N.Name = "txtREP01N";
            txtREP01N.Properties.Properties.MaxLength = 250;
            ReplaceControl(REP01NMaster, txtREP01N, grpZastupce.Controls);

            // Unlike the combos after it, cmbH17H leaves DataSource, DisplayMember, ValueMember
            // and SelectedValue at whatever NewCombo sets by default. The numeric arguments 50 and
            // 150 add up to 200, which is below its DropDownWidth of 238.
            cmbH17H = new NewCombo();
            cmbH17H.Name = "cmbH17H";
            cmbH17H.DropDownWidth = 238;
            cmbH17H.PřidejSloupec("DRUDO", 50, "Kód");
            cmbH17H.PřidejSloupec("POPIS2", 150, "Popis");
            ReplaceControl(H17HMaster, cmbH17H, tabHlavicka.Controls);

            cmbTNOTP05 = new NewCombo();
            // Each country combo first clears its data source, display member, selected value and
            // value member. It then adds the same two ZEME and POPIS columns and gets a
            // DropDownWidth of 200. The numeric arguments 30 and 150 add up to 180.
            cmbTNOTP05.DataSource = null;
            cmbTNOTP05.DisplayMember = "";
            cmbTNOTP05.DropDownWidth = 200;
            cmbTNOTP05.Name = "cmbTNOTP05";
            cmbTNOTP05.SelectedValue = null;
            cmbTNOTP05.ValueMember = "";
            cmbTNOTP05.PřidejSloupec("ZEME", 30, "Kód");
            cmbTNOTP05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(TNOTP05Master, cmbTNOTP05, grpTNOTP.Controls);

            cmbTLODG05 = new NewCombo();
            cmbTLODG05.DataSource = null;
            cmbTLODG05.DisplayMember = "";
            cmbTLODG05.DropDownWidth = 200;
            cmbTLODG05.Name = "cmbTLODG05";
            cmbTLODG05.SelectedValue = null;
            cmbTLODG05.ValueMember = "";
            cmbTLODG05.PřidejSloupec("ZEME", 30, "Kód");
            cmbTLODG05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(TLODG05Master, cmbTLODG05, grpDeklarant.Controls);


            // The blank lines are only spacing. This block matches the other country combos and
            // differs only in name and target group.
            cmbREP05N = new NewCombo();
            cmbREP05N.DataSource = null;
            cmbREP05N.DisplayMember = "";
            cmbREP05N.DropDownWidth = 200;
            cmbREP05N.Name = "cmbREP05N";
            cmbREP05N.SelectedValue = null;
            cmbREP05N.ValueMember = "";
            cmbREP05N.PřidejSloupec("ZEME", 30, "Kód");
            cmbREP05N.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(REP05NMaster, cmbREP05N, grpZastupce.Controls);

            cmbTCR05 = new NewCombo();
            cmbTCR05.DataSource = null;
            cmbTCR05.DisplayMember = "";
            cmbTCR05.DropDownWidth = 200;
            cmbTCR05.Name = "cmbTCR05";
            cmbTCR05.SelectedValue = null;
            cmbTCR05.ValueMember = "";
            cmbTCR05.PřidejSloupec("ZEME", 30, "Kód");
            cmbTCR05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(TCR05Master, cmbTCR05, grpZucastnenyOdesilatel.Controls);


            cmbTCE05 = new NewCombo();
            cmbTCE05.DataSource = null;
            cmbTCE05.DisplayMember = "";
            cmbTCE05.DropDownWidth = 200;
            cmbTCE05.Name = "cmbTCE05";
            cmbTCE05.SelectedValue = null;
            cmbTCE05.ValueMember = "";
            cmbTCE05.PřidejSloupec("ZEME", 30, "Kód");
            cmbTCE05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(TCE05Master, cmbTCE05, grpZucastnenyPrijemce.Controls);

            cmbTCAR05 = new NewCombo();
            cmbTCAR05.DataSource = null;
            cmbTCAR05.DisplayMember = "";
            cmbTCAR05.DropDownWidth = 200;
            cmbTCAR05.Name = "cmbTCAR05";
            cmbTCAR05.SelectedValue = null;
            cmbTCAR05.ValueMember = "";
            cmbTCAR05.PřidejSloupec("ZEME", 30, "Kód");
            cmbTCAR05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl( TCAR05Master, cmbTCAR05, grpTCAR.Controls);

            cmbDOPRH02 = new NewCombo();
            cmbDOPRH02.DataSource = null;
            cmbDOPRH02.DisplayMember = "";
            cmbDOPRH02.DropDownWidth = 200;
            cmbDOPRH02.Name = "cmbDOPRH02";
            cmbDOPRH02.SelectedValue = null;
            cmbDOPRH02.ValueMember = "";
            cmbDOPRH02.PřidejSloupec("ZEME", 30, "Kód");
            cmbDOPRH02.PřidejSloupec("POPIS", 150, "Popis");
            // Unlike the other country combos, this one is placed directly on tabHlavicka rather
            // than in a group box.
            ReplaceControl(DOPRH02Master, cmbDOPRH02, tabHlavicka.Controls);

            // Both customs office combos, cmbCOLODG01 and cmbCOFE01, get three columns whose
            // numeric arguments add up to 50 + 150 + 150 = 350. They are given a DropDownWidth of
            // 450 and both go into grpCelniUrady.
            cmbCOLODG01 = new NewCombo();
            cmbCOLODG01.DataSource = null;
            cmbCOLODG01.DisplayMember = "";
            cmbCOLODG01.DropDownWidth = 450;
            cmbCOLODG01.Name = "cmbCOLODG01";
            cmbCOLODG01.SelectedValue = null;
            cmbCOLODG01.ValueMember = "";
            cmbCOLODG01.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbCOLODG01.PřidejSloupec("POPIS", 150, "Název CÚ");
            cmbCOLODG01.PřidejSloupec("ULICE", 150, "Ulice");
            ReplaceControl(COLODG01Master, cmbCOLODG01, grpCelniUrady.Controls);

            cmbCOFE01 = new NewCombo();
            cmbCOFE01.DataSource = null;
            cmbCOFE01.DisplayMember = "";
            cmbCOFE01.DropDownWidth = 450;
            cmbCOFE01.Name = "cmbCOFE01";
            cmbCOFE01.SelectedValue = null;
            cmbCOFE01.ValueMember = "";
            cmbCOFE01.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbCOFE01.PřidejSloupec("POPIS", 150, "Název CÚ");
            cmbCOFE01.PřidejSloupec("ULICE", 150, "Ulice");
            ReplaceControl(COFE01Master, cmbCOFE01, grpCelniUrady.Controls);


            //GZB01
            txtGZB01 = new NctsButtonEdit();
            txtGZB01.EditValue = "";
            txtGZB01.Name = "txtGZB01";
            // This editor accepts at most 8 characters, far fewer than the other text editors in
            // this method.
            txtGZB01.Properties.Properties.MaxLength = 8;
            // A Glyph button is appended after whatever buttons NctsButtonEdit already has.
            // Buttons[1] refers to this new button only if exactly one button exists beforehand.
            // With any other count, the image and width settings would land on a different button.
            txtGZB01.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
            txtGZB01.Properties.Buttons[1].Image = imgInternetExplorer;
            txtGZB01.Properties.Buttons[1].Width = 12;
            // In DevExpress, turning AutoHeight off stops the editor from sizing its height to its
            // font, so the height can be set explicitly.
            txtGZB01.Properties.AutoHeight = false;
            ReplaceControl(GZB01Master, txtGZB01, tabZbozi.Controls);


            // cmbH12, cmbH13 and cmbG41 share the same pattern: DropDownWidth 450 and two columns
            // whose numeric arguments add up to 30 + 250 = 280. Only the first column key differs,
            // UKAZVOKO here and PLATPRE for the other two.
            cmbH12 = new NewCombo();
            cmbH12.DataSource = null;
            cmbH12.DisplayMember = "";
            cmbH12.DropDownWidth = 450;
            cmbH12.Name = "cmbH12";
            cmbH12.SelectedValue = null;
            cmbH12.ValueMember = "";
            cmbH12.PřidejSloupec("UKAZVOKO", 30, "Kód");
            cmbH12.PřidejSloupec("POPIS", 250, "Popis");
            // The Master argument here is cmbH12Master, unlike the ...Master names without the cmb
            // prefix used above. Any rename must follow the name as it stands.
            ReplaceControl(cmbH12Master, cmbH12, tabHlavicka.Controls);

            cmbH13 = new NewCombo();
            cmbH13.DataSource = null;
            cmbH13.DisplayMember = "";
            cmbH13.DropDownWidth = 450;
            cmbH13.Name = "cmbH13";
            cmbH13.SelectedValue = null;
            cmbH13.ValueMember = "";
            cmbH13.PřidejSloupec("PLATPRE", 30, "Kód");
            cmbH13.PřidejSloupec("POPIS", 250, "Popis");
            ReplaceControl(cmbH13Master, cmbH13, tabHlavicka.Controls);

            // cmbG41 repeats cmbH13's PLATPRE and POPIS columns but is placed on tabZbozi instead
            // of tabHlavicka.
            cmbG41 = new NewCombo();
            cmbG41.DataSource = null;
            cmbG41.DisplayMember = "";
            cmbG41.DropDownWidth = 450;
            cmbG41.Name = "cmbG41";
            cmbG41.SelectedValue = null;
            cmbG41.ValueMember = "";
            cmbG41.PřidejSloupec("PLATPRE", 30, "Kód");
            cmbG41.PřidejSloupec("POPIS", 250, "Popis");
            // This is the last control created, so every field assigned in this method is set once
            // this call returns.
            ReplaceControl(cmbG41Master, cmbG41, tabZbozi.Controls);



        }
    }
}
