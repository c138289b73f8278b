/*
 * Edits one import document, held in dovozSVP, through a fixed-size dialog with three tabs:
 * header, persons and goods. Each constructor builds or parses the document and calls
 * InitializeComponent. PostInitializeComponents then swaps the designer placeholders for runtime
 * editors, and events and combo sources are attached before UpdateControls copies the document
 * into the controls. UpdatedovozSVP copies the controls back and recomputes the totals. The goods
 * tab shows one item at a time, chosen by IndexPoložkyZboží, with that item's packages and
 * documents in two side grids. Uložit saves through the connection in Páťa, and both this form's
 * Closing and the main window's Closing compare the serialized document with the snapshot in
 * obsahDokladu before asking about changes.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Drawing;
using System.Configuration;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Data.OleDb;
using System.Resources;
using System.Reflection;

using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmDovozESD;
using FormPredlozenyDoklad = ZallaDor.Ncts.Klient.FrmDovozCP.FormPredlozenyDoklad;

using ZallaDor.Ncts.Klient;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;
using NctsButtonEdit = ZallaDor.Ncts.Klient.FrmTcpVydane.NctsButtonEdit;

namespace ZallaDor.Ncts.Klient.FrmDovozSVP
{
    /// <summary>
    /// Summary description for containing form code.
    /// </summary>
    public class FormDovozSVP : ZallaDor.CommonForms.PostLineBaseForm
    {

        #region Controls definition
		/// <summary>
		/// Designer-created controls. Several editor fields in this list (txtVLA01, txtUKL01,
		/// txtG02 and the NewCombo fields) are not created by InitializeComponent but by
		/// SetNonStandardControls, which runs right after it.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyPridat;
        private DevExpress.XtraEditors.SimpleButton btnNakladoveKusyUpravit;
        private DevExpress.XtraEditors.SimpleButton btnZavrit;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnPolozkyZboziPridat;
        private DevExpress.XtraEditors.SimpleButton btnPredlozeneDokladyOdebrat;
        private DevExpress.XtraEditors.SimpleButton btnPredlozeneDokladyPridat;
        private DevExpress.XtraEditors.SimpleButton btnPredlozeneDokladyUpravit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnZbozovyKod;
        /// <summary>
        /// Read-only grid bound to dtGP. Its rows follow the GP list of the item at
        /// IndexPoložkyZboží, and its CurrentRowIndex doubles as an index into that list.
        /// </summary>
        private NakladoveKusyGrid gridNakladoveKusy;
        /// <summary>
        /// Read-only grid whose DataSource each constructor sets to TempTables.PredlozeneDoklady
        /// after InitializeComponent. Its row order equals the GPD list of the shown item.
        /// </summary>
        private PredlozeneDokladyGrid gridPredlozeneDoklady;
        private DevExpress.XtraEditors.GroupControl grpUKL;
		private DevExpress.XtraEditors.GroupControl grpDRZ;
		private DevExpress.XtraEditors.LabelControl lblHlavniPovinnyMesto;
		private DevExpress.XtraEditors.LabelControl lblHlavniPovinnyNazevJmeno;
		private DevExpress.XtraEditors.LabelControl lblHlavniPovinnyPSC;
		private DevExpress.XtraEditors.LabelControl lblHlavniPovinnyStat;
		private DevExpress.XtraEditors.LabelControl lblHlavniPovinnyTIN;
		private DevExpress.XtraEditors.LabelControl lblHlavniPovinnyUlice;
		private DevExpress.XtraEditors.LabelControl lblHrubaHmotnost;
		private DevExpress.XtraEditors.LabelControl lblNazev;
		private DevExpress.XtraEditors.LabelControl lblPoznamka;
		private DevExpress.XtraEditors.LabelControl lblTextoveOznaceni;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelMesto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelNazevJmeno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelPSC;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelStat;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelUlice;
        private DevExpress.XtraEditors.LabelControl lblDRZ07;
        private DevExpress.XtraEditors.LabelControl lblPolozkyZbozi;
        /// <summary>
        /// Customs office combo, built in SetNonStandardControls and bound to the "celu_exp" table
        /// in BindCombos. Its selected value becomes CO01.
        /// </summary>
        private NewCombo cmbCO01;
        private NewCombo cmbH09;
        private NewCombo cmbUKL05;
        private NewCombo cmbVLA05;
        private NewCombo cmbTRAN01;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabHlavicka;
		private DevExpress.XtraTab.XtraTabPage tabOsoby;
		private DevExpress.XtraTab.XtraTabPage tabZbozi;
        /// <summary>
        /// Tariff code editor built in SetNonStandardControls with two buttons. Index 0 opens the
        /// code picker and index 1 opens the browser.
        /// </summary>
        private NctsButtonEdit txtG02;
        private DevExpress.XtraEditors.MemoEdit txtG04;
        private DevExpress.XtraEditors.TextEdit txtG06;
        private DevExpress.XtraEditors.TextEdit txtNazev;
        private DevExpress.XtraEditors.MemoEdit txtPoznamka;
        private DevExpress.XtraEditors.TextEdit txtDRZ07;
        /// <summary>
        /// Depositor name editor. Its runtime Name is "txtTCR01", and its button or Ctrl+Enter
        /// opens the address book with "UKL".
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtUKL01;
        private DevExpress.XtraEditors.TextEdit txtUKL02;
        private DevExpress.XtraEditors.TextEdit txtUKL03;
        private DevExpress.XtraEditors.TextEdit txtUKL04;
        private DevExpress.XtraEditors.TextEdit txtUKL07;
        /// <summary>
        /// Owner name editor. Its runtime Name is "txtTNOTP01", and its button or Ctrl+Enter opens
        /// the address book with "VLA".
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtVLA01;
        /// <summary>
        /// Table style of the packages grid. MappingName "dtGP" ties it to the dtGP table, and its
        /// four columns show GP03, GP05, GP01 and GP04 in that display order.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        /// <summary>
        /// Table style of the documents grid. Its two columns map "Druh" and "Oznaceni", the
        /// columns that UpdateGridPredlozeneDoklady fills.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
		/// <summary>
		/// Placeholder only. SetNonStandardControls removes and disposes it, and after that this
		/// field still points at the disposed control.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit UKL05Master;
        private DevExpress.XtraEditors.TextEdit UKL01Master;
        private DevExpress.XtraEditors.LabelControl label20;
		/// <summary>
		/// Reads images from Graphicx.dll. Each constructor creates it before InitializeComponent,
		/// so the image is ready for SetNonStandardControls.
		/// </summary>
		private System.Resources.ResourceManager rm;

        #endregion

        /// <summary>
        /// Swaps a designer placeholder TextEdit for an editor built in code. This overload takes a
        /// NewCombo.
        /// </summary>
        private void ReplaceControl(
            DevExpress.XtraEditors.TextEdit onformcontrol, 
            ZallaDor.Ncts.Klient.Frm.NewCombo onmemorycontrol, 
            Control.ControlCollection col)
        {
            // Copies size, position and tab order so the runtime editor takes the designer
            // placeholder's slot; the placeholder is removed from its container and disposed.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            // Only size, location and tab index carry over. Other placeholder settings, such as
            // CharacterCasing.Upper or MaxLength, stay behind unless the caller sets them on the
            // new editor. The new editor is added at the end of the container's collection.
            col.Add(onmemorycontrol);
            // The placeholder fields still refer to the disposed controls, and this form does not
            // read them again after the swap.
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Same swap as the overload above, for an NctsButtonEdit.
        /// </summary>
        private void ReplaceControl(
            DevExpress.XtraEditors.TextEdit onformcontrol,
            NctsButtonEdit onmemorycontrol,
            Control.ControlCollection col)
        {
            // The steps are the same as in the NewCombo overload. Only the type of the new editor
            // differs, and the compiler picks the overload by that argument type.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Same swap as the overload above, for a plain ButtonEdit.
        /// </summary>
        private void ReplaceControl(
            DevExpress.XtraEditors.TextEdit onformcontrol,
            DevExpress.XtraEditors.ButtonEdit onmemorycontrol,
            Control.ControlCollection col)
        {
            // Used for the owner and depositor name editors, which are plain ButtonEdit controls.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Builds the editors the designer cannot host and puts each one where its *Master
        /// placeholder sits. It must run after InitializeComponent, because it reads the
        /// placeholders' layout and the group and tab containers.
        /// </summary>
        private void SetNonStandardControls()
        {
            // Subject id editor for the header tab. BindEvents later hooks its Activate event,
            // which opens the subject list dialog.
            txtIdSubjektu = new NctsButtonEdit();
            txtIdSubjektu.EditValue = "";
            txtIdSubjektu.Name = "txtIdSubjektu";
            // 50 matches the MaxLength of IdSubjektuMaster, because ReplaceControl does not copy
            // it.
            txtIdSubjektu.Properties.MaxLength = 50;
            ReplaceControl(IdSubjektuMaster, txtIdSubjektu, tabHlavicka.Controls);

            // Placed in grpVLA on the persons tab. This is the owner name field, filled by hand or
            // from the address book.
            txtVLA01 = new DevExpress.XtraEditors.ButtonEdit();
            txtVLA01.EditValue = "";
			// This name, not the field name, is what txtAdresa_KeyDown switches on. Renaming it
			// stops Ctrl+Enter from opening the address book for the owner.
			txtVLA01.Name = "txtTNOTP01";
			// 250 matches VLA01Master. The placeholder's upper-case setting is not repeated here,
			// so the name keeps the case the user types.
			txtVLA01.Properties.MaxLength=250;
            ReplaceControl(VLA01Master, txtVLA01, grpVLA.Controls);

            // Placed in grpUKL on the persons tab. This is the depositor name field.
            txtUKL01 = new DevExpress.XtraEditors.ButtonEdit();
            txtUKL01.EditValue = "";
			txtUKL01.Name = "txtTCR01";
			// Matched by name in txtAdresa_KeyDown, the same way as txtTNOTP01.
			txtUKL01.Properties.MaxLength=250;
            ReplaceControl(UKL01Master, txtUKL01, grpUKL.Controls);

            // DataSource stays null until BindCombos, which every constructor calls after this
            // method.
            cmbVLA05 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            cmbVLA05.DataSource = null;
			cmbVLA05.DisplayMember = "";
			// A 200-pixel drop-down fits the two columns added next, which are 30 + 150 = 180
			// pixels wide.
			cmbVLA05.DropDownWidth = 200;
			// This runtime name is not matched by the switch in txtAdresa_KeyDown. Only the two
			// name editors are.
			cmbVLA05.Name = "cmbTNOTP05";
			cmbVLA05.SelectedValue = null;
			cmbVLA05.ValueMember = "";
            // Column names must match the columns of the "zeme_v" table that BindCombos attaches.
            cmbVLA05.PřidejSloupec("ZEME", 30, "Kód");
            cmbVLA05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(VLA05Master, cmbVLA05, grpVLA.Controls);

            // Depositor country combo. It has the same setup as cmbVLA05 but sits in grpUKL.
            cmbUKL05 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            cmbUKL05.DataSource = null;
			cmbUKL05.DisplayMember = "";
			cmbUKL05.DropDownWidth = 200;
			cmbUKL05.Name = "cmbTCR05";
			cmbUKL05.SelectedValue = null;
			cmbUKL05.ValueMember = "";
            cmbUKL05.PřidejSloupec("ZEME", 30, "Kód");
            cmbUKL05.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(UKL05Master, cmbUKL05, grpUKL.Controls);

            // Country of dispatch combo on the header tab, with the same two country columns. Its
            // value becomes H09.
            cmbH09 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            cmbH09.DataSource = null;
			cmbH09.DisplayMember = "";
			cmbH09.DropDownWidth = 200;
			cmbH09.Name = "cmbH09";
			cmbH09.SelectedValue = null;
			cmbH09.ValueMember = "";
            cmbH09.PřidejSloupec("ZEME", 30, "Kód");
            cmbH09.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(H09Master, cmbH09, tabHlavicka.Controls);

            // Customs office combo. Its drop-down is 450 pixels wide for three columns that take
            // 50 + 150 + 150 = 350 pixels.
            cmbCO01 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            cmbCO01.DataSource = null;
			cmbCO01.DisplayMember = "";
			cmbCO01.DropDownWidth = 450;
			cmbCO01.Name = "cmbCOLODG01";
			cmbCO01.SelectedValue = null;
			cmbCO01.ValueMember = "";
            // These columns come from the "celu_exp" table bound in BindCombos.
            cmbCO01.PřidejSloupec("CELU", 50, "Číslo CÚ");
            cmbCO01.PřidejSloupec("POPIS", 150, "Název CÚ");
            cmbCO01.PřidejSloupec("ULICE", 150, "Ulice");
            ReplaceControl(CO01Master, cmbCO01, tabHlavicka.Controls);

            // "txtGZB01" is only the control name. Every handler in this form reaches this editor
            // through the txtG02 field.
            txtG02 = new NctsButtonEdit();
			txtG02.EditValue = "";
			txtG02.Name = "txtGZB01";
			txtG02.Properties.MaxLength=10;
			// This adds a second button at index 1, after the default one at index 0.
			// txtG02_ButtonClick and the Ctrl+T shortcut tell the buttons apart by these indexes.
			txtG02.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
			// imgInternetExplorer must be loaded before this method runs, which is why the
			// constructors fill it before calling InitializeComponent.
			txtG02.Properties.Buttons[1].Image = imgInternetExplorer;
			txtG02.Properties.Buttons[1].Width = 12;
			// With AutoHeight off, the editor keeps the height copied from G02Master instead of
			// sizing itself to its content.
			txtG02.Properties.AutoHeight = false;
            ReplaceControl(G02Master, txtG02, tabZbozi.Controls);

            // Currency combo inside grpUdajeOTransakci. Its Validated and LostFocus events fill
            // the exchange rate field txtTRAN03.
            cmbTRAN01 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            cmbTRAN01.DataSource = null;
			cmbTRAN01.DisplayMember = "";
			cmbTRAN01.DropDownWidth = 450;
			cmbTRAN01.Name = "cmbTRAN01";
			cmbTRAN01.SelectedValue = null;
			cmbTRAN01.ValueMember = "";
            // Column names must match the "mena" table bound in BindCombos.
            cmbTRAN01.PřidejSloupec("MENA", 30, "Kód");
            cmbTRAN01.PřidejSloupec("POPIS", 150, "Popis");
            ReplaceControl(TRAN01Master, cmbTRAN01, grpUdajeOTransakci.Controls);
        }

        /// <summary>
        /// Lays out the form. A 776x603 tab control holds the Hlavička, Osoby and Zboží pages above
        /// the Uložit and Zavřít buttons. It also creates the *Master placeholders that
        /// SetNonStandardControls replaces and the packages grid bound to dtGP inside dsGridsData,
        /// and it hooks Load and FormClosed. Storno, Kontrola and the "..." goods code button start
        /// hidden. cmbGU01 is created here again, replacing the instance from its field
        /// initializer, and is not added to any container. KeyPreview is on, so the form-level
        /// KeyDown handler sees shortcuts before the focused editor does.
        /// </summary>
        private void InitializeComponent() {
            this.btnNakladoveKusyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakladoveKusyUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
			this.btnPolozkyZboziOdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.btnPolozkyZboziPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPredlozeneDokladyOdebrat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPredlozeneDokladyPridat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPredlozeneDokladyUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZbozovyKod = new DevExpress.XtraEditors.SimpleButton();
			this.grpVLA = new DevExpress.XtraEditors.GroupControl();
			this.lblHlavniPovinnyMesto = new DevExpress.XtraEditors.LabelControl();
			this.lblHlavniPovinnyNazevJmeno = new DevExpress.XtraEditors.LabelControl();
			this.lblHlavniPovinnyPSC = new DevExpress.XtraEditors.LabelControl();
			this.lblHlavniPovinnyStat = new DevExpress.XtraEditors.LabelControl();
			this.lblHlavniPovinnyTIN = new DevExpress.XtraEditors.LabelControl();
			this.lblHlavniPovinnyUlice = new DevExpress.XtraEditors.LabelControl();
            this.VLA05Master = new DevExpress.XtraEditors.TextEdit();
            this.VLA01Master = new DevExpress.XtraEditors.TextEdit();
            this.txtVLA02 = new DevExpress.XtraEditors.TextEdit();
            this.txtVLA03 = new DevExpress.XtraEditors.TextEdit();
            this.txtVLA04 = new DevExpress.XtraEditors.TextEdit();
            this.txtVLA07 = new DevExpress.XtraEditors.TextEdit();
            this.grpUKL = new DevExpress.XtraEditors.GroupControl();
            this.UKL05Master = new DevExpress.XtraEditors.TextEdit();
            this.UKL01Master = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyOdesilatelMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelPSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelTIN = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtUKL02 = new DevExpress.XtraEditors.TextEdit();
            this.txtUKL03 = new DevExpress.XtraEditors.TextEdit();
            this.txtUKL04 = new DevExpress.XtraEditors.TextEdit();
            this.txtUKL07 = new DevExpress.XtraEditors.TextEdit();
            this.grpDRZ = new DevExpress.XtraEditors.GroupControl();
            this.lblDRZ07 = new DevExpress.XtraEditors.LabelControl();
            this.txtDRZ07 = new DevExpress.XtraEditors.TextEdit();
			this.lblHrubaHmotnost = new DevExpress.XtraEditors.LabelControl();
			this.lblNazev = new DevExpress.XtraEditors.LabelControl();
			this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
			this.lblTextoveOznaceni = new DevExpress.XtraEditors.LabelControl();
            this.lblPolozkyZbozi = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
            this.lblSVP02 = new DevExpress.XtraEditors.LabelControl();
            this.txtSVP02 = new DevExpress.XtraEditors.TextEdit();
            this.grpUdajeOTransakci = new DevExpress.XtraEditors.GroupControl();
            this.lblTRAN02 = new DevExpress.XtraEditors.LabelControl();
            this.txtTRAN02 = new DevExpress.XtraEditors.TextEdit();
            this.lblTRAN03 = new DevExpress.XtraEditors.LabelControl();
            this.txtTRAN03 = new DevExpress.XtraEditors.TextEdit();
            this.TRAN01Master = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.txtH16 = new DevExpress.XtraEditors.TextEdit();
            this.lblH09 = new DevExpress.XtraEditors.LabelControl();
            this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.CO01Master = new DevExpress.XtraEditors.TextEdit();
            this.lblCO01 = new DevExpress.XtraEditors.LabelControl();
            this.H09Master = new DevExpress.XtraEditors.TextEdit();
            this.lblH016 = new DevExpress.XtraEditors.LabelControl();
            this.lblH03 = new DevExpress.XtraEditors.LabelControl();
            this.txtH03 = new DevExpress.XtraEditors.TextEdit();
            this.txtH06 = new DevExpress.XtraEditors.TextEdit();
            this.lblH06 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazev = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.tabOsoby = new DevExpress.XtraTab.XtraTabPage();
            this.tabZbozi = new DevExpress.XtraTab.XtraTabPage();
            this.txtG13 = new DevExpress.XtraEditors.TextEdit();
            this.lblG13 = new DevExpress.XtraEditors.LabelControl();
            this.gridPolozkyZbozi = new ZallaDor.Ncts.Klient.NctsSourceGrid();
            this.lblG02Mj = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.G02Master = new DevExpress.XtraEditors.TextEdit();
            this.gridNakladoveKusy = new ZallaDor.Ncts.Klient.FrmDovozESD.NakladoveKusyGrid();
            this.dtGP = new System.Data.DataTable();
            this.GP01 = new System.Data.DataColumn();
            this.GP03 = new System.Data.DataColumn();
            this.GP04 = new System.Data.DataColumn();
            this.GP05 = new System.Data.DataColumn();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.gridPredlozeneDoklady = new ZallaDor.Ncts.Klient.FrmDovozESD.PredlozeneDokladyGrid();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtG04 = new DevExpress.XtraEditors.MemoEdit();
            this.txtG06 = new DevExpress.XtraEditors.TextEdit();
            this.cmbGU01 = new ZallaDor.Ncts.Klient.FrmDovozESD.NctsCombo();
            this.errProvider = new System.Windows.Forms.ErrorProvider();
            this.dsGridsData = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grpVLA)).BeginInit();
            this.grpVLA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VLA05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VLA01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUKL)).BeginInit();
            this.grpUKL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UKL05Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UKL01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDRZ)).BeginInit();
            this.grpDRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDRZ07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabHlavicka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSVP02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUdajeOTransakci)).BeginInit();
            this.grpUdajeOTransakci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRAN02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRAN03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRAN01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CO01Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H09Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            this.tabOsoby.SuspendLayout();
            this.tabZbozi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtG13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.G02Master.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPredlozeneDoklady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNakladoveKusyOdebrat
            // 
            this.btnNakladoveKusyOdebrat.Location = new System.Drawing.Point(712, 25);
            this.btnNakladoveKusyOdebrat.Name = "btnNakladoveKusyOdebrat";
            this.btnNakladoveKusyOdebrat.Size = new System.Drawing.Size(48, 21);
            this.btnNakladoveKusyOdebrat.TabIndex = 6;
            this.btnNakladoveKusyOdebrat.Text = "-";
            // 
            // btnNakladoveKusyPridat
            // 
            this.btnNakladoveKusyPridat.Location = new System.Drawing.Point(712, 3);
            this.btnNakladoveKusyPridat.Name = "btnNakladoveKusyPridat";
            this.btnNakladoveKusyPridat.Size = new System.Drawing.Size(48, 22);
            this.btnNakladoveKusyPridat.TabIndex = 5;
            this.btnNakladoveKusyPridat.Text = "+";
            // 
            // btnNakladoveKusyUpravit
            // 
            this.btnNakladoveKusyUpravit.Location = new System.Drawing.Point(712, 46);
            this.btnNakladoveKusyUpravit.Name = "btnNakladoveKusyUpravit";
            this.btnNakladoveKusyUpravit.Size = new System.Drawing.Size(48, 22);
            this.btnNakladoveKusyUpravit.TabIndex = 7;
            this.btnNakladoveKusyUpravit.Text = "Upravit";
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(688, 608);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(64, 25);
            this.btnZavrit.TabIndex = 3;
            this.btnZavrit.Text = "Zavřít";
            // 
            // btnPolozkyZboziOdebrat
            // 
            this.btnPolozkyZboziOdebrat.Location = new System.Drawing.Point(372, 430);
            this.btnPolozkyZboziOdebrat.Name = "btnPolozkyZboziOdebrat";
            this.btnPolozkyZboziOdebrat.Size = new System.Drawing.Size(80, 22);
            this.btnPolozkyZboziOdebrat.TabIndex = 14;
            this.btnPolozkyZboziOdebrat.Text = "-";
            // 
            // btnPolozkyZboziPridat
            // 
            this.btnPolozkyZboziPridat.Location = new System.Drawing.Point(292, 430);
            this.btnPolozkyZboziPridat.Name = "btnPolozkyZboziPridat";
            this.btnPolozkyZboziPridat.Size = new System.Drawing.Size(80, 22);
            this.btnPolozkyZboziPridat.TabIndex = 13;
            this.btnPolozkyZboziPridat.Text = "+";
            // 
            // btnPredlozeneDokladyOdebrat
            // 
            this.btnPredlozeneDokladyOdebrat.Location = new System.Drawing.Point(712, 235);
            this.btnPredlozeneDokladyOdebrat.Name = "btnPredlozeneDokladyOdebrat";
            this.btnPredlozeneDokladyOdebrat.Size = new System.Drawing.Size(48, 22);
            this.btnPredlozeneDokladyOdebrat.TabIndex = 10;
            this.btnPredlozeneDokladyOdebrat.Text = "-";
            // 
            // btnPredlozeneDokladyPridat
            // 
            this.btnPredlozeneDokladyPridat.Location = new System.Drawing.Point(712, 214);
            this.btnPredlozeneDokladyPridat.Name = "btnPredlozeneDokladyPridat";
            this.btnPredlozeneDokladyPridat.Size = new System.Drawing.Size(48, 21);
            this.btnPredlozeneDokladyPridat.TabIndex = 9;
            this.btnPredlozeneDokladyPridat.Text = "+";
            // 
            // btnPredlozeneDokladyUpravit
            // 
            this.btnPredlozeneDokladyUpravit.Location = new System.Drawing.Point(712, 257);
            this.btnPredlozeneDokladyUpravit.Name = "btnPredlozeneDokladyUpravit";
            this.btnPredlozeneDokladyUpravit.Size = new System.Drawing.Size(48, 21);
            this.btnPredlozeneDokladyUpravit.TabIndex = 11;
            this.btnPredlozeneDokladyUpravit.Text = "Upravit";
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(448, 608);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 0;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Visible = false;
            // 
            // btnKontrola
            // 
            this.btnKontrola.Location = new System.Drawing.Point(528, 608);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 1;
            this.btnKontrola.Text = "Kontrola";
            this.btnKontrola.Visible = false;
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(608, 608);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 2;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnZbozovyKod
            // 
            this.btnZbozovyKod.Location = new System.Drawing.Point(209, 10);
            this.btnZbozovyKod.Name = "btnZbozovyKod";
            this.btnZbozovyKod.Size = new System.Drawing.Size(22, 21);
            this.btnZbozovyKod.TabIndex = 15;
            this.btnZbozovyKod.Text = "...";
            this.btnZbozovyKod.Visible = false;
            // 
            // grpVLA
            // 
            this.grpVLA.Controls.Add(this.lblHlavniPovinnyMesto);
            this.grpVLA.Controls.Add(this.lblHlavniPovinnyNazevJmeno);
            this.grpVLA.Controls.Add(this.lblHlavniPovinnyPSC);
            this.grpVLA.Controls.Add(this.lblHlavniPovinnyStat);
            this.grpVLA.Controls.Add(this.lblHlavniPovinnyTIN);
            this.grpVLA.Controls.Add(this.lblHlavniPovinnyUlice);
            this.grpVLA.Controls.Add(this.VLA05Master);
            this.grpVLA.Controls.Add(this.VLA01Master);
            this.grpVLA.Controls.Add(this.txtVLA02);
            this.grpVLA.Controls.Add(this.txtVLA03);
            this.grpVLA.Controls.Add(this.txtVLA04);
            this.grpVLA.Controls.Add(this.txtVLA07);
            this.grpVLA.Location = new System.Drawing.Point(392, 1);
            this.grpVLA.Name = "grpVLA";
            this.grpVLA.Size = new System.Drawing.Size(352, 154);
            this.grpVLA.TabIndex = 2;
            this.grpVLA.Text = "Vlastník:";
            // 
            // lblHlavniPovinnyMesto
            // 
            this.lblHlavniPovinnyMesto.Location = new System.Drawing.Point(16, 91);
            this.lblHlavniPovinnyMesto.Name = "lblHlavniPovinnyMesto";
            this.lblHlavniPovinnyMesto.Size = new System.Drawing.Size(29, 13);
            this.lblHlavniPovinnyMesto.TabIndex = 50;
            this.lblHlavniPovinnyMesto.Text = "Město";
            // 
            // lblHlavniPovinnyNazevJmeno
            // 
            this.lblHlavniPovinnyNazevJmeno.Location = new System.Drawing.Point(16, 28);
            this.lblHlavniPovinnyNazevJmeno.Name = "lblHlavniPovinnyNazevJmeno";
            this.lblHlavniPovinnyNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblHlavniPovinnyNazevJmeno.TabIndex = 50;
            this.lblHlavniPovinnyNazevJmeno.Text = "Název / Jméno";
            // 
            // lblHlavniPovinnyPSC
            // 
            this.lblHlavniPovinnyPSC.Location = new System.Drawing.Point(16, 112);
            this.lblHlavniPovinnyPSC.Name = "lblHlavniPovinnyPSC";
            this.lblHlavniPovinnyPSC.Size = new System.Drawing.Size(19, 13);
            this.lblHlavniPovinnyPSC.TabIndex = 50;
            this.lblHlavniPovinnyPSC.Text = "PSČ";
            // 
            // lblHlavniPovinnyStat
            // 
            this.lblHlavniPovinnyStat.Location = new System.Drawing.Point(16, 133);
            this.lblHlavniPovinnyStat.Name = "lblHlavniPovinnyStat";
            this.lblHlavniPovinnyStat.Size = new System.Drawing.Size(20, 13);
            this.lblHlavniPovinnyStat.TabIndex = 50;
            this.lblHlavniPovinnyStat.Text = "Stát";
            // 
            // lblHlavniPovinnyTIN
            // 
            this.lblHlavniPovinnyTIN.Location = new System.Drawing.Point(16, 49);
            this.lblHlavniPovinnyTIN.Name = "lblHlavniPovinnyTIN";
            this.lblHlavniPovinnyTIN.Size = new System.Drawing.Size(107, 13);
            this.lblHlavniPovinnyTIN.TabIndex = 50;
            this.lblHlavniPovinnyTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblHlavniPovinnyUlice
            // 
            this.lblHlavniPovinnyUlice.Location = new System.Drawing.Point(16, 70);
            this.lblHlavniPovinnyUlice.Name = "lblHlavniPovinnyUlice";
            this.lblHlavniPovinnyUlice.Size = new System.Drawing.Size(58, 13);
            this.lblHlavniPovinnyUlice.TabIndex = 50;
            this.lblHlavniPovinnyUlice.Text = "Ulice + č. p.";
            // 
            // VLA05Master
            // 
            this.VLA05Master.EditValue = "";
            this.VLA05Master.Location = new System.Drawing.Point(152, 130);
            this.VLA05Master.Name = "VLA05Master";
            this.VLA05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.VLA05Master.Properties.MaxLength = 17;
            this.VLA05Master.Size = new System.Drawing.Size(144, 20);
            this.VLA05Master.TabIndex = 5;
            // 
            // VLA01Master
            // 
            this.VLA01Master.EditValue = "";
            this.VLA01Master.Location = new System.Drawing.Point(152, 25);
            this.VLA01Master.Name = "VLA01Master";
            this.VLA01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.VLA01Master.Properties.MaxLength = 250;
            this.VLA01Master.Size = new System.Drawing.Size(144, 20);
            this.VLA01Master.TabIndex = 0;
            // 
            // txtVLA02
            // 
            this.txtVLA02.EditValue = "";
            this.txtVLA02.Location = new System.Drawing.Point(152, 67);
            this.txtVLA02.Name = "txtVLA02";
            this.txtVLA02.Properties.MaxLength = 100;
            this.txtVLA02.Size = new System.Drawing.Size(144, 20);
            this.txtVLA02.TabIndex = 2;
            // 
            // txtVLA03
            // 
            this.txtVLA03.EditValue = "";
            this.txtVLA03.Location = new System.Drawing.Point(152, 109);
            this.txtVLA03.Name = "txtVLA03";
            this.txtVLA03.Properties.MaxLength = 9;
            this.txtVLA03.Size = new System.Drawing.Size(80, 20);
            this.txtVLA03.TabIndex = 4;
            // 
            // txtVLA04
            // 
            this.txtVLA04.EditValue = "";
            this.txtVLA04.Location = new System.Drawing.Point(152, 88);
            this.txtVLA04.Name = "txtVLA04";
            this.txtVLA04.Properties.MaxLength = 35;
            this.txtVLA04.Size = new System.Drawing.Size(144, 20);
            this.txtVLA04.TabIndex = 3;
            // 
            // txtVLA07
            // 
            this.txtVLA07.EditValue = "";
            this.txtVLA07.Location = new System.Drawing.Point(152, 46);
            this.txtVLA07.Name = "txtVLA07";
            this.txtVLA07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVLA07.Properties.MaxLength = 17;
            this.txtVLA07.Size = new System.Drawing.Size(144, 20);
            this.txtVLA07.TabIndex = 1;
            // 
            // grpUKL
            // 
            this.grpUKL.Controls.Add(this.UKL05Master);
            this.grpUKL.Controls.Add(this.UKL01Master);
            this.grpUKL.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            this.grpUKL.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            this.grpUKL.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            this.grpUKL.Controls.Add(this.lblZucastnenyOdesilatelStat);
            this.grpUKL.Controls.Add(this.lblZucastnenyOdesilatelTIN);
            this.grpUKL.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            this.grpUKL.Controls.Add(this.txtUKL02);
            this.grpUKL.Controls.Add(this.txtUKL03);
            this.grpUKL.Controls.Add(this.txtUKL04);
            this.grpUKL.Controls.Add(this.txtUKL07);
            this.grpUKL.Location = new System.Drawing.Point(8, 1);
            this.grpUKL.Name = "grpUKL";
            this.grpUKL.Size = new System.Drawing.Size(352, 154);
            this.grpUKL.TabIndex = 0;
            this.grpUKL.Text = "Ukladatel";
            // 
            // UKL05Master
            // 
            this.UKL05Master.EditValue = "";
            this.UKL05Master.Location = new System.Drawing.Point(152, 130);
            this.UKL05Master.Name = "UKL05Master";
            this.UKL05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UKL05Master.Properties.MaxLength = 17;
            this.UKL05Master.Size = new System.Drawing.Size(144, 20);
            this.UKL05Master.TabIndex = 5;
            // 
            // UKL01Master
            // 
            this.UKL01Master.EditValue = "";
            this.UKL01Master.Location = new System.Drawing.Point(152, 25);
            this.UKL01Master.Name = "UKL01Master";
            this.UKL01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UKL01Master.Properties.MaxLength = 250;
            this.UKL01Master.Size = new System.Drawing.Size(144, 20);
            this.UKL01Master.TabIndex = 0;
            // 
            // lblZucastnenyOdesilatelMesto
            // 
            this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(16, 91);
            this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyOdesilatelMesto.TabIndex = 50;
            this.lblZucastnenyOdesilatelMesto.Text = "Město";
            // 
            // lblZucastnenyOdesilatelNazevJmeno
            // 
            this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(16, 28);
            this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
            this.lblZucastnenyOdesilatelNazevJmeno.Text = "Název / Jméno";
            // 
            // lblZucastnenyOdesilatelPSC
            // 
            this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(16, 112);
            this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyOdesilatelPSC.TabIndex = 50;
            this.lblZucastnenyOdesilatelPSC.Text = "PSČ";
            // 
            // lblZucastnenyOdesilatelStat
            // 
            this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(16, 133);
            this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyOdesilatelStat.TabIndex = 50;
            this.lblZucastnenyOdesilatelStat.Text = "Stát";
            // 
            // lblZucastnenyOdesilatelTIN
            // 
            this.lblZucastnenyOdesilatelTIN.Location = new System.Drawing.Point(16, 49);
            this.lblZucastnenyOdesilatelTIN.Name = "lblZucastnenyOdesilatelTIN";
            this.lblZucastnenyOdesilatelTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZucastnenyOdesilatelTIN.TabIndex = 50;
            this.lblZucastnenyOdesilatelTIN.Text = "TIN (identifikační číslo)";
            // 
            // lblZucastnenyOdesilatelUlice
            // 
            this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(16, 70);
            this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyOdesilatelUlice.TabIndex = 50;
            this.lblZucastnenyOdesilatelUlice.Text = "Ulice + č. p.";
            // 
            // txtUKL02
            // 
            this.txtUKL02.EditValue = "";
            this.txtUKL02.Location = new System.Drawing.Point(152, 67);
            this.txtUKL02.Name = "txtUKL02";
            this.txtUKL02.Properties.MaxLength = 100;
            this.txtUKL02.Size = new System.Drawing.Size(144, 20);
            this.txtUKL02.TabIndex = 2;
            // 
            // txtUKL03
            // 
            this.txtUKL03.EditValue = "";
            this.txtUKL03.Location = new System.Drawing.Point(152, 109);
            this.txtUKL03.Name = "txtUKL03";
            this.txtUKL03.Properties.MaxLength = 9;
            this.txtUKL03.Size = new System.Drawing.Size(80, 20);
            this.txtUKL03.TabIndex = 4;
            // 
            // txtUKL04
            // 
            this.txtUKL04.EditValue = "";
            this.txtUKL04.Location = new System.Drawing.Point(152, 88);
            this.txtUKL04.Name = "txtUKL04";
            this.txtUKL04.Properties.MaxLength = 35;
            this.txtUKL04.Size = new System.Drawing.Size(144, 20);
            this.txtUKL04.TabIndex = 3;
            // 
            // txtUKL07
            // 
            this.txtUKL07.EditValue = "";
            this.txtUKL07.Location = new System.Drawing.Point(152, 46);
            this.txtUKL07.Name = "txtUKL07";
            this.txtUKL07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUKL07.Properties.MaxLength = 17;
            this.txtUKL07.Size = new System.Drawing.Size(144, 20);
            this.txtUKL07.TabIndex = 1;
            // 
            // grpDRZ
            // 
            this.grpDRZ.Controls.Add(this.lblDRZ07);
            this.grpDRZ.Controls.Add(this.txtDRZ07);
            this.grpDRZ.Location = new System.Drawing.Point(8, 167);
            this.grpDRZ.Name = "grpDRZ";
            this.grpDRZ.Size = new System.Drawing.Size(352, 63);
            this.grpDRZ.TabIndex = 1;
            this.grpDRZ.Text = "DRŽITEL POVOLENÍ";
            // 
            // lblDRZ07
            // 
            this.lblDRZ07.Location = new System.Drawing.Point(16, 33);
            this.lblDRZ07.Name = "lblDRZ07";
            this.lblDRZ07.Size = new System.Drawing.Size(107, 13);
            this.lblDRZ07.TabIndex = 2;
            this.lblDRZ07.Text = "TIN (identifikační číslo)";
            // 
            // txtDRZ07
            // 
            this.txtDRZ07.EditValue = "";
            this.txtDRZ07.Location = new System.Drawing.Point(152, 30);
            this.txtDRZ07.Name = "txtDRZ07";
            this.txtDRZ07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDRZ07.Properties.MaxLength = 17;
            this.txtDRZ07.Size = new System.Drawing.Size(144, 20);
            this.txtDRZ07.TabIndex = 0;
            // 
            // lblHrubaHmotnost
            // 
            this.lblHrubaHmotnost.Location = new System.Drawing.Point(8, 85);
            this.lblHrubaHmotnost.Name = "lblHrubaHmotnost";
            this.lblHrubaHmotnost.Size = new System.Drawing.Size(90, 13);
            this.lblHrubaHmotnost.TabIndex = 22;
            this.lblHrubaHmotnost.Text = "Hrubá hmot. [D35]";
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(16, 12);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(70, 13);
            this.lblNazev.TabIndex = 3;
            this.lblNazev.Text = "Název dokladu";
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(398, 419);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznamka.TabIndex = 29;
            this.lblPoznamka.Text = "Poznámka";
            // 
            // lblTextoveOznaceni
            // 
            this.lblTextoveOznaceni.Location = new System.Drawing.Point(8, 34);
            this.lblTextoveOznaceni.Name = "lblTextoveOznaceni";
            this.lblTextoveOznaceni.Size = new System.Drawing.Size(27, 13);
            this.lblTextoveOznaceni.TabIndex = 20;
            this.lblTextoveOznaceni.Text = "[D31]";
            // 
            // lblPolozkyZbozi
            // 
            this.lblPolozkyZbozi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblPolozkyZbozi.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPolozkyZbozi.Appearance.Options.UseFont = true;
            this.lblPolozkyZbozi.Appearance.Options.UseForeColor = true;
            this.lblPolozkyZbozi.Location = new System.Drawing.Point(10, 431);
            this.lblPolozkyZbozi.Name = "lblPolozkyZbozi";
            this.lblPolozkyZbozi.Size = new System.Drawing.Size(95, 16);
            this.lblPolozkyZbozi.TabIndex = 41;
            this.lblPolozkyZbozi.Text = "Položky zboží";
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabHlavicka;
            this.tabControl.Size = new System.Drawing.Size(776, 603);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHlavicka,
            this.tabOsoby,
            this.tabZbozi});
            // 
            // tabHlavicka
            // 
            this.tabHlavicka.Controls.Add(this.lblSVP02);
            this.tabHlavicka.Controls.Add(this.txtSVP02);
            this.tabHlavicka.Controls.Add(this.grpUdajeOTransakci);
            this.tabHlavicka.Controls.Add(this.txtH16);
            this.tabHlavicka.Controls.Add(this.lblH09);
            this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
            this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
            this.tabHlavicka.Controls.Add(this.CO01Master);
            this.tabHlavicka.Controls.Add(this.lblCO01);
            this.tabHlavicka.Controls.Add(this.H09Master);
            this.tabHlavicka.Controls.Add(this.lblH016);
            this.tabHlavicka.Controls.Add(this.lblH03);
            this.tabHlavicka.Controls.Add(this.txtH03);
            this.tabHlavicka.Controls.Add(this.txtH06);
            this.tabHlavicka.Controls.Add(this.lblH06);
            this.tabHlavicka.Controls.Add(this.lblNazev);
            this.tabHlavicka.Controls.Add(this.lblPoznamka);
            this.tabHlavicka.Controls.Add(this.txtNazev);
            this.tabHlavicka.Controls.Add(this.txtPoznamka);
            this.tabHlavicka.Name = "tabHlavicka";
            this.tabHlavicka.Size = new System.Drawing.Size(770, 575);
            this.tabHlavicka.Text = "Hlavička";
            // 
            // lblSVP02
            // 
            this.lblSVP02.Location = new System.Drawing.Point(16, 185);
            this.lblSVP02.Name = "lblSVP02";
            this.lblSVP02.Size = new System.Drawing.Size(86, 13);
            this.lblSVP02.TabIndex = 254;
            this.lblSVP02.Text = "Číslo povolení SVP";
            // 
            // txtSVP02
            // 
            this.txtSVP02.EditValue = "";
            this.txtSVP02.Location = new System.Drawing.Point(192, 182);
            this.txtSVP02.Name = "txtSVP02";
            this.txtSVP02.Properties.MaxLength = 35;
            this.txtSVP02.Size = new System.Drawing.Size(200, 20);
            this.txtSVP02.TabIndex = 6;
            // 
            // grpUdajeOTransakci
            // 
            this.grpUdajeOTransakci.Controls.Add(this.lblTRAN02);
            this.grpUdajeOTransakci.Controls.Add(this.txtTRAN02);
            this.grpUdajeOTransakci.Controls.Add(this.lblTRAN03);
            this.grpUdajeOTransakci.Controls.Add(this.txtTRAN03);
            this.grpUdajeOTransakci.Controls.Add(this.TRAN01Master);
            this.grpUdajeOTransakci.Controls.Add(this.label13);
            this.grpUdajeOTransakci.Location = new System.Drawing.Point(16, 232);
            this.grpUdajeOTransakci.Name = "grpUdajeOTransakci";
            this.grpUdajeOTransakci.Size = new System.Drawing.Size(378, 84);
            this.grpUdajeOTransakci.TabIndex = 8;
            this.grpUdajeOTransakci.Text = "Údaje o transakci [22,23,24]";
            // 
            // lblTRAN02
            // 
            this.lblTRAN02.Location = new System.Drawing.Point(18, 56);
            this.lblTRAN02.Name = "lblTRAN02";
            this.lblTRAN02.Size = new System.Drawing.Size(95, 13);
            this.lblTRAN02.TabIndex = 33;
            this.lblTRAN02.Text = "Fakturovaná částka";
            // 
            // txtTRAN02
            // 
            this.txtTRAN02.EditValue = "";
            this.txtTRAN02.Location = new System.Drawing.Point(135, 53);
            this.txtTRAN02.Name = "txtTRAN02";
            this.txtTRAN02.Properties.MaxLength = 100;
            this.txtTRAN02.Size = new System.Drawing.Size(83, 20);
            this.txtTRAN02.TabIndex = 2;
            // 
            // lblTRAN03
            // 
            this.lblTRAN03.Location = new System.Drawing.Point(229, 30);
            this.lblTRAN03.Name = "lblTRAN03";
            this.lblTRAN03.Size = new System.Drawing.Size(61, 13);
            this.lblTRAN03.TabIndex = 31;
            this.lblTRAN03.Text = "Směnný kurz";
            // 
            // txtTRAN03
            // 
            this.txtTRAN03.EditValue = "";
            this.txtTRAN03.Location = new System.Drawing.Point(296, 27);
            this.txtTRAN03.Name = "txtTRAN03";
            this.txtTRAN03.Properties.MaxLength = 100;
            this.txtTRAN03.Size = new System.Drawing.Size(73, 20);
            this.txtTRAN03.TabIndex = 1;
            // 
            // TRAN01Master
            // 
            this.TRAN01Master.EditValue = "";
            this.TRAN01Master.Location = new System.Drawing.Point(135, 27);
            this.TRAN01Master.Name = "TRAN01Master";
            this.TRAN01Master.Properties.MaxLength = 3;
            this.TRAN01Master.Size = new System.Drawing.Size(83, 20);
            this.TRAN01Master.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(18, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Kód měny [22.1]";
            // 
            // txtH16
            // 
            this.txtH16.EditValue = "";
            this.txtH16.Location = new System.Drawing.Point(192, 130);
            this.txtH16.Name = "txtH16";
            this.txtH16.Properties.MaxLength = 50;
            this.txtH16.Size = new System.Drawing.Size(344, 20);
            this.txtH16.TabIndex = 4;
            // 
            // lblH09
            // 
            this.lblH09.Location = new System.Drawing.Point(16, 107);
            this.lblH09.Name = "lblH09";
            this.lblH09.Size = new System.Drawing.Size(68, 13);
            this.lblH09.TabIndex = 251;
            this.lblH09.Text = "Země odeslání";
            // 
            // IdSubjektuMaster
            // 
            this.IdSubjektuMaster.EditValue = "";
            this.IdSubjektuMaster.Location = new System.Drawing.Point(568, 9);
            this.IdSubjektuMaster.Name = "IdSubjektuMaster";
            this.IdSubjektuMaster.Properties.MaxLength = 50;
            this.IdSubjektuMaster.Size = new System.Drawing.Size(144, 20);
            this.IdSubjektuMaster.TabIndex = 9;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(368, 12);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 95;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // CO01Master
            // 
            this.CO01Master.EditValue = "";
            this.CO01Master.Location = new System.Drawing.Point(192, 156);
            this.CO01Master.Name = "CO01Master";
            this.CO01Master.Size = new System.Drawing.Size(126, 20);
            this.CO01Master.TabIndex = 5;
            // 
            // lblCO01
            // 
            this.lblCO01.Location = new System.Drawing.Point(16, 159);
            this.lblCO01.Name = "lblCO01";
            this.lblCO01.Size = new System.Drawing.Size(52, 13);
            this.lblCO01.TabIndex = 0;
            this.lblCO01.Text = "CÚ dovozu";
            // 
            // H09Master
            // 
            this.H09Master.EditValue = "";
            this.H09Master.Location = new System.Drawing.Point(192, 104);
            this.H09Master.Name = "H09Master";
            this.H09Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.H09Master.Properties.MaxLength = 17;
            this.H09Master.Size = new System.Drawing.Size(48, 20);
            this.H09Master.TabIndex = 3;
            // 
            // lblH016
            // 
            this.lblH016.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblH016.Location = new System.Drawing.Point(16, 133);
            this.lblH016.Name = "lblH016";
            this.lblH016.Size = new System.Drawing.Size(170, 13);
            this.lblH016.TabIndex = 92;
            this.lblH016.Text = "Subjekt podávající doklad do SVP";
            // 
            // lblH03
            // 
            this.lblH03.Location = new System.Drawing.Point(16, 55);
            this.lblH03.Name = "lblH03";
            this.lblH03.Size = new System.Drawing.Size(56, 13);
            this.lblH03.TabIndex = 88;
            this.lblH03.Text = "Celní status";
            // 
            // txtH03
            // 
            this.txtH03.EditValue = "";
            this.txtH03.Location = new System.Drawing.Point(192, 52);
            this.txtH03.Name = "txtH03";
            this.txtH03.Properties.MaxLength = 35;
            this.txtH03.Size = new System.Drawing.Size(200, 20);
            this.txtH03.TabIndex = 1;
            // 
            // txtH06
            // 
            this.txtH06.EditValue = "";
            this.txtH06.Location = new System.Drawing.Point(192, 78);
            this.txtH06.Name = "txtH06";
            this.txtH06.Properties.MaxLength = 70;
            this.txtH06.Size = new System.Drawing.Size(344, 20);
            this.txtH06.TabIndex = 2;
            // 
            // lblH06
            // 
            this.lblH06.Location = new System.Drawing.Point(16, 81);
            this.lblH06.Name = "lblH06";
            this.lblH06.Size = new System.Drawing.Size(157, 13);
            this.lblH06.TabIndex = 46;
            this.lblH06.Text = "Jedinečné referenční číslo zásilky";
            // 
            // txtNazev
            // 
            this.txtNazev.EditValue = "";
            this.txtNazev.Location = new System.Drawing.Point(192, 11);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Properties.MaxLength = 100;
            this.txtNazev.Size = new System.Drawing.Size(120, 20);
            this.txtNazev.TabIndex = 0;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.EditValue = "";
            this.txtPoznamka.Location = new System.Drawing.Point(398, 438);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.MaxLength = 260;
            this.txtPoznamka.Size = new System.Drawing.Size(352, 117);
            this.txtPoznamka.TabIndex = 10;
            // 
            // tabOsoby
            // 
            this.tabOsoby.Controls.Add(this.grpVLA);
            this.tabOsoby.Controls.Add(this.grpUKL);
            this.tabOsoby.Controls.Add(this.grpDRZ);
            this.tabOsoby.Name = "tabOsoby";
            this.tabOsoby.Size = new System.Drawing.Size(770, 575);
            this.tabOsoby.Text = "Osoby";
            // 
            // tabZbozi
            // 
            this.tabZbozi.Controls.Add(this.txtG13);
            this.tabZbozi.Controls.Add(this.lblG13);
            this.tabZbozi.Controls.Add(this.gridPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblG02Mj);
            this.tabZbozi.Controls.Add(this.label20);
            this.tabZbozi.Controls.Add(this.G02Master);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyOdebrat);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyPridat);
            this.tabZbozi.Controls.Add(this.btnNakladoveKusyUpravit);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziOdebrat);
            this.tabZbozi.Controls.Add(this.btnPolozkyZboziPridat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyOdebrat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyPridat);
            this.tabZbozi.Controls.Add(this.btnPredlozeneDokladyUpravit);
            this.tabZbozi.Controls.Add(this.btnZbozovyKod);
            this.tabZbozi.Controls.Add(this.gridNakladoveKusy);
            this.tabZbozi.Controls.Add(this.gridPredlozeneDoklady);
            this.tabZbozi.Controls.Add(this.lblHrubaHmotnost);
            this.tabZbozi.Controls.Add(this.lblPolozkyZbozi);
            this.tabZbozi.Controls.Add(this.lblTextoveOznaceni);
            this.tabZbozi.Controls.Add(this.txtG04);
            this.tabZbozi.Controls.Add(this.txtG06);
            this.tabZbozi.Name = "tabZbozi";
            this.tabZbozi.Size = new System.Drawing.Size(770, 575);
            this.tabZbozi.Text = "Zboží";
            // 
            // txtG13
            // 
            this.txtG13.EditValue = "";
            this.txtG13.Location = new System.Drawing.Point(128, 109);
            this.txtG13.Name = "txtG13";
            this.txtG13.Properties.MaxLength = 10;
            this.txtG13.Size = new System.Drawing.Size(120, 20);
            this.txtG13.TabIndex = 3;
            // 
            // lblG13
            // 
            this.lblG13.Location = new System.Drawing.Point(6, 112);
            this.lblG13.Name = "lblG13";
            this.lblG13.Size = new System.Drawing.Size(101, 13);
            this.lblG13.TabIndex = 622;
            this.lblG13.Text = "Cena za položku [42]";
            // 
            // gridPolozkyZbozi
            // 
            this.gridPolozkyZbozi.AutoSizeMinHeight = 10;
            this.gridPolozkyZbozi.AutoSizeMinWidth = 10;
            this.gridPolozkyZbozi.AutoStretchColumnsToFitWidth = false;
            this.gridPolozkyZbozi.BackColor = System.Drawing.Color.White;
            this.gridPolozkyZbozi.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
            this.gridPolozkyZbozi.CellsContainerToolTipText = "";
            this.gridPolozkyZbozi.Cols = 0;
            this.gridPolozkyZbozi.CustomScrollArea = new System.Drawing.Size(0, 0);
            this.gridPolozkyZbozi.CustomScrollPosition = new System.Drawing.Point(0, 0);
            this.gridPolozkyZbozi.EnableMultiSelection = false;
            this.gridPolozkyZbozi.EnableRowColSpan = false;
            this.gridPolozkyZbozi.FixedCols = 0;
            this.gridPolozkyZbozi.FixedRows = 0;
            this.gridPolozkyZbozi.GridContextMenu = SourceGrid.GridContextMenu.None;
            this.gridPolozkyZbozi.GridScrollPosition = new System.Drawing.Point(0, 0);
            this.gridPolozkyZbozi.Location = new System.Drawing.Point(12, 454);
            this.gridPolozkyZbozi.Name = "gridPolozkyZbozi";
            this.gridPolozkyZbozi.Redraw = true;
            this.gridPolozkyZbozi.Rows = 0;
            this.gridPolozkyZbozi.Size = new System.Drawing.Size(448, 118);
            this.gridPolozkyZbozi.TabIndex = 12;
            this.gridPolozkyZbozi.ToolTipActive = true;
            // 
            // lblG02Mj
            // 
            this.lblG02Mj.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblG02Mj.Appearance.Options.UseForeColor = true;
            this.lblG02Mj.Location = new System.Drawing.Point(236, 11);
            this.lblG02Mj.Name = "lblG02Mj";
            this.lblG02Mj.Size = new System.Drawing.Size(0, 13);
            this.lblG02Mj.TabIndex = 82;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Zbožový kód";
            // 
            // G02Master
            // 
            this.G02Master.EditValue = "";
            this.G02Master.Location = new System.Drawing.Point(97, 9);
            this.G02Master.Name = "G02Master";
            this.G02Master.Size = new System.Drawing.Size(134, 20);
            this.G02Master.TabIndex = 0;
            // 
            // gridNakladoveKusy
            // 
            this.gridNakladoveKusy.AllowSorting = false;
            this.gridNakladoveKusy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridNakladoveKusy.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridNakladoveKusy.CaptionText = "Nákladové kusy";
            this.gridNakladoveKusy.DataMember = "";
            this.gridNakladoveKusy.DataSource = this.dtGP;
            this.gridNakladoveKusy.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridNakladoveKusy.Location = new System.Drawing.Point(472, 3);
            this.gridNakladoveKusy.Name = "gridNakladoveKusy";
            this.gridNakladoveKusy.ReadOnly = true;
            this.gridNakladoveKusy.RowHeaderWidth = 18;
            this.gridNakladoveKusy.Size = new System.Drawing.Size(232, 205);
            this.gridNakladoveKusy.TabIndex = 4;
            this.gridNakladoveKusy.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3});
            // 
            // dtGP
            // 
            this.dtGP.Columns.AddRange(new System.Data.DataColumn[] {
            this.GP01,
            this.GP03,
            this.GP04,
            this.GP05});
            this.dtGP.TableName = "dtGP";
            // 
            // GP01
            // 
            this.GP01.Caption = "Značky a čísla";
            this.GP01.ColumnName = "GP01";
            // 
            // GP03
            // 
            this.GP03.Caption = "Druh";
            this.GP03.ColumnName = "GP03";
            // 
            // GP04
            // 
            this.GP04.Caption = "Počet nákl.ks.";
            this.GP04.ColumnName = "GP04";
            // 
            // GP05
            // 
            this.GP05.Caption = "Počet";
            this.GP05.ColumnName = "GP05";
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.AllowSorting = false;
            this.dataGridTableStyle3.DataGrid = this.gridNakladoveKusy;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "dtGP";
            this.dataGridTableStyle3.RowHeaderWidth = 18;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Druh";
            this.dataGridTextBoxColumn4.MappingName = "GP03";
            this.dataGridTextBoxColumn4.NullText = "";
            this.dataGridTextBoxColumn4.Width = 39;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "Počet";
            this.dataGridTextBoxColumn5.MappingName = "GP05";
            this.dataGridTextBoxColumn5.NullText = "";
            this.dataGridTextBoxColumn5.Width = 41;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "Značka a číslo";
            this.dataGridTextBoxColumn6.MappingName = "GP01";
            this.dataGridTextBoxColumn6.NullText = "";
            this.dataGridTextBoxColumn6.Width = 113;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Počet NKS";
            this.dataGridTextBoxColumn1.MappingName = "GP04";
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // gridPredlozeneDoklady
            // 
            this.gridPredlozeneDoklady.AllowSorting = false;
            this.gridPredlozeneDoklady.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPredlozeneDoklady.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPredlozeneDoklady.CaptionText = "Předložené doklady";
            this.gridPredlozeneDoklady.DataMember = "";
            this.gridPredlozeneDoklady.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPredlozeneDoklady.Location = new System.Drawing.Point(472, 214);
            this.gridPredlozeneDoklady.Name = "gridPredlozeneDoklady";
            this.gridPredlozeneDoklady.ReadOnly = true;
            this.gridPredlozeneDoklady.RowHeaderWidth = 18;
            this.gridPredlozeneDoklady.Size = new System.Drawing.Size(232, 201);
            this.gridPredlozeneDoklady.TabIndex = 8;
            this.gridPredlozeneDoklady.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle5});
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.AllowSorting = false;
            this.dataGridTableStyle5.DataGrid = this.gridPredlozeneDoklady;
            this.dataGridTableStyle5.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn9,
            this.dataGridTextBoxColumn10});
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "Druh";
            this.dataGridTextBoxColumn9.MappingName = "Druh";
            this.dataGridTextBoxColumn9.NullText = "";
            this.dataGridTextBoxColumn9.Width = 48;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "Označení";
            this.dataGridTextBoxColumn10.MappingName = "Oznaceni";
            this.dataGridTextBoxColumn10.NullText = "";
            this.dataGridTextBoxColumn10.Width = 145;
            // 
            // txtG04
            // 
            this.txtG04.EditValue = "";
            this.txtG04.Location = new System.Drawing.Point(53, 34);
            this.txtG04.Name = "txtG04";
            this.txtG04.Properties.MaxLength = 600;
            this.txtG04.Size = new System.Drawing.Size(403, 44);
            this.txtG04.TabIndex = 1;
            // 
            // txtG06
            // 
            this.txtG06.EditValue = "";
            this.txtG06.Location = new System.Drawing.Point(128, 82);
            this.txtG06.Name = "txtG06";
            this.txtG06.Properties.MaxLength = 11;
            this.txtG06.Size = new System.Drawing.Size(102, 20);
            this.txtG06.TabIndex = 2;
            // 
            // cmbGU01
            // 
            this.cmbGU01.Location = new System.Drawing.Point(136, 24);
            this.cmbGU01.Name = "cmbGU01";
            this.cmbGU01.Size = new System.Drawing.Size(176, 20);
            this.cmbGU01.TabIndex = 15;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // dsGridsData
            // 
            this.dsGridsData.DataSetName = "NewDataSet";
            this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
            this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGP});
            // 
            // FormDovozSVP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(778, 640);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnKontrola);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDovozSVP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDovozSVP_FormClosed);
            this.Load += new System.EventHandler(this.FormDovozSVP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpVLA)).EndInit();
            this.grpVLA.ResumeLayout(false);
            this.grpVLA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VLA05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VLA01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVLA07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUKL)).EndInit();
            this.grpUKL.ResumeLayout(false);
            this.grpUKL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UKL05Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UKL01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUKL07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDRZ)).EndInit();
            this.grpDRZ.ResumeLayout(false);
            this.grpDRZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDRZ07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabHlavicka.ResumeLayout(false);
            this.tabHlavicka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSVP02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUdajeOTransakci)).EndInit();
            this.grpUdajeOTransakci.ResumeLayout(false);
            this.grpUdajeOTransakci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRAN02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRAN03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRAN01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CO01Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H09Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtH06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.tabOsoby.ResumeLayout(false);
            this.tabZbozi.ResumeLayout(false);
            this.tabZbozi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtG13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.G02Master.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNakladoveKusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPredlozeneDoklady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGU01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs right after InitializeComponent in every constructor, so that the runtime editors
        /// exist before events and data sources are attached.
        /// </summary>
        protected void PostInitializeComponents()
        {
            // Replaces the placeholders with the real editors.
            this.SetNonStandardControls();
        }

        # region Promenne
        /// <summary>
        /// Code-list tables read by this form: "zeme_v", "celu_exp", "zajdl_ko_ncts" and "mena" for
        /// the combos, "kurz" for exchange rates and "polsa" for goods descriptions.
        /// </summary>
        private Ciselniky cis;
        /// <summary>
        /// The document under edit. UpdateControls and UpdatedovozSVP copy between it and the
        /// controls, and Uložit may replace it with a freshly parsed instance.
        /// </summary>
        private ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP dovozSVP;
        /// <summary>
        /// InitializeComponent assigns a new instance to this field, so the one created here is
        /// replaced.
        /// </summary>
        private ZallaDor.Ncts.Klient.FrmDovozESD.NctsCombo cmbGU01 = new ZallaDor.Ncts.Klient.FrmDovozESD.NctsCombo();
        /// <summary>
        /// Supplies the PredlozeneDoklady table behind gridPredlozeneDoklady.
        /// UpdateGridPredlozeneDoklady refills it on each item change.
        /// </summary>
        private ZallaDor.Ncts.Klient.FrmDovozESD.dsTempTables TempTables = new ZallaDor.Ncts.Klient.FrmDovozESD.dsTempTables();
        /// <summary>
        /// Server connection. It loads a document by Id, inserts new documents, updates stored ones
        /// and supplies the current Uživatel.
        /// </summary>
        private IAppServerConnection Páťa;
        private Uživatel Uživatel;
        /// <summary>
        /// Main window whose Closing event the constructors hook to FormMain_Closing.
        /// </summary>
        private System.Windows.Forms.Form FormMain;
        /// <summary>
        /// Serialized text of the document at load or at the last save. It stays null until a
        /// constructor or Uložit sets it, and both closing handlers compare it with
        /// dovozSVP.ToString().
        /// </summary>
        private string obsahDokladu;
        /// <summary>
        /// Only FormMain_Closing sets it, just before calling Close, so that TcpVydaneForm_Closing
        /// skips its own question.
        /// </summary>
        private bool zavíráníHlavníhoFormuláře;
		/// <summary>
		/// User-defined lists passed to the subject and address dialogs. Each dialog returns its
		/// copy, which replaces this reference.
		/// </summary>
		private System.Data.DataSet uživatelskéČíselníky;
		/// <summary>
		/// Zero-based index into dovozSVP.G of the goods item shown on the Zboží tab. Grid row =
		/// index + 1, because row 0 holds the column headers.
		/// </summary>
		private int IndexPoložkyZboží;
		/// <summary>
		/// True when the form edits a template. Saving then only re-parses the content and does not
		/// send it to the server.
		/// </summary>
		private bool šablona;
		/// <summary>
		/// Browser window that the closing handlers close while formKontrolaShown is true.
		/// </summary>
		private BrowserForm bf;
		/// <summary>
		/// Tells the closing handlers whether bf still has to be closed as well.
		/// </summary>
		private bool formKontrolaShown;
		/// <summary>
		/// Shows the messages set by the Validating handlers. An empty message clears the mark.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider;
		private DevExpress.XtraEditors.LabelControl lblG02Mj;
        private DevExpress.XtraEditors.LabelControl lblH06;
        /// <summary>
        /// UpdateGridPolozkyZbozi rebuilds it from scratch on every item switch, add or remove.
        /// Edits in txtG02 and txtG04 are mirrored into its current row as the user types.
        /// </summary>
        private ZallaDor.Ncts.Klient.NctsSourceGrid gridPolozkyZbozi;
        /// <summary>
        /// Holds dtGP. InitializeComponent gives it the cs-CZ culture.
        /// </summary>
        private System.Data.DataSet dsGridsData;
		private DevExpress.XtraEditors.TextEdit txtH06;
        private DevExpress.XtraEditors.TextEdit VLA05Master;
		private DevExpress.XtraEditors.TextEdit VLA01Master;
		private DevExpress.XtraEditors.TextEdit txtVLA02;
		private DevExpress.XtraEditors.TextEdit txtVLA03;
		private DevExpress.XtraEditors.TextEdit txtVLA04;
		private DevExpress.XtraEditors.TextEdit txtVLA07;
		private DevExpress.XtraEditors.TextEdit CO01Master;
		private DevExpress.XtraEditors.LabelControl lblCO01;
		private DevExpress.XtraEditors.LabelControl lblH03;
		private DevExpress.XtraEditors.TextEdit txtH03;
		private DevExpress.XtraEditors.LabelControl lblH016;
        private DevExpress.XtraEditors.TextEdit H09Master;
		private DevExpress.XtraEditors.GroupControl grpVLA;
        private DevExpress.XtraEditors.TextEdit G02Master;
        /// <summary>
        /// Its columns are GP01, GP03, GP04 and GP05, in that order. UpdateGridNakladoveKusy fills
        /// rows by these positions.
        /// </summary>
        private System.Data.DataTable dtGP;
        private System.Data.DataColumn GP01;
        private System.Data.DataColumn GP03;
        private System.Data.DataColumn GP04;
        private System.Data.DataColumn GP05;
        private DevExpress.XtraEditors.TextEdit IdSubjektuMaster;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        /// <summary>
        /// Runtime editor that replaces IdSubjektuMaster on the header tab.
        /// </summary>
        private NctsButtonEdit txtIdSubjektu;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lblH09;

		#endregion
		private DevExpress.XtraEditors.TextEdit txtH16;
		private DevExpress.XtraEditors.GroupControl grpUdajeOTransakci;
		private DevExpress.XtraEditors.LabelControl lblTRAN02;
		private DevExpress.XtraEditors.TextEdit txtTRAN02;
		private DevExpress.XtraEditors.LabelControl lblTRAN03;
		private DevExpress.XtraEditors.TextEdit txtTRAN03;
		private DevExpress.XtraEditors.TextEdit TRAN01Master;
		private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl lblSVP02;
		private DevExpress.XtraEditors.TextEdit txtSVP02;
        private DevExpress.XtraEditors.TextEdit txtG13;
        private DevExpress.XtraEditors.LabelControl lblG13;
        /// <summary>
        /// Image for txtG02's second button. Each constructor loads it from rm.
        /// </summary>
        private System.Drawing.Bitmap imgInternetExplorer;

		// ************************************************************************************ //
		//                                                                                      //
		//                                  Konstruktory                                        //
		//                                                                                      //
		// ************************************************************************************ //

		public FormDovozSVP(bool národníTranzit, IAppServerConnection Páťa, ZallaDor.Ncts.Klient.Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm) {
			// Constructor for a new document. It starts with one empty goods item, because the
			// goods tab always needs an item at IndexPoložkyZboží.
			this.cis = cis;
			// The connection is used at once to read its Uživatel, so this constructor needs a
			// non-null Páťa.
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			// A fresh document built against the code lists, with no goods items yet.
			this.dovozSVP = new ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP(cis);
			this.dovozSVP.G.Add(new ZallaDor.Ncts.Klient.Dovoz_SVP.G());
			// Numbers the items (G01 = 1..n) before the grid shows them.
			this.PřeindexujPoložkyZboží();
			// Lets this form ask to save unsaved changes when the main window closes. Every path
			// that lets this form close unhooks it again.
			fm.Closing += new CancelEventHandler(FormMain_Closing);
            // Graphicx.dll is loaded from the folder of the running assembly. The image must exist
            // before SetNonStandardControls puts it on txtG02's second button.
            this.rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            // GetObject returns null for a missing resource, and SetNonStandardControls assigns
            // whatever this holds to the button.
            this.imgInternetExplorer = ((Bitmap)(rm.GetObject("InternetExplorer.gif")));

			// The order matters: controls, then runtime editors, then events and combo sources,
			// and only then values from the document.
			this.InitializeComponent();
            PostInitializeComponents();
			// Here events are attached before the combos get their data sources. The other two
			// constructors bind the combos first.
			this.BindEvents();
			this.BindCombos();
			// Rows come from TempTables, which UpdateGridPredlozeneDoklady clears and refills
			// whenever the shown item changes.
			this.gridPredlozeneDoklady.DataSource = this.TempTables.PredlozeneDoklady;
			// UpdateControls, two lines below, rebuilds this grid once more at its end.
			this.UpdateGridPolozkyZbozi();
			this.UpdateControls();
			this.NazevDokladu();
			// obsahDokladu is never set in this constructor, so closing a new document always
			// offers saving, even when nothing was typed.
			this.tabControl.SelectedTabPage = this.tabHlavicka;
		}	 //DovozSVP(...)

		/// <summary>
		/// Constructor for a document already stored on the server, loaded by Id.
		/// </summary>
		public FormDovozSVP(IAppServerConnection Páťa, ZallaDor.Ncts.Klient.Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, int Id) {
			// šablona stays false here, so Uložit takes the server path: UpravDovozSVP when the
			// parsed document has an Id, VlozDovozSVP otherwise.
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;
            fm.Closing += new CancelEventHandler(FormMain_Closing);
			// Unlike the other constructors, this one neither adds an item nor renumbers.
			// UpdateControls adds an empty item only when the loaded list is empty.
			this.dovozSVP = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(cis, Páťa.NactiDovozSVP(Id));
            this.rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            this.imgInternetExplorer = ((Bitmap)(rm.GetObject("InternetExplorer.gif")));

			this.InitializeComponent();
            PostInitializeComponents();
			this.BindCombos();
			this.BindEvents();
			this.gridPredlozeneDoklady.DataSource = this.TempTables.PredlozeneDoklady;
			this.UpdateGridPolozkyZbozi();
			// UpdateControls may add an empty item before the snapshot below is taken, so that
			// added item is part of the compared content and does not count as a change.
			this.UpdateControls();
			this.NazevDokladu();
			// Snapshot of the loaded content. The closing handlers compare against it to decide
			// whether to offer saving.
			this.obsahDokladu = this.dovozSVP.ToString();
		}	 //DovozSVP(...)

        /// <summary>
        /// Constructor that parses a document from text (strTcp), either a template or a document
        /// to be filled from one.
        /// </summary>
        public FormDovozSVP(IAppServerConnection Páťa, ZallaDor.Ncts.Klient.Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, bool šablona, string strTcp) {
            // Stored first, because NazevDokladu and Uložit both read it.
            this.šablona = šablona;
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.FormMain = fm;
            fm.Closing += new CancelEventHandler(FormMain_Closing);
            // strTcp must be text that DovozSVP.Parse accepts.
            this.dovozSVP = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(cis, strTcp);
            // A template may have no goods items. One is added so the goods tab has something to
            // show.
            if(this.dovozSVP.G.Count == 0) {
                this.dovozSVP.G.Add(new ZallaDor.Ncts.Klient.Dovoz_SVP.G());
            }
            // Numbers follow list order and overwrite any G01 values that came with the parsed
            // text.
            this.PřeindexujPoložkyZboží();
            this.rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            this.imgInternetExplorer = ((Bitmap)(rm.GetObject("InternetExplorer.gif")));

            this.InitializeComponent();
            PostInitializeComponents();
            this.BindCombos();
            this.BindEvents();
            this.gridPredlozeneDoklady.DataSource = this.TempTables.PredlozeneDoklady;
            this.UpdateGridPolozkyZbozi();
            this.UpdateControls();
            this.NazevDokladu();
            // The snapshot is taken only for a template. Otherwise obsahDokladu stays null, so the
            // first close always counts as a change and asks about saving.
            if(šablona) {
                this.obsahDokladu = this.dovozSVP.ToString();
            }
        }   //DovozSVP(...)

		// ************************************************************************************ //
		//                                                                                      //
		//                           Ovládácí prvky na formuláři                                //
		//                                                                                      //
		// ************************************************************************************ //

		#region GUI - volby

		private void UpdateControls()
		{	 //UpdateControls()
			// Copies the document into the controls. UpdatedovozSVP does the reverse.
			this.txtNazev.Text = this.dovozSVP.Nazev;
			this.txtPoznamka.Text = this.dovozSVP.Poznamka;

			// txtIdSubjektu exists only after SetNonStandardControls, so this method must not run
			// before PostInitializeComponents.
			this.txtIdSubjektu.Text = this.dovozSVP.IdSubjektu;
			this.txtH03.Text = this.dovozSVP.H03;

			this.txtH06.Text = this.dovozSVP.H06;

            // A null code leaves the combo as it is rather than clearing it.
            if(this.dovozSVP.H09 != null) {
				this.cmbH09.SelectedValue = this.dovozSVP.H09;
			}
			this.txtH16.Text = this.dovozSVP.H16;
	

			// The owner and depositor name editors written here are the runtime ButtonEdits from
			// SetNonStandardControls.
			this.txtUKL01.Text = this.dovozSVP.UKL01;
			this.txtUKL02.Text = this.dovozSVP.UKL02;
			this.txtUKL03.Text = this.dovozSVP.UKL03;
			this.txtUKL04.Text = this.dovozSVP.UKL04;
			this.txtUKL07.Text = this.dovozSVP.UKL07;
			if(this.dovozSVP.UKL05 != null) {
				this.cmbUKL05.SelectedValue = this.dovozSVP.UKL05;
			}

		
			this.txtDRZ07.Text = this.dovozSVP.DRZ07;
		
			this.txtVLA01.Text = this.dovozSVP.VLA01;
			this.txtVLA02.Text = this.dovozSVP.VLA02;
			this.txtVLA03.Text = this.dovozSVP.VLA03;
			this.txtVLA04.Text = this.dovozSVP.VLA04;
			this.txtVLA07.Text = this.dovozSVP.VLA07;
			if(this.dovozSVP.VLA05 != null) {
				this.cmbVLA05.SelectedValue = this.dovozSVP.VLA05;
			}

		
		
			if(this.dovozSVP.TRAN01 != null) {
				this.cmbTRAN01.SelectedValue = this.dovozSVP.TRAN01;
			}
            // Unset numbers show as empty text. This matches UpdatedovozSVP, which unsets them
            // again when the text is empty.
            if(this.dovozSVP.TRAN02.IsSet) {
                // DesetinneCislo.ToString gives the text that UpdatedovozSVP later casts back with
                // (DesetinneCislo).
                this.txtTRAN02.Text = this.dovozSVP.TRAN02.ToString();
            } else {
                this.txtTRAN02.Text = "";
            }
            if(this.dovozSVP.TRAN03.IsSet) {
                this.txtTRAN03.Text = this.dovozSVP.TRAN03.ToString();
            } else {
                this.txtTRAN03.Text = "";
            }
			this.txtSVP02.Text = this.dovozSVP.SVP02;

            if(this.dovozSVP.CO01 != null) {
				this.cmbCO01.SelectedValue = this.dovozSVP.CO01;
			}

			// Guarantees that the item at IndexPoložkyZboží exists before UpdateTabPolozkyZbozi
			// reads it.
			if(this.dovozSVP.G.Count == 0) {
				ZallaDor.Ncts.Klient.Dovoz_SVP.G g = new ZallaDor.Ncts.Klient.Dovoz_SVP.G();
				this.dovozSVP.G.Add(g);
			}

			// Both calls read IndexPoložkyZboží, which the constructors leave at 0, the first
			// item.
			this.UpdateGridPolozkyZbozi();
			// This sets the txtG02 and txtG04 text, which also writes into the grid row rebuilt on
			// the line before.
			this.UpdateTabPolozkyZbozi();
		  }	 //UpdateControls()

		/// <summary>
		/// Copies the controls back into the document. Empty or whitespace text becomes null or
		/// unset, and totals are recomputed. It runs before every save and before every change
		/// check on close, so the snapshot comparison sees current input.
		/// </summary>
		private void UpdatedovozSVP()
		{	 //UpdatedovozSVP()

			// Trimmed text is stored, and empty or whitespace-only input gives null.
			this.dovozSVP.Nazev = (this.txtNazev.Text.Trim().Length > 0) ? this.txtNazev.Text.Trim() : null;
			this.dovozSVP.Poznamka = (this.txtPoznamka.Text.Trim().Length > 0) ? this.txtPoznamka.Text.Trim() : null;

			this.dovozSVP.IdSubjektu = (this.txtIdSubjektu.Text.Trim().Length > 0) ? this.txtIdSubjektu.Text.Trim() : null;
			// Here, and for H06, H16 and SVP02, the emptiness check is done on untrimmed text, so
			// input of only spaces is stored as "" and not null.
			this.dovozSVP.H03 = (this.txtH03.Text.Length > 0) ? this.txtH03.Text.Trim() : null;

			this.dovozSVP.H06 = (this.txtH06.Text.Length > 0) ? this.txtH06.Text.Trim() : null;
			// The combo value is stored as trimmed text. With no selection, the field becomes
			// null.
			this.dovozSVP.H09 = (this.cmbH09.SelectedValue != null) ? this.cmbH09.SelectedValue.ToString().Trim() : null;
			this.dovozSVP.H16 = (this.txtH16.Text.Length > 0) ? this.txtH16.Text.Trim() : null;
		
			this.dovozSVP.UKL01 = (this.txtUKL01.Text.Trim().Length > 0) ? this.txtUKL01.Text.Trim() : null;
			this.dovozSVP.UKL02 = (this.txtUKL02.Text.Trim().Length > 0) ? this.txtUKL02.Text.Trim() : null;
			this.dovozSVP.UKL03 = (this.txtUKL03.Text.Trim().Length > 0) ? this.txtUKL03.Text.Trim() : null;
			this.dovozSVP.UKL04 = (this.txtUKL04.Text.Trim().Length > 0) ? this.txtUKL04.Text.Trim() : null;
			this.dovozSVP.UKL07 = (this.txtUKL07.Text.Trim().Length > 0) ? this.txtUKL07.Text.Trim() : null;
			this.dovozSVP.UKL05 = (this.cmbUKL05.SelectedValue != null) ? this.cmbUKL05.SelectedValue.ToString().Trim() : null;

            this.dovozSVP.DRZ07 = (this.txtDRZ07.Text.Trim().Length > 0) ? this.txtDRZ07.Text.Trim() : null;
			
			this.dovozSVP.VLA01 = (this.txtVLA01.Text.Trim().Length > 0) ? this.txtVLA01.Text.Trim() : null;
			this.dovozSVP.VLA02 = (this.txtVLA02.Text.Trim().Length > 0) ? this.txtVLA02.Text.Trim() : null;
			this.dovozSVP.VLA03 = (this.txtVLA03.Text.Trim().Length > 0) ? this.txtVLA03.Text.Trim() : null;
			this.dovozSVP.VLA04 = (this.txtVLA04.Text.Trim().Length > 0) ? this.txtVLA04.Text.Trim() : null;
			this.dovozSVP.VLA07 = (this.txtVLA07.Text.Trim().Length > 0) ? this.txtVLA07.Text.Trim() : null;
			this.dovozSVP.VLA05 = (this.cmbVLA05.SelectedValue != null) ? this.cmbVLA05.SelectedValue.ToString().Trim() : null;


			this.dovozSVP.TRAN01 = (this.cmbTRAN01.SelectedValue != null) ? this.cmbTRAN01.SelectedValue.ToString().Trim() : null;
			if(this.txtTRAN02.Text.Trim().Length > 0) {
				// The text has already passed txtDesetinneCislo15_2_Validating, so this conversion
				// gets a checked number.
				this.dovozSVP.TRAN02 = (ZallaDor.Common.DesetinneCislo)this.txtTRAN02.Text.Trim();
			} else {
				// UnSet clears the existing value in place, so the field keeps its object but
				// loses its value.
				this.dovozSVP.TRAN02.UnSet();
			}
			if(this.txtTRAN03.Text.Trim().Length > 0) {
				this.dovozSVP.TRAN03 = (ZallaDor.Common.DesetinneCislo)this.txtTRAN03.Text.Trim();
			} else {
				this.dovozSVP.TRAN03.UnSet();
			}
			this.dovozSVP.SVP02 = (this.txtSVP02.Text.Length > 0) ? this.txtSVP02.Text.Trim() : null;

			this.dovozSVP.CO01 = (this.cmbCO01.SelectedValue != null) ? this.cmbCO01.SelectedValue.ToString().Trim() : null;
			
			// H43 is the number of goods items.
			this.dovozSVP.H43 = (ZallaDor.Common.CeleCislo)(long)this.dovozSVP.G.Count;
            // Both totals start again from zero, because this method runs on every save and close
            // check and must not add to an earlier result.
            this.dovozSVP.H44 = (ZallaDor.Common.CeleCislo)0L;
            this.dovozSVP.H45 = (ZallaDor.Common.DesetinneCislo)decimal.Zero;

			foreach(ZallaDor.Ncts.Klient.Dovoz_SVP.G g in this.dovozSVP.G) {
				// Every package of every item is counted, and packages are edited directly in each
				// item's GP list, so all of them are current here.
				foreach (ZallaDor.Ncts.Klient.Dovoz_SVP.GP p in g.GP)
				{
					// Packages of the kinds VL, VO, VR and VY count as one each. Every other kind
					// adds its GP04 and GP05 when they are set. Example: one "VL" package plus one
					// other package with GP04=3 and GP05=10 gives H44 = 1 + 3 + 10 = 14.
					if (p.GP03 == "VL" || p.GP03 == "VO" || p.GP03 == "VR" || p.GP03 == "VY")
					{
						this.dovozSVP.H44++;
					}
					else
					{
                        if (p.GP04.IsSet)
						{
							// The sum goes through int, so a total beyond the int range would not
							// survive this step.
							this.dovozSVP.H44 = (ZallaDor.Common.CeleCislo)(long)((int)this.dovozSVP.H44 + (int)p.GP04);
						}
                        if (p.GP05.IsSet) 
						{
							this.dovozSVP.H44 = (ZallaDor.Common.CeleCislo)(long)((int)this.dovozSVP.H44 + (int)p.GP05);
						}
					}
				}
                // H45 is the sum of G06 over all items. Example: G06 of 12.5 and 7.25 gives H45 =
                // 19.75.
                if(g.G06.IsSet) {
                    this.dovozSVP.H45 = (ZallaDor.Common.DesetinneCislo)((decimal)this.dovozSVP.H45 + (decimal)g.G06);
                }
			}
            // A total of zero is stored as unset, so a document without counts or weights does not
            // carry an explicit 0.
            if(this.dovozSVP.H44 == (ZallaDor.Common.CeleCislo)0L) {
                this.dovozSVP.H44.UnSet();
            }
            if(this.dovozSVP.H45 == (ZallaDor.Common.DesetinneCislo)decimal.Zero) {
                this.dovozSVP.H45.UnSet();
            }

			// Writes the currently shown item's fields back into its G entry. Items that are not
			// shown were saved when the user switched away from them.
			this.UpdateDovozSVPPolozkyZbozi(this.IndexPoložkyZboží);
		}	 //UpdatedovozSVP()

		/// <summary>
		/// Shows the selected item on the goods tab. IndexPoložkyZboží must be a valid index into
		/// dovozSVP.G.
		/// </summary>
		private void UpdateTabPolozkyZbozi()
		{	 //UpdateTabPolozkyZbozi()
			// Both grid refills read IndexPoložkyZboží, so it must already point at the item to
			// show.
			this.UpdateGridNakladoveKusy();
			this.UpdateGridPredlozeneDoklady();

			ZallaDor.Ncts.Klient.Dovoz_SVP.G g = (ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží];
			// Setting txtG02 and txtG04 fires their TextChanged handlers, which write into grid
			// row IndexPoložkyZboží + 1. That row must exist in gridPolozkyZbozi at this point.
			this.txtG02.Text = g.G02;
			this.txtG04.Text = g.G04;
            // Unset numbers show as empty text, matching the UnSet that UpdateDovozSVPPolozkyZbozi
            // does on empty text.
            if(g.G06.IsSet) {
			    this.txtG06.Text = g.G06.ToString();
            }   else {
                this.txtG06.Text = "";
            }
			if(g.G13.IsSet) {
                this.txtG13.Text = g.G13.ToString();
            } else {
                this.txtG13.Text = "";
            }
		}	 //UpdateTabPolozkyZbozi()

		/// <summary>
		/// Writes the goods-tab fields into item Index. Call it with the old index before
		/// IndexPoložkyZboží changes, or the edits go to the wrong item.
		/// </summary>
		private void UpdateDovozSVPPolozkyZbozi(int Index)
		{	 //UpdateDovozSVPPolozkyZbozi(...)
			// Index must be valid in dovozSVP.G. An index outside the list throws from the
			// ArrayList.
			ZallaDor.Ncts.Klient.Dovoz_SVP.G g = (ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[Index];
			g.G02 = (this.txtG02.Text.Trim().Length > 0) ? this.txtG02.Text.Trim() : null;
			g.G04 = (this.txtG04.Text.Trim().Length > 0) ? this.txtG04.Text.Trim() : null;
			if(this.txtG06.Text.Trim().Length > 0) {
				// This text has passed DesetinneCislo11_3_Validating, and txtG13 below has passed
				// DesetinneCislo11_2_Validating.
				g.G06 = (ZallaDor.Common.DesetinneCislo)this.txtG06.Text.Trim();
			} else {
				g.G06.UnSet();
			}
			if(this.txtG13.Text.Trim().Length > 0) {
                g.G13 = (ZallaDor.Common.DesetinneCislo)this.txtG13.Text.Trim();
            } else {
                g.G13.UnSet();
            }
		}	 //UpdateDovozSVPPolozkyZbozi(...)

		#endregion
		
		#region Grid - Tabulky

		/// <summary>
		/// Rebuilds the grid with the current item selected.
		/// </summary>
		private void UpdateGridPolozkyZbozi()
		{	 //UpdateGridPolozkyZbozi()
			//aktualizace gridu s výpisem položek zboží
			this.UpdateGridPolozkyZbozi(this.IndexPoložkyZboží);
		}	 //UpdateGridPolozkyZbozi()

		/// <summary>
		/// Rebuilds the item grid and focuses the row for indexVybranéPoložky, a zero-based item
		/// index.
		/// </summary>
		private void UpdateGridPolozkyZbozi(int indexVybranéPoložky)
		{	 //UpdateGridPolozkyZbozi(...)
			//deaktivace režimu Redrawing
			//aktivace se zajistí v posledním kroku
			//tj. po přípravě vzhledu

			SourceGrid.CellVisualProperties selectedVisual = new SourceGrid.CellVisualProperties(false);
			// Makes the focused cell look like a selected cell, so the current item keeps its
			// highlight while the grid has no focus.
			selectedVisual.FocusBackColor = selectedVisual.SelectionBackColor;
			// A single visual object is shared by every data cell set below.
			selectedVisual.FocusForeColor = selectedVisual.SelectionForeColor;

			// Redraw stays off while all rows are rebuilt and comes back on before a row is
			// focused.
			this.gridPolozkyZbozi.Redraw = false;

			//musí se znovu vytvořit grid, aby se aktuální výběr
			//nastavil defaultním stylem
			//(jinak zůstane vysoce zvýrazněný)
			this.gridPolozkyZbozi.Redim(this.dovozSVP.G.Count+1, 3);
			// Row 0 gets the three column titles. With 2 items, the Redim above made 3 rows, which
			// leaves rows 1 and 2 for data.
			this.gridPolozkyZbozi.VytvořNázvySloupců(new string[]{"Číslo položky","Zbožový kód","Textové označení zboží"});

			//projdi všechny položky zboží z dokladu a
			//přidej je do gridu
			for(int i = 0; i < this.dovozSVP.G.Count; i++)
			{
				ZallaDor.Ncts.Klient.Dovoz_SVP.G g = (ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[i];

				// The data rows start at 1. Row 0 holds the headers set just above.
				this.gridPolozkyZbozi[i + 1, 0] = g.G01.IsSet ? new SourceGrid.Cell((int)g.G01) : new SourceGrid.Cell("");
				// A null code or description shows as an empty cell.
				this.gridPolozkyZbozi[i + 1, 1] = (g.G02 != null ? new SourceGrid.Cell(g.G02) : new SourceGrid.Cell(""));
				this.gridPolozkyZbozi[i + 1, 2] = (g.G04 != null ? new SourceGrid.Cell(g.G04) : new SourceGrid.Cell(""));

				for(int j = 0; j < 3; j++) {
					// Every data cell gets the shared visual, so the focused row looks selected in
					// all three columns.
					this.gridPolozkyZbozi[i + 1, j].VisualProperties = selectedVisual;
				}
			}

			//nový výběr a fokus se nastaví podle parametru,
			//ale jen když je možný (existuje nějaký řádek gridu)
			this.gridPolozkyZbozi.Redraw = true;
			// Rows includes the header row. When the requested index has no row, the first item is
			// focused instead.
			if (this.gridPolozkyZbozi.Rows > indexVybranéPoložky + 1) {
				// Example: with 3 items, Rows is 4. Index 2 passes 4 > 3 and row 3 gets focus.
				// Index 5 fails, so row 1 gets focus instead.
				gridPolozkyZbozi.SetFocusCell(this.gridPolozkyZbozi[indexVybranéPoložky+1, 0]);
			}
			else if (this.gridPolozkyZbozi.Rows > 1) {
				this.gridPolozkyZbozi.SetFocusCell(this.gridPolozkyZbozi[1, 0]);
			}

			//Automaticky nastav šířku sloupců podle jejich obsahu
			for(int i=0; i<=2; i++) {
				gridPolozkyZbozi.AutoSizeColumn(i, 10);
			}

			this.gridPolozkyZbozi.VytvořProklad();
		}	 //UpdateGridPolozkyZbozi(...)

		/// <summary>
		/// Refills the package grid from the GP list of the selected item. Row order equals list
		/// order, and the remove and edit handlers rely on that to index GP by CurrentRowIndex.
		/// </summary>
		private void UpdateGridNakladoveKusy()
		{	 //UpdateGridNakladoveKusy()
			// The table is looked up by name. It is the same dtGP table bound to
			// gridNakladoveKusy, so clearing it empties the grid.
			this.dsGridsData.Tables["dtGP"].Rows.Clear();

			foreach (ZallaDor.Ncts.Klient.Dovoz_SVP.GP p in ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GP)
			{	 //foreach
				System.Data.DataRow zprava = this.dsGridsData.Tables["dtGP"].NewRow();
				// Positions 0 to 3 are GP01, GP03, GP04 and GP05, the column order of dtGP.
				zprava[0] = p.GP01;
				zprava[1] = p.GP03;
				zprava[2] = p.GP04;
				zprava[3] = p.GP05;

				this.dsGridsData.Tables["dtGP"].Rows.Add(zprava);
			}	 //foreach
		}	 //UpdateGridNakladoveKusy()

		/// <summary>
		/// Refills the documents grid and renumbers GPD00 from 1 in list order. This is why the add
		/// and edit handlers can pass 0 for GPD00.
		/// </summary>
		private void UpdateGridPredlozeneDoklady()
		{	 //UpdateGridPredlozeneDoklady()
			this.TempTables.PredlozeneDoklady.Rows.Clear();

			int cislo = 1;
			foreach(ZallaDor.Ncts.Klient.Dovoz_SVP.GPD gpd in ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GPD) {	 //foreach
				// Example: three documents get GPD00 = 1, 2, 3. After removing the second, the
				// next refill gives 1, 2.
				gpd.GPD00 = (ZallaDor.Common.CeleCislo)(long)cislo;
				cislo++;

				System.Data.DataRow zprava = this.TempTables.PredlozeneDoklady.NewRow();
				// GPD01 fills "Druh" and GPD02 fills "Oznaceni", the two columns that
				// dataGridTableStyle5 shows.
				zprava["Druh"] = gpd.GPD01;
				zprava["Oznaceni"] = gpd.GPD02;
				this.TempTables.PredlozeneDoklady.Rows.Add(zprava);
			}	 //foreach
		}	 //UpdateGridPredlozeneDoklady
		#endregion

		/// <summary>
		/// Each constructor calls this once, after PostInitializeComponents, because most of the
		/// editors it hooks exist only after SetNonStandardControls. A second call would attach
		/// every handler twice.
		/// </summary>
		private void BindEvents()
		{	 //BindEvents()
			this.btnUlozit.Click += new EventHandler(this.btnUlozit_Click);
			this.btnKontrola.Click += new EventHandler(this.btnKontrola_Click);
			this.btnStorno.Click += new EventHandler(this.btnStorno_Click);
			this.btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
			// The cancelable Closing event is used, so the handler can stop the close.
			this.Closing += new CancelEventHandler(this.TcpVydaneForm_Closing);

			//Změny na záložce Položky zboží
			this.btnPolozkyZboziPridat.Click += new EventHandler(this.btnPolozkyZboziPridat_Click);
			this.btnPolozkyZboziOdebrat.Click += new EventHandler(this.btnPolozkyZboziOdebrat_Click);
			this.btnNakladoveKusyPridat.Click += new EventHandler(this.btnNakladoveKusyPridat_Click);
			this.btnNakladoveKusyOdebrat.Click += new EventHandler(this.btnNakladoveKusyOdebrat_Click);
			this.btnNakladoveKusyUpravit.Click += new EventHandler(this.btnNakladoveKusyUpravit_Click);
			this.btnPredlozeneDokladyPridat.Click += new EventHandler(this.btnPredlozeneDokladyPridat_Click);
			this.btnPredlozeneDokladyOdebrat.Click += new EventHandler(this.btnPredlozeneDokladyOdebrat_Click);
			this.btnPredlozeneDokladyUpravit.Click += new EventHandler(this.btnPredlozeneDokladyUpravit_Click);

			// Selecting a row in the item list switches the goods tab to that item.
			this.gridPolozkyZbozi.CellFocusChange += new SourceGrid.CellEventHandler(this.gridPolozkyZbozi_CellFocusChange);

			this.cmbTRAN01.Validated += new EventHandler(this.cmbTRAN01_Validated);
            // The currency also refreshes on LostFocus, so the exchange rate is filled in even
            // when validation does not fire.
            this.cmbTRAN01.LostFocus += new System.EventHandler(this.cmbTRAN01_Validated);
			// Limits: TRAN03 allows 11 digits with 5 decimals, and TRAN02 allows 15 with 2.
			this.txtTRAN03.Validating += new CancelEventHandler(this.txtDesetinneCislo11_5_Validating);
            this.txtTRAN02.Validating += new CancelEventHandler(this.txtDesetinneCislo15_2_Validating);

            //Položky zboží
            this.txtG06.Validating += new CancelEventHandler(this.DesetinneCislo11_3_Validating);
            // Goods weight G06 allows 11 digits with 3 decimals, and the item price G13 allows 11
            // with 2.
            this.txtG13.Validating += new CancelEventHandler(this.DesetinneCislo11_2_Validating);

			//Další
			this.txtG04.KeyUp += new KeyEventHandler(this.txtG04_KeyUp);
			this.txtVLA01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtVLA01_ButtonClick);
			this.txtUKL01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtUKL01_ButtonClick);
			this.txtVLA01.KeyDown += new KeyEventHandler(this.txtAdresa_KeyDown);
			this.txtUKL01.KeyDown += new KeyEventHandler(this.txtAdresa_KeyDown);
			// Because KeyPreview is on, the Ctrl+digit shortcuts reach this handler whichever
			// editor has focus.
			this.KeyDown += new KeyEventHandler(this.TcpVydaneForm_KeyDown);

			//Změny na záložce Hlavička
			this.txtIdSubjektu.Activate += new EventHandler(txtIdSubjektu_Activate);

			//Events pro TARIC
			this.txtG02.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtG02_ButtonClick);
			// Adds the Ctrl+T shortcut for the browser button.
			this.txtG02.KeyDown += new KeyEventHandler(txtG02_KeyDown);

			//Další
			this.txtG02.TextChanged += new EventHandler(this.txtG02_TextChanged);
			this.txtG02.Validated += new EventHandler(this.txtG02_Validated);
			this.txtG04.TextChanged += new EventHandler(this.txtG04_TextChanged);
            // Leaving the name field trims it and updates the window title.
            this.txtNazev.Leave += new System.EventHandler(this.txtNazev_Leave);
		}	 //BindEvents()

        private void txtNazev_Leave(object sender, System.EventArgs ea) {
            // Trimming here shows the user the value that UpdatedovozSVP will store, and the
            // window title follows it.
            this.txtNazev.Text = this.txtNazev.Text.Trim();
            this.NazevDokladu();
        }

        /// <summary>
        /// Keeps grid column 1 of the current row in step while the user types. Row =
        /// IndexPoložkyZboží + 1 because of the header row.
        /// </summary>
        private void txtG02_TextChanged(object sender, System.EventArgs ea) {
            // Po změně zbozovýho kódu se změní i v gridu hodnota v odpovídajícím
            // políčku v druhým sloupci = G02
            this.gridPolozkyZbozi[this.IndexPoložkyZboží + 1, 1].Value = this.txtG02.Text;
            this.gridPolozkyZbozi.AutoSizeColumn(1, 10);
        }   //txtG02_TextChanged()

        /// <summary>
        /// Same as txtG02_TextChanged, for grid column 2 with the description.
        /// </summary>
        private void txtG04_TextChanged(object sender, System.EventArgs ea) {
            // Po změně popisu zbozovýho kódu se změní i v gridu hodnota v odpovídajícím
            // políčku v třetím sloupci = G04
            this.gridPolozkyZbozi[this.IndexPoložkyZboží + 1, 2].Value = this.txtG04.Text;
            this.gridPolozkyZbozi.AutoSizeColumn(2, 10);
        }   //txtG04_TextChanged()

		/// <summary>
		/// Otevře dialogový formulář pro výběr hodnoty z číselníku a
		/// hodnotu, kterou uživatel vybere vlož do dokladu.
		/// </summary>
		// ************************************************************************************ //
		//                                                                                      //
		//                              Dialogové formuláře                                     //
		//                                                                                      //
		// ************************************************************************************ //
		#region Dialogové Formuláře

		private void txtIdSubjektu_Activate(object sender, EventArgs ea) 
		{
			// The last argument is true here, as it is for the address book in VyberZAdresáře.
			ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm IdSubjektuSeznamForm = 
				new ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm(Páťa, cis, this.uživatelskéČíselníky, true);
            IdSubjektuSeznamForm.Icon = this.Icon;
			System.Windows.Forms.DialogResult result = IdSubjektuSeznamForm.ShowDialog();
			// The dialog may change the user lists, so the returned copy is kept either way, even
			// on Cancel.
			this.uživatelskéČíselníky = IdSubjektuSeznamForm.UživatelskéČíselníky;

			//Pokud uživatel kliknul na tlačítko Ok, převezmu hodnotu z něj a vložím ji do aktivního textBoxu
			if(result == DialogResult.OK)
            {
                // Only an OK result overwrites the subject id.
                this.txtIdSubjektu.Text = IdSubjektuSeznamForm.VybranéIdSubjektu;
            }
			// The dialog is disposed on every path, because nothing here returns early.
			IdSubjektuSeznamForm.Dispose();
		}

		/// <summary>
		/// Otevře dialogový formulář pro výběr zbozového kódu z číselníku a
		/// hodnotu, kterou uživatel vybere vlož do dokladu.
		/// </summary>
		private void txtG02_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			// Buttons[0] opens the tariff code picker. Buttons[1], added in
			// SetNonStandardControls, opens the TaricURL address from the app config in Internet
			// Explorer.
			if(txtG02.Properties.Buttons[0] == e.Button) {
				// The picker starts from the code already typed in txtG02.
				ZallaDor.Ncts.Klient.Frm.FormMiniCIT formMiniCit = 
					new ZallaDor.Ncts.Klient.Frm.FormMiniCIT(Páťa, cis, this.txtG02.Text);
                formMiniCit.Icon = this.Icon;

				if(formMiniCit.ShowDialog() == DialogResult.OK) {
					if(formMiniCit.VybranéId != null) {
						// Each value overwrites its field only when the picker returned one.
						this.txtG02.Text = formMiniCit.VybranéId;
					}
					if(formMiniCit.VybranýPopis != null) {
						this.txtG04.Text = formMiniCit.VybranýPopis;
					}
					// After a pick, focus moves on to the next field for the item.
					this.txtG06.Focus();
				}
			} else if(txtG02.Properties.Buttons[1] == e.Button) {
				// The TaricURL value from the application settings is passed to the browser as its
				// argument.
				Process.Start( "iexplore.exe", ConfigurationSettings.AppSettings["TaricURL"] );				
			}
		}

		private void txtG02_KeyDown(object sender, KeyEventArgs e) {
			if(e.Control && e.KeyCode == Keys.T) {
				// Ctrl+T acts like a click on the second, browser button.
				this.txtG02_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(txtG02.Properties.Buttons[1]));
				e.Handled = true;
			} else {
				// Other keys are left to the editor.
				e.Handled = false;
			}
		}

		#endregion
		
		// ************************************************************************************ //
		//                                                                                      //
		//                                  Obsluha klávesnice                                  //
		//                                                                                      //
		// ************************************************************************************ //
		#region Klávesové zkratky                                 

		private void TcpVydaneForm_KeyDown(object sender, KeyEventArgs e) 
		{
			//Přepíná na stránku Hlavička
			if(e.Control && e.KeyCode == System.Windows.Forms.Keys.D1) {
				//tento řádek urychlí validaci a tím i commit do datasetu
				this.tabControl.Focus();
				//teprve pak lze rozhodnout, zda je možno přepnout na tuto záložku
				//bez ohledu na místo kliknutí (commit dat může zakázat přepnutí)
				if(this.tabControl.Focused) {
					// Focusing the tab control first forces the focused editor to validate. When
					// validation fails, focus stays put and the tab does not change.
					this.tabControl.SelectedTabPage = this.tabControl.TabPages[0];
					// Focus lands on the first header field.
					this.txtNazev.Focus();
				}
				e.Handled = true;
				return;
			}

            //přepíná na stránku Celní úřad
            if (e.Control && e.KeyCode == Keys.D3)
            {
                //tento řádek urychlí validaci a tím i commit do datasetu
                this.tabControl.Focus();
                //teprve pak lze rozhodnout, zda je možno přepnout na tuto záložku
                //bez ohledu na místo kliknutí (commit dat může zakázat přepnutí)
                if (this.tabControl.Focused)
                {
                    // Ctrl+3 and Ctrl+4 both select page index 2. Ctrl+3 then focuses cmbCO01,
                    // which sits on tabHlavicka, not on that page.
                    this.tabControl.SelectedTabPage = this.tabControl.TabPages[2];
                    this.cmbCO01.Focus();
                }

                e.Handled = true;
                return;
            }

			//Přepíná na stránku Položky zboží
			if(e.Control && e.KeyCode == System.Windows.Forms.Keys.D4) 
			{
				//tento řádek urychlí validaci a tím i commit do datasetu
				this.tabControl.Focus();
				//teprve pak lze rozhodnout, zda je možno přepnout na tuto záložku
				//bez ohledu na místo kliknutí (commit dat může zakázat přepnutí)
				if(this.tabControl.Focused) {
					this.tabControl.SelectedTabPage = this.tabControl.TabPages[2];
					this.txtG02.Focus();
				}

				// Ctrl+4 is the last case, so it needs no return. Only Ctrl+1, Ctrl+3 and Ctrl+4
				// are handled, and the persons page has no shortcut here.
				e.Handled = true;
			}
		}

		/// <summary>
		/// Funkce, která otevře dialogové okno umožňuje výběr
		/// uživatelské hodnoty z předdefinovaného číselníku.
		/// </summary>
		private void txtAdresa_KeyDown(object sender, KeyEventArgs e) 
		{
			// Only Ctrl+Enter opens the address book. Other keys pass through untouched.
			if(e.Control && e.KeyCode == System.Windows.Forms.Keys.Return) {
				// The switch uses the control names set in SetNonStandardControls, not the field
				// names.
				switch(((Control)sender).Name) {
					case "txtTNOTP01":
						this.VyberZAdresáře("VLA");
						break;
					case "txtTCR01":
						this.VyberZAdresáře("UKL");
						break;
					// Any other sender name does nothing.
					default:
						break;
				}
			}
		}

		#endregion

		#region ButtonClick handlers
        private void txtVLA01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) 
        {
            this.VyberZAdresáře("VLA");
        }
        private void txtUKL01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) 
        {
            this.VyberZAdresáře("UKL");
        }
        #endregion

        /// <summary>
        /// Opens the address book and fills the owner ("VLA") or depositor ("UKL") fields. Any
        /// other value only refreshes the user lists.
        /// </summary>
        private void VyberZAdresáře(string Element) 
        {
			// The dialog gets the current user lists and true as its last argument.
			ZallaDor.Ncts.Klient.Frm.AdresarForm cisAdresarForm = 
				new ZallaDor.Ncts.Klient.Frm.AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
            cisAdresarForm.Icon = this.Icon;
			System.Windows.Forms.DialogResult result = cisAdresarForm.ShowDialog();
			// The user lists are taken back before the result is checked, so edits made in the
			// dialog are kept even on Cancel.
			this.uživatelskéČíselníky = cisAdresarForm.UživatelskéČíselníky;

            if(result == DialogResult.Cancel) {
                cisAdresarForm.Dispose();
                // On Cancel nothing is filled in, but the lists read above are kept.
                return;
            }

			Adresa adresa = cisAdresarForm.VybranáAdresa;

			// An OK result without a selected address also fills in nothing.
			if(adresa == null) {
				cisAdresarForm.Dispose();
				return;
			}

            switch(Element) {
                case "VLA":
					// NázevJméno is copied as it is, while the other parts turn null into empty
					// text.
					this.txtVLA01.Text = adresa.NázevJméno;
				
					this.txtVLA02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
					this.txtVLA03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
					this.txtVLA04.Text = (adresa.Město != null) ? adresa.Město : "";
					// A missing country gives "" as the selected value, not null.
					this.cmbVLA05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";
					this.txtVLA07.Text = (adresa.TIN != null) ? adresa.TIN : "";

					// Focus returns to the name field after filling.
					this.txtVLA01.Focus();
                    break;
                case "UKL":
					this.txtUKL01.Text = adresa.NázevJméno;
				
					this.txtUKL02.Text = (adresa.Ulice != null) ? adresa.Ulice : "";
					this.txtUKL03.Text = (adresa.PSČ != null) ? adresa.PSČ : "";
					this.txtUKL04.Text = (adresa.Město != null) ? adresa.Město : "";
					this.cmbUKL05.SelectedValue = (adresa.Stát != null) ? adresa.Stát : "";
					this.txtUKL07.Text = (adresa.TIN != null) ? adresa.TIN : "";
				
					this.txtUKL01.Focus();
                    break;
                default:
                    break;
            }
			cisAdresarForm.Dispose();
        }   //VyberZAdresáře()

        /// <summary>
        /// Funkce automaticky vyplní popis zbožového kódu při
        /// stisku CTRL + Enter.
        /// </summary>
        private void txtG04_KeyUp(object sender, KeyEventArgs ea) {
            // Ctrl+Enter here fills the description from the "polsa" table, using the code in
            // txtG02. Nothing happens without a code.
            if(this.txtG02.Text == string.Empty) {
                // The empty-code check runs on every key release, before the Ctrl+Enter test.
                return;
            }

            if(ea.Control && ea.KeyCode == System.Windows.Forms.Keys.Return) {
                string polsa = this.txtG02.Text;
                // Single quotes are doubled so the code can go inside the DataTable.Select filter
                // string.
                System.Data.DataRow[] komodityList = this.cis.Tables["polsa"].Select("POLSA = '" + polsa.Replace("'", "''") + "'");

                // Only the first matching row is used. With no match, the description is left
                // unchanged.
                if(komodityList.Length != 0) {      // pokud se našla zadaná hodnota, přepíše se do popisu zboží
                    this.txtG04.Text = komodityList[0]["POPIS"].ToString();
                }

                // Handled is set whether or not a description was found.
                ea.Handled = true;
            }
        }

		// ************************************************************************************ //
		//                                                                                      //
		//                                 Pomocné fce                                          //
		//                                                                                      //
		// ************************************************************************************ //

		#region Událostní metody

		private void cmbTRAN01_Validated(object sender, EventArgs e) {
			// CZK gets no exchange rate, so the field is cleared.
			if(this.cmbTRAN01.Text == "CZK") {
				// The test uses the shown text, which is the MENA code because BindCombos sets
				// DisplayMember to "MENA".
				this.txtTRAN03.Text = "";
				return;
			}

            string mena = this.cmbTRAN01.Text;
            // Looks up the currency's row in the "kurz" table. Doubled quotes keep the filter
            // string valid.
            System.Data.DataRow[] zaznamy = cis.Tables["kurz"].Select("MENA = '" + mena.Replace("'", "''") + "'");

            if(zaznamy.Length != 0) {
                ZallaDor.Common.DesetinneCislo kurz = (ZallaDor.Common.DesetinneCislo)decimal.Zero;
                ZallaDor.Common.DesetinneCislo pocet = (ZallaDor.Common.DesetinneCislo)decimal.One;
                try {
                    // When a value does not parse, the defaults above remain (rate 0, per 1 unit),
                    // and the result is 0.
                    kurz = (ZallaDor.Common.DesetinneCislo)zaznamy[0]["KURZ"].ToString();
                    pocet = (ZallaDor.Common.DesetinneCislo)zaznamy[0]["POCET"].ToString();
                } catch {
                }

                // The rate is per one unit: KURZ / POCET. Example: KURZ 2550 with POCET 100 gives
                // 25.5. Trailing zeros are trimmed off the text, so "25.500" becomes "25.5".
                this.txtTRAN03.Text = ((decimal)kurz / (decimal)pocet).ToString("0.############################");
            } else {
                // A currency with no row in "kurz" clears the rate.
                this.txtTRAN03.Text = "";
            }
		}

		private void txtDesetinneCislo11_5_Validating(object sender, CancelEventArgs ea) 
		{
			try {
				// The length test uses untrimmed text, so input of only spaces goes on to the
				// conversion.
				if(!(((TextEdit)sender).Text.Length == 0)) {
					// Empty input passes. Otherwise the number must fit ZkontrolujVelikost(11, 5).
					// Any failure, including a failed conversion, ends in the catch.
					if(!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 5)) {
						throw new Exception();
					}
				}
				// Clears any earlier mark once the value is accepted.
				errProvider.SetError((Control)sender, "");
			} catch {
				// Cancelling keeps focus in the field. The Focus() checks on tab switch and on
				// close depend on that.
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 10 míst celého čísla a 5 desetinné části).");
			}
		}

		private void txtDesetinneCislo15_2_Validating(object sender, CancelEventArgs ea) 
		{
			try {
				if(!(((TextEdit)sender).Text.Length == 0)) {
					// Same pattern with limits 15 and 2, which the message also states.
					if(!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(15, 2)) {
						throw new Exception();
					}
				}
				errProvider.SetError((Control)sender, "");
			} catch {
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
			}
        }

        private void DesetinneCislo11_3_Validating(object sender, CancelEventArgs ea) {
            try {
                // Same check with limits 11 and 3. Unlike the two handlers above, this one catches
                // ApplicationException separately.
                if(((TextEdit)sender).Text.Length > 0) {
                    if(!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3)) {
                        throw new Exception();
                    }
                }
                errProvider.SetError((Control)sender, "");
            } catch(ApplicationException e) {
                // When the conversion throws an ApplicationException, its own message is shown.
                // The plain Exception thrown for size falls to the general catch below.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((Control)sender, e.Message);
            } catch {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 11 míst celého čísla a 3 desetinné části).");
            }
        }

        private void DesetinneCislo11_2_Validating(object sender, CancelEventArgs ea) {
            try {
                // Same as DesetinneCislo11_3_Validating, with 2 decimal places.
                if(((TextEdit)sender).Text.Length > 0) {
                    if(!((ZallaDor.Common.DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 2)) {
                        throw new Exception();
                    }
                }
                errProvider.SetError((Control)sender, "");
            } catch (ApplicationException e) {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((Control)sender, e.Message);
            } catch {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 11 míst celého čísla a 2 desetinné části).");
            }
        }

		private void txtTRAN04_Validating(object sender, CancelEventArgs ea) 
		{
			// Allows one digit, and {0} in the message becomes 1.
			this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
		}

		private void txtTRAN05_Validating(object sender, CancelEventArgs ea) 
		{
			this.CeleCisloValidating("Toto pole může obsahovat pouze celá čísla (max {0} místo).", 1, sender, ea);
		}

		/// <summary>
		/// Shared integer check. PocetCifer is the digit limit and also fills {0} in the message.
		/// </summary>
		private void CeleCisloValidating(string text, int PocetCifer, object sender, CancelEventArgs ea) 
		{
			// Empty text passes. Otherwise a failed conversion or a size over PocetCifer ends in
			// the catch.
			try {
				if(!(((TextEdit)sender).Text.Length == 0)) {
					if(!((ZallaDor.Common.CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(PocetCifer)) {
						throw new Exception();
					}
				}
				errProvider.SetError((Control)sender, "");
			} catch {
				// Example: with PocetCifer 1, the message ends "(max 1 místo)."
				string msgText = String.Format(text, PocetCifer);
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((Control)sender, msgText);
			}
		}

		private bool ValidDatum(string txtDatum) 
		{
			//zkus, zda lze pole převést na datum
			//pokud lze, je všechno ok, pokud ne, nastane výjimka
			try 
			{
				// Only whether the cast succeeds matters. The converted value is not used.
				ZallaDor.Common.Datum datum = (ZallaDor.Common.Datum)txtDatum;
				return true;
			}
			catch
			{
				return false;
			}
		}

		private void txtVelkeCislo_Validating(object sender, CancelEventArgs ea) {
			//lze použít celé nezáporné číslo (max 10 míst)
			try {
				string text;
				// TextEdit is tested first, and any other sender is cast to NctsButtonEdit.
				if(sender is TextEdit) {
					text = ((TextEdit)sender).Text;
				} else {
					text = ((NctsButtonEdit)sender).Text;
				}
				if (text.Length > 0) { // pokud pole není prázdné
					ZallaDor.Common.VelkeCislo cislo = (ZallaDor.Common.VelkeCislo)text;
					// At most 10 digits and not negative. Both failures show the same message.
					if(!((ZallaDor.Common.VelkeCislo)cislo).ZkontrolujVelikost(10)) { // test na velikost
						throw new Exception();
					}
					if((long)cislo < 0) { // test na nezapornost
						throw new Exception();
					}
				}
				//Pokud vše proběhlo v pořádku, vymaž chybovou hlášku
				//nechávat ji i po zlepšení by bylo velmi matoucí
				errProvider.SetError((Control)sender, "");			
			} catch {
				// Cancelling keeps focus in the field, and the whole text is selected so the user
				// can retype it.
				ea.Cancel = true; // zruší zadání hodnoty
				//nahlaš chybu
				if(sender is TextEdit) {
					((TextEdit)sender).SelectAll();
				} else {
					((NctsButtonEdit)sender).SelectAll();
				}
				errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze nezáporné celé číslo (max 10 míst).");
			}
		}	
		#endregion

		#region Uložení a změny v dokladu
		/// <summary>
		/// Writes the form into the document and sends it to the server, or, for a template, only
		/// re-parses it locally.
		/// </summary>
		private void Uložit()
		{	 //Uložit()
			try {
				// The finally block restores the cursor on every exit, including the early returns
				// below.
				this.Cursor = Cursors.WaitCursor;

				//Pokud není doklad vytvořen, vytvoř ho
				if(this.dovozSVP.Stav == ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Invalid ||
					this.dovozSVP.Stav == ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Pořizováno)
				{
					// A state of Invalid or Pořizováno becomes Pořizováno, and any other state is
					// set to Podáno. The state is set before UpdatedovozSVP, so the snapshot
					// includes it.
					this.dovozSVP.Stav = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Pořizováno;
				}
				else
				{
					this.dovozSVP.Stav = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Podáno;
				}

				//aktualizace dokladu
				this.UpdatedovozSVP();
				// Becomes the new snapshot, so closing right after a save does not ask again.
				this.obsahDokladu = this.dovozSVP.ToString();

                // A copy of the content is also written to a local file on every save.
                DokladyHelper.WriteStringToFile(obsahDokladu, "c:\\temp\\dovozSVP.xml");

				// A document with an Id is updated in place. An ApplicationException from the
				// server means it is no longer in a state that can be edited. Both branches return
				// before OnDocumentSavedOrClosed.
				if(this.dovozSVP.Id.IsSet) {
                    try {
				        // The serialized text is sent as it is. On success dovozSVP is not
				        // re-parsed, so the form keeps its current instance.
				        Páťa.UpravDovozSVP(obsahDokladu);
                        return;
                    } catch(ApplicationException) {
                        // The snapshot was already updated above, so closing right after this
                        // warning does not ask about saving again.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
				} else {
                    if(this.šablona) {
                        // A template is parsed back from the text just built, so dovozSVP becomes
                        // a new instance read from that text.
                        this.dovozSVP = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(cis, obsahDokladu);
                    } else {
				        // The server returns the stored content, which carries the new Id.
				        // Re-parsing makes the form hold that Id.
				        this.obsahDokladu = Páťa.VlozDovozSVP(this.obsahDokladu);
				        this.dovozSVP = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP.Parse(cis, this.obsahDokladu);
                    }
                }
				// For a template without an Id, this cast reads an Id that may be unset.
				this.OnDocumentSavedOrClosed((int)this.dovozSVP.Id, false);
			} finally {
				this.Cursor = Cursors.Default;
			}
		}	 //Uložit()
		#endregion

		private void btnUlozit_Click(object sender, EventArgs e)
		{	 //btnUlozit_Click()
			this.Uložit();
		}	 //btnUlozit_Click()

		private void btnKontrola_Click(object sender, EventArgs e)
		{	 //btnKontrola_Click()
			// Only refreshes dovozSVP from the controls. The button starts hidden.
			this.Cursor = Cursors.WaitCursor;

			//aktualizace zobrazeného dokladu podle aktuálního formuláře
			this.UpdatedovozSVP();

			this.Cursor = Cursors.Default;
		}	 //btnKontrola_Click()

		private void formKontrola_Closed(object sender, EventArgs e)
		{	 //formKontrola_Closed()
			// Tells the closing handlers that bf no longer needs closing.
			this.formKontrolaShown = false;
		}	 //formKontrola_Closed()

		private void btnStorno_Click(object sender, EventArgs e)
		{	 //btnStorno_Click()
			// Storno and Zavřít both just call Close, so TcpVydaneForm_Closing decides about
			// saving.
			this.Close();
		}	 //btnStorno_Click()

		private void btnZavrit_Click(object sender, EventArgs e)
		{	 //btnZavrit_Click()
			this.Close();
		}	 //btnZavrit_Click()

		private void TcpVydaneForm_Closing(object sender, CancelEventArgs e)
		{	 //TcpVydaneForm_Closing()
			// When the main window triggers this close, FormMain_Closing has already asked about
			// saving.
			if (this.zavíráníHlavníhoFormuláře)
			{	 //if
				return;
			}	 //if

			// Moving focus to the close button forces the current editor to validate. When it
			// refuses, focus stays, and closing is cancelled so no invalid input is lost.
			this.btnZavrit.Focus();
			if(!this.btnZavrit.Focused) {
				e.Cancel = true;
				return;
			}

			//byla provedena změna dokladu?
			this.UpdatedovozSVP();
			// A change is a difference between the content now and the snapshot from load or the
			// last save.
			if(this.obsahDokladu != this.dovozSVP.ToString()) {	
				//doklad se lišil -> user se ptá, zda má doklad uložit
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if(result == DialogResult.Yes) {	//zeptej se na uložení dokladu
					// The close goes on after Uložit whatever Uložit did, because e.Cancel stays
					// false.
					this.Uložit();
					if(this.formKontrolaShown) {
						this.bf.Close();
					}

					// Unhook so that a later close of the main window does not call into this
					// closed form.
					this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
				}	 //if
				else {	//zeptej se na storno změn
					// No closes without saving and unhooks from the main window.
					if (result == DialogResult.No)
					{	//uzavření formuláře
						if(this.formKontrolaShown) {
							this.bf.Close();
						}

						this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
					}
					else {				//storno zavření formuláře
						if (result == DialogResult.Cancel) {
							// Cancel keeps the form open, and the FormMain_Closing hook stays
							// attached.
							e.Cancel = true;
						}
					}
				}
			}
			else {
				if(this.formKontrolaShown) {
					this.bf.Close();
				}

				// Nothing changed, so the form closes without a question.
				e.Cancel = false;	//zavři aktuální formulář

				this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
			}
		}	 //TcpVydaneForm_Closing()

		/// <summary>
		/// Runs when the main window closes. It makes the same checks as closing this form, then
		/// closes this form with zavíráníHlavníhoFormuláře set so the question is not asked twice.
		/// </summary>
		public void FormMain_Closing(object sender, CancelEventArgs e) {	 //FormMain_Closing()
			// Same focus test as in TcpVydaneForm_Closing. A field whose validation fails keeps
			// focus.
			this.btnZavrit.Focus();
			if(!this.btnZavrit.Focused) {
				// Cancelling here stops the whole application from closing until the invalid field
				// is fixed.
				DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
				return;
			}

			//byla provedena změna dokladu?
			this.UpdatedovozSVP();
			if(this.obsahDokladu != this.dovozSVP.ToString()) {	
				//doklad se lišil -> user se ptá, zda má doklad uložit
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if(result == DialogResult.Yes) {	//zeptej se na uložení dokladu
					this.Uložit();

					this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
					// Set before Close, so the nested TcpVydaneForm_Closing returns at once.
					this.zavíráníHlavníhoFormuláře = true;
					this.Close();
				}	 //if
				else {	//zeptej se na storno změn
					if (result == DialogResult.No)
					{	//uzavření formuláře
						this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
						this.zavíráníHlavníhoFormuláře = true;
						this.Close();
					}
					else {				//storno zavření formuláře
						if (result == DialogResult.Cancel) {
							// Cancel stops the main window from closing and leaves this form and
							// its hook in place.
							e.Cancel = true;
						}
					}
				}
			}
			else { 
				this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
				this.zavíráníHlavníhoFormuláře = true;
				this.Close();
			}
		}	 //FormMain_Closing()

		#region Zachovano z puvodni verze
		/// <summary>
		/// Renumbers G01 as 1..n in list order. Call it after every add or remove so the numbers
		/// have no gaps.
		/// </summary>
		private void PřeindexujPoložkyZboží() {	 //PřeindexujPoložkyZboží()
			// Example: after the second of three items is removed, the remaining two become 1 and
			// 2.
			for(int i = 0; i < this.dovozSVP.G.Count; i++) {
				((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[i]).G01 = new ZallaDor.Common.CeleCislo(i + 1);
			}
		}	 //PřeindexujPoložkyZboží()

		private void PrednastavPolozkyZbozi() {
		}

		private void btnPolozkyZboziPridat_Click(object sender, EventArgs e) {	 //btnPolozkyZboziPridat_Click()
			// The shown item is saved first, because the grid then jumps to the new last item.
			UpdateDovozSVPPolozkyZbozi(this.IndexPoložkyZboží);
			// The new item is empty and goes to the end of the list.
			this.dovozSVP.G.Add(new ZallaDor.Ncts.Klient.Dovoz_SVP.G());

			this.PřeindexujPoložkyZboží();

			// Asks the grid to focus the new last row, Count - 1. IndexPoložkyZboží is not
			// assigned here; in this form only gridPolozkyZbozi_CellFocusChange and
			// btnPolozkyZboziOdebrat_Click assign it.
			UpdateGridPolozkyZbozi(this.dovozSVP.G.Count-1);
			// Fills the goods tab from whichever item IndexPoložkyZboží points at after the grid
			// has set its focus.
			UpdateTabPolozkyZbozi();
		}	 //btnPolozkyZboziPridat_Click()

		/// <summary>
		/// A document always keeps at least one goods item. Removing the only one replaces it with
		/// an empty item.
		/// </summary>
		private void btnPolozkyZboziOdebrat_Click(object sender, EventArgs e) {	 //btnPolozkyZboziOdebrat_Click()
			//Pokud existuje položka dokladu Zboží, ověření jejího odstranění
			if(this.dovozSVP.G.Count == 1) {
				//pokud je to jediný řádek
				if (DevExpress.XtraEditors.XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
					return;
				}

				//odstraň jedinou položku a vytvoř novou prázdnou
				this.dovozSVP.G.RemoveAt(0);
				this.dovozSVP.G.Add(new ZallaDor.Ncts.Klient.Dovoz_SVP.G());

				this.PřeindexujPoložkyZboží();

				this.IndexPoložkyZboží = 0;
				// The tab is refreshed before the grid rebuild. The grid still has row 1, so the
				// TextChanged handlers have a row to write to.
				this.UpdateTabPolozkyZbozi();
				this.UpdateGridPolozkyZbozi(0);
			}
			else {
				if(this.IndexPoložkyZboží > 0) {
					//pokud je to nějaká druhá, atd.
					if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
						return;
					}

					// The shown item's fields are not written back first, because the item is
					// discarded.
					this.dovozSVP.G.RemoveAt(this.IndexPoložkyZboží);
					this.PřeindexujPoložkyZboží();

					// The selection moves to the previous item. Index > 0 here, so the result
					// stays valid.
					this.IndexPoložkyZboží--;
				} else {
					//pokud je to první řádek, ale existuje jich víc
					if(DevExpress.XtraEditors.XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
						return;
					}

					this.dovozSVP.G.RemoveAt(0);
					this.PřeindexujPoložkyZboží();

					// After removing the first item, the new first item is shown.
					this.IndexPoložkyZboží = 0;
				}

				// While the tab refresh writes into row IndexPoložkyZboží + 1, the grid still has
				// its old rows. It is rebuilt right after.
				this.UpdateTabPolozkyZbozi();
				this.UpdateGridPolozkyZbozi(this.IndexPoložkyZboží);
			}
		}	 //btnPolozkyZboziOdebrat_Click()

		private void btnNakladoveKusyPridat_Click(object sender, EventArgs e) {	 //btnNakladoveKusyPridat_Click()
			NakladoveKusyForm nakladovePolozkyForm = new NakladoveKusyForm(cis);
			
			// Shown modally with this form as owner. Its DialogResult is read after it closes.
			nakladovePolozkyForm.ShowDialog(this);

			//pokud user stiskl OK, vyplní novou položku
			if(nakladovePolozkyForm.DialogResult == DialogResult.OK)
			{	 //if
				System.Collections.ArrayList GP = ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GP;
				// The length test uses untrimmed text, so a value of only spaces gives "" rather
				// than null.
				string GP01 = (nakladovePolozkyForm.txtZnackyACisla.Text.Length > 0) ? nakladovePolozkyForm.txtZnackyACisla.Text.Trim() : null;
				// This assumes the dialog returns OK only with a package kind chosen. A null
				// SelectedValue would throw here.
				string GP03 = nakladovePolozkyForm.cmbDruh.SelectedValue.ToString().Trim();
				// Empty counts become a default-constructed CeleCislo, and any other text is cast.
				ZallaDor.Common.CeleCislo GP04 = (nakladovePolozkyForm.txtPocetNakladovychKusu.Text.Length > 0) ? (ZallaDor.Common.CeleCislo)nakladovePolozkyForm.txtPocetNakladovychKusu.Text.Trim() : new ZallaDor.Common.CeleCislo();
				ZallaDor.Common.CeleCislo GP05 = (nakladovePolozkyForm.txtPocetKusu.Text.Length > 0) ? (ZallaDor.Common.CeleCislo)nakladovePolozkyForm.txtPocetKusu.Text.Trim() : new ZallaDor.Common.CeleCislo();

				// The constructor takes the arguments in the order GP01, GP03, GP04, GP05.
				GP.Add(new ZallaDor.Ncts.Klient.Dovoz_SVP.GP(GP01, GP03, GP04, GP05));
			}	 //if

			nakladovePolozkyForm.Dispose();
			// The grid is refilled whether the dialog ended with OK or Cancel.
			this.UpdateGridNakladoveKusy();
			// The new package is last in the list, so the last row is selected. With an empty list
			// this sets -1.
			this.gridNakladoveKusy.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GP.Count - 1;
		}	 //btnNakladoveKusyPridat_Click()

		private void btnNakladoveKusyOdebrat_Click(object sender, EventArgs e) {	 //btnNakladoveKusyOdebrat_Click()
			//Pokud existuje vybraný nákladový kus, odstraní se
			if (this.gridNakladoveKusy.CurrentRowIndex != -1) {
				((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GP.RemoveAt(this.gridNakladoveKusy.CurrentRowIndex);
			}
			// The removal above uses the row index as the GP index. That holds because rows are
			// added in list order and the grid has sorting turned off.
			this.UpdateGridNakladoveKusy();
			if (this.dtGP.Rows.Count > 0) {
				// After a removal the first row is selected, not a neighbour of the removed one.
				this.gridNakladoveKusy.CurrentRowIndex = 0;
			}
		}	 //btnNakladoveKusyOdebrat_Click()

		private void btnNakladoveKusyUpravit_Click(object sender, EventArgs e) {	 //btnNakladoveKusyUpravit_Click()
			//Pokud existuje položka dokladu Položky zboží-Nákladové kusy, otevři formulář na
			//její opravu.
			if (this.gridNakladoveKusy.CurrentRowIndex == -1) {
				return;
			}

			// The dialog receives the existing entry to show. On OK the entry is replaced with a
			// new GP, not changed in place.
			ZallaDor.Ncts.Klient.Dovoz_SVP.GP gpSVP = (ZallaDor.Ncts.Klient.Dovoz_SVP.GP)((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GP[this.gridNakladoveKusy.CurrentRowIndex];
			// The dialog takes a GP from the ZallaDor.Ncts.Klient.Dovoz namespace, so the SVP
			// entry's four fields are copied into one of those.
			NakladoveKusyForm nakladovePolozkyForm = new NakladoveKusyForm(cis, new ZallaDor.Ncts.Klient.Dovoz.GP(gpSVP.GP01, gpSVP.GP03, gpSVP.GP04, gpSVP.GP05));
			nakladovePolozkyForm.ShowDialog(this);

			//pokud user stiskl OK, opraví záznam
			if(nakladovePolozkyForm.DialogResult == DialogResult.OK)
			{	 //if
				System.Collections.ArrayList GP = ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GP;
				int currentRowIndex = this.gridNakladoveKusy.CurrentRowIndex;
				string GP01 = (nakladovePolozkyForm.txtZnackyACisla.Text.Length > 0) ? nakladovePolozkyForm.txtZnackyACisla.Text.Trim() : null;
				string GP03 = nakladovePolozkyForm.cmbDruh.SelectedValue.ToString().Trim();
				ZallaDor.Common.CeleCislo GP04 = (nakladovePolozkyForm.txtPocetNakladovychKusu.Text.Length > 0) ? (ZallaDor.Common.CeleCislo)nakladovePolozkyForm.txtPocetNakladovychKusu.Text.Trim() : new ZallaDor.Common.CeleCislo();
				ZallaDor.Common.CeleCislo GP05 = (nakladovePolozkyForm.txtPocetKusu.Text.Length > 0) ? (ZallaDor.Common.CeleCislo)nakladovePolozkyForm.txtPocetKusu.Text.Trim() : new ZallaDor.Common.CeleCislo();
				
				// The replacement goes to the same position, so its grid row keeps its place.
				GP[currentRowIndex] = new ZallaDor.Ncts.Klient.Dovoz_SVP.GP(GP01, GP03, GP04, GP05);
			}	 //if

			nakladovePolozkyForm.Dispose();
			// The row is remembered before the refill clears the table, then selected again.
			int index = this.gridNakladoveKusy.CurrentRowIndex;  
			this.UpdateGridNakladoveKusy();
			// The same row is selected again after the refill, whether the dialog ended with OK or
			// Cancel.
			this.gridNakladoveKusy.CurrentRowIndex = index;
		}	 //btnNakladoveKusyUpravit_Click()

		private void btnPredlozeneDokladyPridat_Click(object sender, EventArgs e) {
			//Otevře dialogový formulář předložených dokladů a pokud
			//vrátí hodnotu Ok, vloží jej do zprávy.
			FormPredlozenyDoklad predlozeneDokladyForm = new FormPredlozenyDoklad(cis);
			predlozeneDokladyForm.ShowDialog(this);

			if(predlozeneDokladyForm.DialogResult == DialogResult.OK) {	//pokud user stiskl OK, vyplň novou položku
				System.Collections.ArrayList GPD = ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GPD;
				string GPD01 = (predlozeneDokladyForm.txtGPDMJO01.Text.Length > 0) ? predlozeneDokladyForm.txtGPDMJO01.Text.Trim() : null;
				ZallaDor.Common.DesetinneCislo GPD02 = (predlozeneDokladyForm.txtGPDMJO02.Text.Length > 0) ? (ZallaDor.Common.DesetinneCislo)predlozeneDokladyForm.txtGPDMJO02.Text.Trim() : new ZallaDor.Common.DesetinneCislo();
				// 0 is a placeholder. UpdateGridPredlozeneDoklady renumbers GPD00 right after the
				// add.
				ZallaDor.Common.CeleCislo GPD00 = (ZallaDor.Common.CeleCislo)0L;
				string GPD03 = (predlozeneDokladyForm.cmbGPD01.SelectedValue != null) ? predlozeneDokladyForm.cmbGPD01.SelectedValue.ToString().Trim() : null;
				string GPD04 = (predlozeneDokladyForm.txtGPD02.Text.Length > 0) ? predlozeneDokladyForm.txtGPD02.Text.Trim() : null;
				string GPD05 = (predlozeneDokladyForm.cmbGPD03.SelectedValue != null) ? predlozeneDokladyForm.cmbGPD03.SelectedValue.ToString().Trim() : null;
				string GPD06 = (predlozeneDokladyForm.txtGPD04.Text.Length > 0) ? predlozeneDokladyForm.txtGPD04.Text.Trim() : null;
				string GPD07 = (predlozeneDokladyForm.txtGPD11.Text.Length > 0) ? predlozeneDokladyForm.txtGPD11.Text.Trim() : null;
				
				// Dialog fields map by position. txtGPDMJO01 and txtGPDMJO02 go to the first two
				// arguments and the placeholder 0 is third, followed by cmbGPD01, txtGPD02,
				// cmbGPD03, txtGPD04 and txtGPD11.
				GPD.Add(new ZallaDor.Ncts.Klient.Dovoz_SVP.GPD(GPD01, GPD02, GPD00, GPD03, GPD04, GPD05, GPD06, GPD07));
			}

			predlozeneDokladyForm.Dispose();

			this.UpdateGridPredlozeneDoklady();
			// Selects the last row. With an empty list this sets -1.
			this.gridPredlozeneDoklady.CurrentRowIndex = ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GPD.Count - 1;
		}

		private void btnPredlozeneDokladyOdebrat_Click(object sender, EventArgs e) {	  //btnPredlozeneDokladyOdebrat_Click()
			//Pokud existuje vybraný předložený doklad, odstraní se
			if (this.gridPredlozeneDoklady.CurrentRowIndex != -1) {
				((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GPD.RemoveAt(this.gridPredlozeneDoklady.CurrentRowIndex);
			}

			// The refill also renumbers GPD00 of the remaining documents from 1.
			this.UpdateGridPredlozeneDoklady();
			if (this.TempTables.PredlozeneDoklady.Rows.Count > 0) {
				// After a removal the first row is selected.
				this.gridPredlozeneDoklady.CurrentRowIndex = 0;
			}
		}	 //btnPredlozeneDokladyOdebrat_Click()

		private void btnPredlozeneDokladyUpravit_Click(object sender, EventArgs e) {	 //btnPredlozeneDokladyUpravit_Click()
			//Pokud existuje předložený doklad, otevři formulář na jeho opravu
			if (this.gridPredlozeneDoklady.CurrentRowIndex == -1) {
				return;
			}

			ZallaDor.Ncts.Klient.Dovoz_SVP.GPD gpdSVP = (ZallaDor.Ncts.Klient.Dovoz_SVP.GPD)((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GPD[this.gridPredlozeneDoklady.CurrentRowIndex];
			// The dialog takes a Dovoz_CP.GPD, so the SVP entry's values, including GPD11 and the
			// GPDMJO fields, are copied into one.
			FormPredlozenyDoklad predlozeneDokladyForm = new FormPredlozenyDoklad(cis, new ZallaDor.Ncts.Klient.Dovoz_CP.GPD { GPD00 = gpdSVP.GPD00, GPD01 = gpdSVP.GPD01, GPD02 = gpdSVP.GPD02, GPD03 = gpdSVP.GPD03, GPD04 = gpdSVP.GPD04, GPD11 = gpdSVP.GPD11, GPDMJO01 = gpdSVP.GPDMJO01, GPDMJO02 = gpdSVP.GPDMJO02 });
			predlozeneDokladyForm.ShowDialog(this);

			//pokud user stiskl OK, opraví záznam
			if(predlozeneDokladyForm.DialogResult == DialogResult.OK)
			{	 //if
				System.Collections.ArrayList GPD = ((ZallaDor.Ncts.Klient.Dovoz_SVP.G)this.dovozSVP.G[this.IndexPoložkyZboží]).GPD;
				int currentRowIndex = this.gridPredlozeneDoklady.CurrentRowIndex;
				string GPD01 = (predlozeneDokladyForm.txtGPDMJO01.Text.Length > 0) ? predlozeneDokladyForm.txtGPDMJO01.Text.Trim() : null;
				ZallaDor.Common.DesetinneCislo GPD02 = (predlozeneDokladyForm.txtGPDMJO02.Text.Length > 0) ? (ZallaDor.Common.DesetinneCislo)predlozeneDokladyForm.txtGPDMJO02.Text.Trim() : new ZallaDor.Common.DesetinneCislo();
				// Another placeholder. The refill below renumbers GPD00.
				ZallaDor.Common.CeleCislo GPD00 = (ZallaDor.Common.CeleCislo)0L;
				string GPD03 = (predlozeneDokladyForm.cmbGPD01.SelectedValue != null) ? predlozeneDokladyForm.cmbGPD01.SelectedValue.ToString().Trim() : null;
				string GPD04 = (predlozeneDokladyForm.txtGPD02.Text.Length > 0) ? predlozeneDokladyForm.txtGPD02.Text.Trim() : null;
				string GPD05 = (predlozeneDokladyForm.cmbGPD03.SelectedValue != null) ? predlozeneDokladyForm.cmbGPD03.SelectedValue.ToString().Trim() : null;
				string GPD06 = (predlozeneDokladyForm.txtGPD04.Text.Length > 0) ? predlozeneDokladyForm.txtGPD04.Text.Trim() : null;
				string GPD07 = (predlozeneDokladyForm.txtGPD11.Text.Length > 0) ? predlozeneDokladyForm.txtGPD11.Text.Trim() : null;
				
				// The replacement goes to the same position, so the row order is kept.
				GPD[currentRowIndex] = new ZallaDor.Ncts.Klient.Dovoz_SVP.GPD(GPD01, GPD02, GPD00, GPD03, GPD04, GPD05, GPD06, GPD07);
			}	 //if

			predlozeneDokladyForm.Dispose();
			int index = this.gridPredlozeneDoklady.CurrentRowIndex;  
			this.UpdateGridPredlozeneDoklady();
			// The same row is selected again after the refill.
			this.gridPredlozeneDoklady.CurrentRowIndex = index;
		}	 //btnPredlozeneDokladyUpravit_Click()

		/// <summary>
		/// Switching items saves the fields of the old item before the index changes, then shows
		/// the new one. Clicking the same row, or the header row, does nothing.
		/// </summary>
		private void gridPolozkyZbozi_CellFocusChange(object sender, SourceGrid.CellEventArgs e) {
			// A null cell carries no row, so there is nothing to switch to.
			if(e.Cell == null) {
				return;
			}

			// Row 0 is the header, so row - 1 is the item index.
			if(e.Cell.Row < 1 || (e.Cell.Row - 1) == this.IndexPoložkyZboží) {
				return;
			}

			//přepsalo se kurzorem, uložit a zobrazit novou
			this.UpdateDovozSVPPolozkyZbozi(this.IndexPoložkyZboží);
			// Example: a click on grid row 3 shows the item at index 2.
			this.IndexPoložkyZboží = e.Cell.Row - 1;
			// The grid is rebuilt with the new row selected before the tab is filled, so the
			// TextChanged handlers write into an existing row.
			this.UpdateGridPolozkyZbozi();
			this.UpdateTabPolozkyZbozi();
		}
		#endregion

		private void BindCombos() {
			#region Zeme
			// The three country combos share one table, and with it, in Windows Forms binding, one
			// currency manager.
			this.cmbH09.DataSource = this.cis.Tables["zeme_v"];
			// Display and value are both the "ZEME" code, so SelectedValue is the code stored in
			// H09, UKL05 and VLA05.
			this.cmbH09.DisplayMember = "ZEME";
			this.cmbH09.ValueMember = "ZEME";

			this.cmbUKL05.DataSource = this.cis.Tables["zeme_v"];
			this.cmbUKL05.DisplayMember = "ZEME";
			this.cmbUKL05.ValueMember = "ZEME";

			this.cmbVLA05.DataSource = this.cis.Tables["zeme_v"];
			this.cmbVLA05.DisplayMember = "ZEME";
			this.cmbVLA05.ValueMember = "ZEME";
			#endregion

			#region CUKI
			// Display and value are both the "CELU" office number, which is stored in CO01.
			this.cmbCO01.DataSource = cis.Tables["celu_exp"];
			this.cmbCO01.DisplayMember = "CELU";
			this.cmbCO01.ValueMember = "CELU";
			#endregion

			#region Národní data
			// cmbGU01 is bound here but never added to any container.
			this.cmbGU01.Properties.DataSource = cis.Tables["zajdl_ko_ncts"];
			this.cmbGU01.Properties.DisplayMember = "POPIS";
			this.cmbGU01.Properties.ValueMember = "ZAJDL_KO_NCTS";
			#endregion

			#region Fakturace
			// The currency code is both shown and stored, which cmbTRAN01_Validated relies on when
			// it reads Text.
			this.cmbTRAN01.DataSource = this.cis.Tables["mena"];
			this.cmbTRAN01.DisplayMember = "MENA";
			this.cmbTRAN01.ValueMember = "MENA";
			#endregion
		}	 //BindCombos()

		/// <summary>
		/// Called by the constructors and by txtNazev_Leave. Example: a template named "ABC" gets
		/// the title "DovozSVP - ABC - Šablona".
		/// </summary>
		private void NazevDokladu() {
			//Uprav titulek - název, pokud je součástí aktuální doklad
            if(this.txtNazev.Text.Length > 0) {
                // The window title follows the name field, and templates get " - Šablona" added.
                this.Text = "DovozSVP - " + this.txtNazev.Text;
            } else {
                this.Text = "DovozSVP";
            }
			//Doplň název, pokud se jedná o šablonu
			if(this.šablona) {
				this.Text = this.Text + " - Šablona";
			}
		}	 //NazevDokladu()

        private void FormDovozSVP_Load(object sender, System.EventArgs e) {
        }

        private void gridPolozkyZbozi_Load(object sender, System.EventArgs e) {
        }

        private void txtG02_Validated(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Reports the close with whatever Id the document has, including one that is unset for an
        /// unsaved document.
        /// </summary>
        private void FormDovozSVP_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            // Runs only when no closing handler cancelled. The second argument, true, marks a
            // close, whereas Uložit passes false for a save.
            this.OnDocumentSavedOrClosed((int)this.dovozSVP.Id, true);
        }
	}	 //class FormDovozSVP
}	 //namespace ZallaDor.Ncts.Klient.FrmDovozSVP
