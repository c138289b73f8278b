/*
 * Edits one DovozESD import notice of the OPRI kind in a WinForms dialog and saves it to the
 * application server through Páťa. Each constructor gets the notice from a different source: a new
 * empty object, the server by Id, or serialized text that may be a template. Each then builds the
 * designer layout, swaps some designer controls for combo and button editors, binds events and
 * code lists, and fills the controls. UpdateControls copies the notice into the controls and
 * UpdateDovozOPRI copies the controls back, and Uložit serializes the result and inserts or
 * updates it on the server. Unsaved changes are found by comparing the current serialization with
 * obsahDokladu, both when this form closes and when the main form closes, and
 * zavíráníHlavníhoFormuláře keeps the user from being asked twice. The list of customs records is
 * edited through FormCelniUdaje and shown in a grid whose rows follow the list order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.CommonForms;
 

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	/// <summary>
	/// Provides functionality for creating OPRI documents.
	/// </summary>
	public class FormDovozOPRI : ZallaDor.CommonForms.PostLineBaseForm
	{
		#region Replacement for new combo box controls

		/// <summary>
		/// Swaps a designer placeholder for a control built in code. Size, position and tab order
		/// are copied so the layout is kept. col must be the collection that actually holds the
		/// placeholder, which is the form or a group control. The placeholder is disposed only
		/// after it has been removed from that collection.
		/// </summary>
		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, Control.ControlCollection col)
		{
			// Location is relative to the parent, so copying it only keeps the position when col
			// is the parent that held the designer control.
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		/// <summary>
		/// Same swap as the NewCombo overload, for an NctsButtonEdit.
		/// </summary>
		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		/// <summary>
		/// Same swap as the NewCombo overload, for a plain ButtonEdit.
		/// </summary>
		private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, Control.ControlCollection col)
		{
			onmemorycontrol.Size = onformcontrol.Size;
			onmemorycontrol.Location = onformcontrol.Location;
			onmemorycontrol.TabIndex = onformcontrol.TabIndex;
			col.Remove(onformcontrol);
			col.Add(onmemorycontrol);
			onformcontrol.Dispose();
		}

		/// <summary>
		/// Must run after InitializeComponent, because it reads the placeholders' geometry. It must
		/// also run before BindCombos, BindEvents and UpdateControls, because those work on the
		/// fields created here.
		/// </summary>
		private void SetNonStandardControls()
		{
			// The subject Id editor goes into the form's own Controls, because IdSubjektuMaster
			// sits directly on the form.
			txtIdSubjektu = new NctsButtonEdit();
			txtIdSubjektu.EditValue = "";
			txtIdSubjektu.Name = "txtIdSubjektu";
			// The limit of 50 is set again here because ReplaceControl carries over only size,
			// location and tab index.
			txtIdSubjektu.Properties.Properties.MaxLength = 50;
			ReplaceControl(IdSubjektuMaster, txtIdSubjektu, Controls);

			// The data source is cleared here; BindCombos later binds this combo to the celu_ext
			// table, so its three columns must exist in that table.
			cmbCOAE01 = new NewCombo();
			cmbCOAE01.DataSource = null;
			cmbCOAE01.DisplayMember = "";
			cmbCOAE01.DropDownWidth = 450;
			// The Name set here differs from the field name. Nothing in this file looks the
			// control up by Name.
			cmbCOAE01.Name = "cmbCOE01";
			cmbCOAE01.SelectedValue = null;
			cmbCOAE01.ValueMember = "";
			cmbCOAE01.PřidejSloupec( "CELU", 50, "Číslo CÚ" );
			cmbCOAE01.PřidejSloupec( "POPIS", 150, "Název CÚ" );
			cmbCOAE01.PřidejSloupec( "ULICE", 150, "Ulice" );
			ReplaceControl(COAE01Master, cmbCOAE01, Controls);

			// cmbAO06 and cmbEK02 are set up alike and both show the DRUDO and POPIS2 columns of
			// the drudo table.
			cmbAO06 = new NewCombo();
			cmbAO06.Name = "cmbAO06";
			cmbAO06.DropDownWidth = 238;
			cmbAO06.PřidejSloupec( "DRUDO", 50, "Kód" );
			cmbAO06.PřidejSloupec( "POPIS2", 150, "Popis" );
			ReplaceControl(AO06Master, cmbAO06, Controls);

			cmbEK02 = new NewCombo();
			cmbEK02.Name = "cmbEK02";
			cmbEK02.DropDownWidth = 238;
			cmbEK02.PřidejSloupec( "DRUDO", 50, "Kód" );
			cmbEK02.PřidejSloupec( "POPIS2", 150, "Popis" );
			// Passed grpEK.Controls because EK02Master was added to grpEK and not to the form; the
			// same holds for every control placed inside a group below.
			ReplaceControl(EK02Master, cmbEK02, grpEK.Controls);

			cmbEK06 = new NewCombo();
			cmbEK06.DataSource = null;
			cmbEK06.DisplayMember = "";
			cmbEK06.DropDownWidth = 200;
			cmbEK06.Name = "cmbEK06";
			cmbEK06.SelectedValue = null;
			cmbEK06.ValueMember = "";
			cmbEK06.PřidejSloupec( "ZEME", 30, "Kód" );
			cmbEK06.PřidejSloupec( "POPIS", 150, "Popis" );
			ReplaceControl(EK06Master, cmbEK06, grpEK.Controls);

			cmbADOPRH02 = new NewCombo();
			cmbADOPRH02.DataSource = null;
			cmbADOPRH02.DisplayMember = "";
			cmbADOPRH02.DropDownWidth = 200;
			cmbADOPRH02.Name = "cmbADOPRH02";
			cmbADOPRH02.SelectedValue = null;
			cmbADOPRH02.ValueMember = "";
			cmbADOPRH02.PřidejSloupec( "ZEME", 30, "Kód" );
			cmbADOPRH02.PřidejSloupec( "POPIS", 150, "Popis" );
			ReplaceControl(ADOPRH02Master, cmbADOPRH02, grpADOPRH.Controls);

			cmbATCAR05 = new NewCombo();
			cmbATCAR05.DataSource = null;
			cmbATCAR05.DisplayMember = "";
			cmbATCAR05.DropDownWidth = 200;
			cmbATCAR05.Name = "cmbATCAR05";
			cmbATCAR05.SelectedValue = null;
			cmbATCAR05.ValueMember = "";
			cmbATCAR05.PřidejSloupec( "ZEME", 30, "Kód" );
			cmbATCAR05.PřidejSloupec( "POPIS", 150, "Popis" );
			ReplaceControl(ATCAR05Master, cmbATCAR05, grpATCAR.Controls);

			// The carrier name becomes a ButtonEdit; BindEvents attaches its button and Ctrl+Enter
			// to the address book.
			txtATCAR01 = new DevExpress.XtraEditors.ButtonEdit();
			txtATCAR01.EditValue = "";
			txtATCAR01.Name = "txtATCAR01";
			// The limit of 35 is set again because the swap copies only geometry and tab order.
			txtATCAR01.Properties.Properties.MaxLength = 35;
			ReplaceControl(ATCAR01Master, txtATCAR01, grpATCAR.Controls);
		}
		#endregion

		DevExpress.XtraEditors.SimpleButton btnZavrit;
		DevExpress.XtraEditors.SimpleButton btnStorno;
		DevExpress.XtraEditors.SimpleButton btnKontrola;
		DevExpress.XtraEditors.SimpleButton btnUlozit;
		NewCombo cmbCOAE01;
		NewCombo cmbAO06;
		private NewCombo cmbEK02;
		private NewCombo cmbEK06;
		private NewCombo cmbADOPRH02;
		private NewCombo cmbATCAR05;
		private DevExpress.XtraEditors.ButtonEdit txtATCAR01;
		System.Resources.ResourceManager rm;
		/// <summary>
		/// Code lists; BindCombos and every dialog opened from this form read their tables from
		/// here.
		/// </summary>
		Ciselniky cis;
		/// <summary>
		/// The notice being edited. Uložit can replace this object with a freshly parsed one, so
		/// other code must not keep its own reference to it.
		/// </summary>
		private ZallaDor.Ncts.Klient.Dovoz.DovozESD dovozOPRI;
		/// <summary>
		/// Server connection used to load, insert and update the notice and to read the current
		/// user.
		/// </summary>
		IAppServerConnection Páťa;
		Uživatel Uživatel;
		System.Windows.Forms.Form FormMain;
		/// <summary>
		/// Serialized notice used as the baseline for unsaved-change detection; null until a load
		/// or save sets it.
		/// </summary>
		string obsahDokladu;
		/// <summary>
		/// Set only by FormMain_Closing just before it closes this form, so FormDovozOPRI_Closing
		/// does not prompt a second time.
		/// </summary>
		bool zavíráníHlavníhoFormuláře = false;
		/// <summary>
		/// User code lists; replaced with the dialog's copy after each address book or subject list
		/// dialog.
		/// </summary>
		System.Data.DataSet uživatelskéČíselníky;
		/// <summary>
		/// True when the notice is edited as a template; such a notice is never sent to the server.
		/// </summary>
		bool šablona = false;
		BrowserForm bf;
		bool formKontrolaShown = false;
		System.Windows.Forms.ErrorProvider errProvider;
		System.Data.DataSet dsGridsData;
		System.Data.DataColumn dataColumn6;
		System.Data.DataColumn dataColumn7;
		private NctsButtonEdit txtIdSubjektu;
		/// <summary>
		/// Two columns, CDR01 and CDR02, refilled from dovozOPRI.CDR by UpdateGridCDR.
		/// </summary>
		private System.Data.DataTable dtCDR;
		private System.ComponentModel.IContainer components = null;
		
		// <!--
		// Uživatelské rozhraní
		// -->
		private DevExpress.XtraEditors.GroupControl grpADOPRH;
		/// <summary>
		/// Fields ending in Master are designer controls that SetNonStandardControls disposes and
		/// replaces, so after construction they must not be used.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit ADOPRH02Master;
		private DevExpress.XtraEditors.LabelControl lblADOPRH02;
		private DevExpress.XtraEditors.LabelControl lblADOPRH01;
		private DevExpress.XtraEditors.TextEdit txtADOPRH01;
		private ZallaDor.Ncts.Klient.FrmVyvoz.NctsGrid gridCDR;
		private DevExpress.XtraEditors.LabelControl lblPoznamka;
		private DevExpress.XtraEditors.MemoEdit txtPoznamka;
		private DevExpress.XtraEditors.SimpleButton btnCDROdebrat;
		private DevExpress.XtraEditors.SimpleButton btnCDRPridat;
		private DevExpress.XtraEditors.SimpleButton btnCDRUpravit;
		private DevExpress.XtraEditors.GroupControl grpATCAR;
		private DevExpress.XtraEditors.TextEdit ATCAR05Master;
		private DevExpress.XtraEditors.TextEdit ATCAR01Master;
		private DevExpress.XtraEditors.LabelControl lblATCAR04;
		private DevExpress.XtraEditors.LabelControl lblATCAR01;
		private DevExpress.XtraEditors.LabelControl lblATCAR03;
		private DevExpress.XtraEditors.LabelControl lblATCAR05;
		private DevExpress.XtraEditors.LabelControl lblATCAR07;
		private DevExpress.XtraEditors.LabelControl lblATCAR02;
		private DevExpress.XtraEditors.TextEdit txtATCAR02;
		private DevExpress.XtraEditors.TextEdit txtATCAR03;
		private DevExpress.XtraEditors.TextEdit txtATCAR04;
		private DevExpress.XtraEditors.TextEdit txtATCAR07;
		private DevExpress.XtraEditors.GroupControl grpEK;
		private DevExpress.XtraEditors.LabelControl lblEK03;
		private DevExpress.XtraEditors.TextEdit EK06Master;
		private DevExpress.XtraEditors.TextEdit txtEK03;
		private DevExpress.XtraEditors.TextEdit EK02Master;
		private DevExpress.XtraEditors.LabelControl lblEK02;
		private DevExpress.XtraEditors.LabelControl lblEK04;
		private DevExpress.XtraEditors.LabelControl lblEK06;
		private DevExpress.XtraEditors.SimpleButton btnDateToEK04;
		private DevExpress.XtraEditors.TextEdit txtEK04;
		private DevExpress.XtraEditors.TextEdit txtNazev;
		private DevExpress.XtraEditors.TextEdit IdSubjektuMaster;
		private DevExpress.XtraEditors.LabelControl lblCUVystupu;
		private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
		private DevExpress.XtraEditors.TextEdit COAE01Master;
		private DevExpress.XtraEditors.LabelControl lblAO05;
		private DevExpress.XtraEditors.LabelControl lblNazev;
		private DevExpress.XtraEditors.TextEdit txtAO05;
		private DevExpress.XtraEditors.LabelControl lblAO06;
		private DevExpress.XtraEditors.TextEdit AO06Master;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn12;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
		private DevExpress.XtraEditors.SimpleButton simpleButton_SetREP;
		private DevExpress.XtraEditors.LabelControl lblZastupceJmenoPovereneho;
		private DevExpress.XtraEditors.TextEdit txtREP01;
		private Bitmap imgInternetExplorer;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container( );
			this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.dtCDR = new System.Data.DataTable();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.dsGridsData = new System.Data.DataSet();
			this.dataGridTextBoxColumn12 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.lblCUVystupu = new DevExpress.XtraEditors.LabelControl();
			this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
			this.grpADOPRH = new DevExpress.XtraEditors.GroupControl();
			this.ADOPRH02Master = new DevExpress.XtraEditors.TextEdit();
			this.lblADOPRH02 = new DevExpress.XtraEditors.LabelControl();
			this.lblADOPRH01 = new DevExpress.XtraEditors.LabelControl();
			this.txtADOPRH01 = new DevExpress.XtraEditors.TextEdit();
			this.btnCDRPridat = new DevExpress.XtraEditors.SimpleButton();
			this.btnCDROdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
			this.txtEK04 = new DevExpress.XtraEditors.TextEdit();
			this.btnDateToEK04 = new DevExpress.XtraEditors.SimpleButton();
			this.lblEK06 = new DevExpress.XtraEditors.LabelControl();
			this.lblEK04 = new DevExpress.XtraEditors.LabelControl();
			this.lblEK02 = new DevExpress.XtraEditors.LabelControl();
			this.EK02Master = new DevExpress.XtraEditors.TextEdit();
			this.txtEK03 = new DevExpress.XtraEditors.TextEdit();
			this.EK06Master = new DevExpress.XtraEditors.TextEdit();
			this.lblEK03 = new DevExpress.XtraEditors.LabelControl();
			this.grpEK = new DevExpress.XtraEditors.GroupControl();
			this.txtATCAR07 = new DevExpress.XtraEditors.TextEdit();
			this.txtATCAR04 = new DevExpress.XtraEditors.TextEdit();
			this.txtATCAR03 = new DevExpress.XtraEditors.TextEdit();
			this.txtATCAR02 = new DevExpress.XtraEditors.TextEdit();
			this.lblATCAR02 = new DevExpress.XtraEditors.LabelControl();
			this.lblATCAR07 = new DevExpress.XtraEditors.LabelControl();
			this.lblATCAR05 = new DevExpress.XtraEditors.LabelControl();
			this.lblATCAR03 = new DevExpress.XtraEditors.LabelControl();
			this.lblATCAR01 = new DevExpress.XtraEditors.LabelControl();
			this.lblATCAR04 = new DevExpress.XtraEditors.LabelControl();
			this.ATCAR01Master = new DevExpress.XtraEditors.TextEdit();
			this.ATCAR05Master = new DevExpress.XtraEditors.TextEdit();
			this.grpATCAR = new DevExpress.XtraEditors.GroupControl();
			this.gridCDR = new ZallaDor.Ncts.Klient.FrmVyvoz.NctsGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.COAE01Master = new DevExpress.XtraEditors.TextEdit();
			this.txtNazev = new DevExpress.XtraEditors.TextEdit();
			this.lblNazev = new DevExpress.XtraEditors.LabelControl();
			this.lblAO06 = new DevExpress.XtraEditors.LabelControl();
			this.AO06Master = new DevExpress.XtraEditors.TextEdit();
			this.txtAO05 = new DevExpress.XtraEditors.TextEdit();
			this.lblAO05 = new DevExpress.XtraEditors.LabelControl();
			this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
			this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
			this.btnCDRUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_SetREP = new DevExpress.XtraEditors.SimpleButton();
			this.lblZastupceJmenoPovereneho = new DevExpress.XtraEditors.LabelControl();
			this.txtREP01 = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.dtCDR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpADOPRH)).BeginInit();
			this.grpADOPRH.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ADOPRH02Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtADOPRH01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEK04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EK02Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEK03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EK06Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpEK)).BeginInit();
			this.grpEK.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ATCAR01Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ATCAR05Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpATCAR)).BeginInit();
			this.grpATCAR.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCDR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.COAE01Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AO06Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAO05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnZavrit
			// 
			this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZavrit.Location = new System.Drawing.Point(688, 606);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(64, 25);
			this.btnZavrit.TabIndex = 18;
			this.btnZavrit.Text = "Zavřít";
			// 
			// btnStorno
			// 
			this.btnStorno.Location = new System.Drawing.Point(448, 606);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 15;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Visible = false;
			// 
			// btnKontrola
			// 
			this.btnKontrola.Location = new System.Drawing.Point(528, 606);
			this.btnKontrola.Name = "btnKontrola";
			this.btnKontrola.Size = new System.Drawing.Size(75, 25);
			this.btnKontrola.TabIndex = 16;
			this.btnKontrola.Text = "Kontrola";
			// 
			// btnUlozit
			// 
			this.btnUlozit.Location = new System.Drawing.Point(608, 606);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 17;
			this.btnUlozit.Text = "Uložit";
			// 
			// dtCDR
			// 
			this.dtCDR.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7});
			this.dtCDR.TableName = "dtCDR";
			// 
			// dataColumn6
			// 
			this.dataColumn6.Caption = "MRN";
			this.dataColumn6.ColumnName = "CDR01";
			// 
			// dataColumn7
			// 
			this.dataColumn7.Caption = "Země";
			this.dataColumn7.ColumnName = "CDR02";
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
            this.dtCDR});
			// 
			// dataGridTextBoxColumn12
			// 
			this.dataGridTextBoxColumn12.Format = "";
			this.dataGridTextBoxColumn12.FormatInfo = null;
			this.dataGridTextBoxColumn12.HeaderText = "Text";
			this.dataGridTextBoxColumn12.MappingName = "Text";
			this.dataGridTextBoxColumn12.NullText = "";
			this.dataGridTextBoxColumn12.Width = 160;
			// 
			// dataGridTextBoxColumn11
			// 
			this.dataGridTextBoxColumn11.Format = "";
			this.dataGridTextBoxColumn11.FormatInfo = null;
			this.dataGridTextBoxColumn11.HeaderText = "Id";
			this.dataGridTextBoxColumn11.MappingName = "Id";
			this.dataGridTextBoxColumn11.NullText = "";
			this.dataGridTextBoxColumn11.Width = 33;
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
			// dataGridTextBoxColumn9
			// 
			this.dataGridTextBoxColumn9.Format = "";
			this.dataGridTextBoxColumn9.FormatInfo = null;
			this.dataGridTextBoxColumn9.HeaderText = "Druh";
			this.dataGridTextBoxColumn9.MappingName = "Druh";
			this.dataGridTextBoxColumn9.NullText = "";
			this.dataGridTextBoxColumn9.Width = 48;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Počet NKS";
			this.dataGridTextBoxColumn1.MappingName = "GP04";
			this.dataGridTextBoxColumn1.Width = 75;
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
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "Počet";
			this.dataGridTextBoxColumn5.MappingName = "GP05";
			this.dataGridTextBoxColumn5.NullText = "";
			this.dataGridTextBoxColumn5.Width = 41;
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
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "Číslo";
			this.dataGridTextBoxColumn3.MappingName = "Cislo";
			this.dataGridTextBoxColumn3.NullText = "";
			this.dataGridTextBoxColumn3.Width = 193;
			// 
			// lblCUVystupu
			// 
			this.lblCUVystupu.Location = new System.Drawing.Point(381, 52);
			this.lblCUVystupu.Name = "lblCUVystupu";
			this.lblCUVystupu.Size = new System.Drawing.Size(50, 13);
			this.lblCUVystupu.TabIndex = 2;
			this.lblCUVystupu.Text = "CÚ vstupu";
			// 
			// txtPoznamka
			// 
			this.txtPoznamka.Location = new System.Drawing.Point(375, 451);
			this.txtPoznamka.Name = "txtPoznamka";
			this.txtPoznamka.Properties.MaxLength = 260;
			this.txtPoznamka.Size = new System.Drawing.Size(375, 116);
			this.txtPoznamka.TabIndex = 14;
			// 
			// grpADOPRH
			// 
			this.grpADOPRH.Controls.Add(this.ADOPRH02Master);
			this.grpADOPRH.Controls.Add(this.lblADOPRH02);
			this.grpADOPRH.Controls.Add(this.lblADOPRH01);
			this.grpADOPRH.Controls.Add(this.txtADOPRH01);
			this.grpADOPRH.Location = new System.Drawing.Point(11, 459);
			this.grpADOPRH.Name = "grpADOPRH";
			this.grpADOPRH.Size = new System.Drawing.Size(344, 110);
			this.grpADOPRH.TabIndex = 7;
			this.grpADOPRH.Text = "Dopravní prostředek přestupující hranice";
			// 
			// ADOPRH02Master
			// 
			this.ADOPRH02Master.Location = new System.Drawing.Point(184, 60);
			this.ADOPRH02Master.Name = "ADOPRH02Master";
			this.ADOPRH02Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ADOPRH02Master.Properties.MaxLength = 17;
			this.ADOPRH02Master.Size = new System.Drawing.Size(120, 20);
			this.ADOPRH02Master.TabIndex = 1;
			// 
			// lblADOPRH02
			// 
			this.lblADOPRH02.Location = new System.Drawing.Point(15, 63);
			this.lblADOPRH02.Name = "lblADOPRH02";
			this.lblADOPRH02.Size = new System.Drawing.Size(20, 13);
			this.lblADOPRH02.TabIndex = 440;
			this.lblADOPRH02.Text = "Stát";
			// 
			// lblADOPRH01
			// 
			this.lblADOPRH01.Location = new System.Drawing.Point(15, 37);
			this.lblADOPRH01.Name = "lblADOPRH01";
			this.lblADOPRH01.Size = new System.Drawing.Size(160, 13);
			this.lblADOPRH01.TabIndex = 438;
			this.lblADOPRH01.Text = "Totožnost dopravního prostředku";
			// 
			// txtADOPRH01
			// 
			this.txtADOPRH01.Location = new System.Drawing.Point(184, 34);
			this.txtADOPRH01.Name = "txtADOPRH01";
			this.txtADOPRH01.Properties.MaxLength = 27;
			this.txtADOPRH01.Size = new System.Drawing.Size(120, 20);
			this.txtADOPRH01.TabIndex = 0;
			// 
			// btnCDRPridat
			// 
			this.btnCDRPridat.Location = new System.Drawing.Point(692, 116);
			this.btnCDRPridat.Name = "btnCDRPridat";
			this.btnCDRPridat.Size = new System.Drawing.Size(48, 22);
			this.btnCDRPridat.TabIndex = 9;
			this.btnCDRPridat.Text = "+";
			// 
			// btnCDROdebrat
			// 
			this.btnCDROdebrat.Location = new System.Drawing.Point(692, 138);
			this.btnCDROdebrat.Name = "btnCDROdebrat";
			this.btnCDROdebrat.Size = new System.Drawing.Size(48, 22);
			this.btnCDROdebrat.TabIndex = 10;
			this.btnCDROdebrat.Text = "-";
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.Location = new System.Drawing.Point(375, 432);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
			this.lblPoznamka.TabIndex = 29;
			this.lblPoznamka.Text = "Poznámka";
			// 
			// txtEK04
			// 
			this.txtEK04.Location = new System.Drawing.Point(184, 82);
			this.txtEK04.Name = "txtEK04";
			this.txtEK04.Size = new System.Drawing.Size(120, 20);
			this.txtEK04.TabIndex = 2;
			// 
			// btnDateToEK04
			// 
			this.btnDateToEK04.Location = new System.Drawing.Point(310, 82);
			this.btnDateToEK04.Name = "btnDateToEK04";
			this.btnDateToEK04.Size = new System.Drawing.Size(26, 20);
			this.btnDateToEK04.TabIndex = 4;
			this.btnDateToEK04.Text = "<--";
			this.btnDateToEK04.Click += new System.EventHandler(this.btnDateToEK04_Click);
			// 
			// lblEK06
			// 
			this.lblEK06.Location = new System.Drawing.Point(15, 114);
			this.lblEK06.Name = "lblEK06";
			this.lblEK06.Size = new System.Drawing.Size(120, 26);
			this.lblEK06.TabIndex = 50;
			this.lblEK06.Text = "Kód země deklarovaného\r\nCÚ prvního vstupu";
			// 
			// lblEK04
			// 
			this.lblEK04.Location = new System.Drawing.Point(15, 85);
			this.lblEK04.Name = "lblEK04";
			this.lblEK04.Size = new System.Drawing.Size(145, 13);
			this.lblEK04.TabIndex = 2;
			this.lblEK04.Text = "Předpokládané datum příjezdu";
			// 
			// lblEK02
			// 
			this.lblEK02.Location = new System.Drawing.Point(15, 33);
			this.lblEK02.Name = "lblEK02";
			this.lblEK02.Size = new System.Drawing.Size(115, 13);
			this.lblEK02.TabIndex = 41;
			this.lblEK02.Text = "Druh dopravy na hranici";
			// 
			// EK02Master
			// 
			this.EK02Master.Location = new System.Drawing.Point(184, 30);
			this.EK02Master.Name = "EK02Master";
			this.EK02Master.Properties.MaxLength = 100;
			this.EK02Master.Size = new System.Drawing.Size(120, 20);
			this.EK02Master.TabIndex = 0;
			// 
			// txtEK03
			// 
			this.txtEK03.Location = new System.Drawing.Point(184, 56);
			this.txtEK03.Name = "txtEK03";
			this.txtEK03.Properties.MaxLength = 35;
			this.txtEK03.Size = new System.Drawing.Size(120, 20);
			this.txtEK03.TabIndex = 1;
			// 
			// EK06Master
			// 
			this.EK06Master.Location = new System.Drawing.Point(184, 118);
			this.EK06Master.Name = "EK06Master";
			this.EK06Master.Properties.MaxLength = 2;
			this.EK06Master.Size = new System.Drawing.Size(120, 20);
			this.EK06Master.TabIndex = 5;
			// 
			// lblEK03
			// 
			this.lblEK03.Location = new System.Drawing.Point(15, 59);
			this.lblEK03.Name = "lblEK03";
			this.lblEK03.Size = new System.Drawing.Size(160, 13);
			this.lblEK03.TabIndex = 436;
			this.lblEK03.Text = "Totožnost dopravního prostředku";
			// 
			// grpEK
			// 
			this.grpEK.Controls.Add(this.lblEK03);
			this.grpEK.Controls.Add(this.EK06Master);
			this.grpEK.Controls.Add(this.txtEK03);
			this.grpEK.Controls.Add(this.EK02Master);
			this.grpEK.Controls.Add(this.lblEK02);
			this.grpEK.Controls.Add(this.lblEK04);
			this.grpEK.Controls.Add(this.lblEK06);
			this.grpEK.Controls.Add(this.btnDateToEK04);
			this.grpEK.Controls.Add(this.txtEK04);
			this.grpEK.Location = new System.Drawing.Point(12, 116);
			this.grpEK.Name = "grpEK";
			this.grpEK.Size = new System.Drawing.Size(344, 159);
			this.grpEK.TabIndex = 5;
			this.grpEK.Text = "ENTRY KEY (Identifikace dopr.prostředku)";
			// 
			// txtATCAR07
			// 
			this.txtATCAR07.Location = new System.Drawing.Point(152, 52);
			this.txtATCAR07.Name = "txtATCAR07";
			this.txtATCAR07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtATCAR07.Properties.MaxLength = 17;
			this.txtATCAR07.Size = new System.Drawing.Size(144, 20);
			this.txtATCAR07.TabIndex = 2;
			// 
			// txtATCAR04
			// 
			this.txtATCAR04.Location = new System.Drawing.Point(152, 94);
			this.txtATCAR04.Name = "txtATCAR04";
			this.txtATCAR04.Properties.MaxLength = 35;
			this.txtATCAR04.Size = new System.Drawing.Size(144, 20);
			this.txtATCAR04.TabIndex = 4;
			// 
			// txtATCAR03
			// 
			this.txtATCAR03.Location = new System.Drawing.Point(152, 115);
			this.txtATCAR03.Name = "txtATCAR03";
			this.txtATCAR03.Properties.MaxLength = 9;
			this.txtATCAR03.Size = new System.Drawing.Size(80, 20);
			this.txtATCAR03.TabIndex = 5;
			// 
			// txtATCAR02
			// 
			this.txtATCAR02.Location = new System.Drawing.Point(152, 73);
			this.txtATCAR02.Name = "txtATCAR02";
			this.txtATCAR02.Properties.MaxLength = 35;
			this.txtATCAR02.Size = new System.Drawing.Size(144, 20);
			this.txtATCAR02.TabIndex = 3;
			// 
			// lblATCAR02
			// 
			this.lblATCAR02.Location = new System.Drawing.Point(15, 76);
			this.lblATCAR02.Name = "lblATCAR02";
			this.lblATCAR02.Size = new System.Drawing.Size(58, 13);
			this.lblATCAR02.TabIndex = 50;
			this.lblATCAR02.Text = "Ulice + č. p.";
			// 
			// lblATCAR07
			// 
			this.lblATCAR07.Location = new System.Drawing.Point(15, 55);
			this.lblATCAR07.Name = "lblATCAR07";
			this.lblATCAR07.Size = new System.Drawing.Size(107, 13);
			this.lblATCAR07.TabIndex = 50;
			this.lblATCAR07.Text = "TIN (identifikační číslo)";
			// 
			// lblATCAR05
			// 
			this.lblATCAR05.Location = new System.Drawing.Point(15, 139);
			this.lblATCAR05.Name = "lblATCAR05";
			this.lblATCAR05.Size = new System.Drawing.Size(20, 13);
			this.lblATCAR05.TabIndex = 50;
			this.lblATCAR05.Text = "Stát";
			// 
			// lblATCAR03
			// 
			this.lblATCAR03.Location = new System.Drawing.Point(15, 118);
			this.lblATCAR03.Name = "lblATCAR03";
			this.lblATCAR03.Size = new System.Drawing.Size(19, 13);
			this.lblATCAR03.TabIndex = 50;
			this.lblATCAR03.Text = "PSČ";
			// 
			// lblATCAR01
			// 
			this.lblATCAR01.Location = new System.Drawing.Point(15, 34);
			this.lblATCAR01.Name = "lblATCAR01";
			this.lblATCAR01.Size = new System.Drawing.Size(71, 13);
			this.lblATCAR01.TabIndex = 50;
			this.lblATCAR01.Text = "Název / Jméno";
			// 
			// lblATCAR04
			// 
			this.lblATCAR04.Location = new System.Drawing.Point(15, 97);
			this.lblATCAR04.Name = "lblATCAR04";
			this.lblATCAR04.Size = new System.Drawing.Size(29, 13);
			this.lblATCAR04.TabIndex = 50;
			this.lblATCAR04.Text = "Město";
			// 
			// ATCAR01Master
			// 
			this.ATCAR01Master.Location = new System.Drawing.Point(152, 31);
			this.ATCAR01Master.Name = "ATCAR01Master";
			this.ATCAR01Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ATCAR01Master.Properties.MaxLength = 35;
			this.ATCAR01Master.Size = new System.Drawing.Size(144, 20);
			this.ATCAR01Master.TabIndex = 1;
			// 
			// ATCAR05Master
			// 
			this.ATCAR05Master.Location = new System.Drawing.Point(152, 136);
			this.ATCAR05Master.Name = "ATCAR05Master";
			this.ATCAR05Master.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ATCAR05Master.Properties.MaxLength = 17;
			this.ATCAR05Master.Size = new System.Drawing.Size(144, 20);
			this.ATCAR05Master.TabIndex = 6;
			// 
			// grpATCAR
			// 
			this.grpATCAR.Controls.Add(this.ATCAR05Master);
			this.grpATCAR.Controls.Add(this.ATCAR01Master);
			this.grpATCAR.Controls.Add(this.lblATCAR04);
			this.grpATCAR.Controls.Add(this.lblATCAR01);
			this.grpATCAR.Controls.Add(this.lblATCAR03);
			this.grpATCAR.Controls.Add(this.lblATCAR05);
			this.grpATCAR.Controls.Add(this.lblATCAR07);
			this.grpATCAR.Controls.Add(this.lblATCAR02);
			this.grpATCAR.Controls.Add(this.txtATCAR02);
			this.grpATCAR.Controls.Add(this.txtATCAR03);
			this.grpATCAR.Controls.Add(this.txtATCAR04);
			this.grpATCAR.Controls.Add(this.txtATCAR07);
			this.grpATCAR.Location = new System.Drawing.Point(12, 281);
			this.grpATCAR.Name = "grpATCAR";
			this.grpATCAR.Size = new System.Drawing.Size(344, 166);
			this.grpATCAR.TabIndex = 6;
			this.grpATCAR.Text = "Přepravce na příjezdu";
			// 
			// gridCDR
			// 
			this.gridCDR.AllowSorting = false;
			this.gridCDR.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridCDR.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridCDR.CaptionText = "Celní údaje";
			this.gridCDR.DataMember = "";
			this.gridCDR.DataSource = this.dtCDR;
			this.gridCDR.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridCDR.Location = new System.Drawing.Point(395, 116);
			this.gridCDR.Name = "gridCDR";
			this.gridCDR.ReadOnly = true;
			this.gridCDR.RowHeaderWidth = 18;
			this.gridCDR.Size = new System.Drawing.Size(291, 159);
			this.gridCDR.TabIndex = 8;
			this.gridCDR.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.gridCDR;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn7});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "dtCDR";
			this.dataGridTableStyle1.RowHeaderWidth = 18;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "MRN";
			this.dataGridTextBoxColumn2.MappingName = "CDR01";
			this.dataGridTextBoxColumn2.Width = 160;
			// 
			// dataGridTextBoxColumn7
			// 
			this.dataGridTextBoxColumn7.Format = "";
			this.dataGridTextBoxColumn7.FormatInfo = null;
			this.dataGridTextBoxColumn7.HeaderText = "Země";
			this.dataGridTextBoxColumn7.MappingName = "CDR02";
			this.dataGridTextBoxColumn7.Width = 75;
			// 
			// COAE01Master
			// 
			this.COAE01Master.Location = new System.Drawing.Point(509, 49);
			this.COAE01Master.Name = "COAE01Master";
			this.COAE01Master.Size = new System.Drawing.Size(120, 20);
			this.COAE01Master.TabIndex = 4;
			// 
			// txtNazev
			// 
			this.txtNazev.Location = new System.Drawing.Point(140, 12);
			this.txtNazev.Name = "txtNazev";
			this.txtNazev.Properties.MaxLength = 100;
			this.txtNazev.Size = new System.Drawing.Size(120, 20);
			this.txtNazev.TabIndex = 0;
			// 
			// lblNazev
			// 
			this.lblNazev.Location = new System.Drawing.Point(12, 15);
			this.lblNazev.Name = "lblNazev";
			this.lblNazev.Size = new System.Drawing.Size(70, 13);
			this.lblNazev.TabIndex = 3;
			this.lblNazev.Text = "Název dokladu";
			// 
			// lblAO06
			// 
			this.lblAO06.Location = new System.Drawing.Point(12, 82);
			this.lblAO06.Name = "lblAO06";
			this.lblAO06.Size = new System.Drawing.Size(115, 13);
			this.lblAO06.TabIndex = 37;
			this.lblAO06.Text = "Druh dopravy na hranici";
			// 
			// AO06Master
			// 
			this.AO06Master.Location = new System.Drawing.Point(140, 79);
			this.AO06Master.Name = "AO06Master";
			this.AO06Master.Properties.MaxLength = 100;
			this.AO06Master.Size = new System.Drawing.Size(120, 20);
			this.AO06Master.TabIndex = 3;
			// 
			// txtAO05
			// 
			this.txtAO05.Location = new System.Drawing.Point(140, 53);
			this.txtAO05.Name = "txtAO05";
			this.txtAO05.Properties.MaxLength = 35;
			this.txtAO05.Size = new System.Drawing.Size(216, 20);
			this.txtAO05.TabIndex = 2;
			// 
			// lblAO05
			// 
			this.lblAO05.Location = new System.Drawing.Point(12, 56);
			this.lblAO05.Name = "lblAO05";
			this.lblAO05.Size = new System.Drawing.Size(60, 13);
			this.lblAO05.TabIndex = 82;
			this.lblAO05.Text = "Místo podání";
			// 
			// lblIdSubjektu
			// 
			this.lblIdSubjektu.Location = new System.Drawing.Point(375, 15);
			this.lblIdSubjektu.Name = "lblIdSubjektu";
			this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
			this.lblIdSubjektu.TabIndex = 95;
			this.lblIdSubjektu.Text = "IdSubjektu";
			// 
			// IdSubjektuMaster
			// 
			this.IdSubjektuMaster.Location = new System.Drawing.Point(509, 12);
			this.IdSubjektuMaster.Name = "IdSubjektuMaster";
			this.IdSubjektuMaster.Properties.MaxLength = 50;
			this.IdSubjektuMaster.Size = new System.Drawing.Size(144, 20);
			this.IdSubjektuMaster.TabIndex = 1;
			// 
			// btnCDRUpravit
			// 
			this.btnCDRUpravit.Location = new System.Drawing.Point(692, 160);
			this.btnCDRUpravit.Name = "btnCDRUpravit";
			this.btnCDRUpravit.Size = new System.Drawing.Size(48, 21);
			this.btnCDRUpravit.TabIndex = 11;
			this.btnCDRUpravit.Text = "Upravit";
			// 
			// simpleButton_SetREP
			// 
			this.simpleButton_SetREP.Location = new System.Drawing.Point(695, 399);
			this.simpleButton_SetREP.Name = "simpleButton_SetREP";
			this.simpleButton_SetREP.Size = new System.Drawing.Size(45, 19);
			this.simpleButton_SetREP.TabIndex = 13;
			this.simpleButton_SetREP.Text = "<--";
			this.simpleButton_SetREP.Click += new System.EventHandler(this.simpleButton_SetREP_Click);
			// 
			// lblZastupceJmenoPovereneho
			// 
			this.lblZastupceJmenoPovereneho.Location = new System.Drawing.Point(372, 399);
			this.lblZastupceJmenoPovereneho.Name = "lblZastupceJmenoPovereneho";
			this.lblZastupceJmenoPovereneho.Size = new System.Drawing.Size(138, 13);
			this.lblZastupceJmenoPovereneho.TabIndex = 97;
			this.lblZastupceJmenoPovereneho.Text = "Jméno pověřeného zástupce";
			// 
			// txtREP01
			// 
			this.txtREP01.EditValue = "";
			this.txtREP01.Location = new System.Drawing.Point(545, 398);
			this.txtREP01.Name = "txtREP01";
			this.txtREP01.Properties.MaxLength = 35;
			this.txtREP01.Size = new System.Drawing.Size(144, 20);
			this.txtREP01.TabIndex = 12;
			// 
			// FormDovozOPRI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(758, 637);
			this.Controls.Add(this.simpleButton_SetREP);
			this.Controls.Add(this.lblZastupceJmenoPovereneho);
			this.Controls.Add(this.txtREP01);
			this.Controls.Add(this.grpADOPRH);
			this.Controls.Add(this.gridCDR);
			this.Controls.Add(this.lblPoznamka);
			this.Controls.Add(this.txtPoznamka);
			this.Controls.Add(this.btnCDROdebrat);
			this.Controls.Add(this.btnZavrit);
			this.Controls.Add(this.btnCDRPridat);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnCDRUpravit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnKontrola);
			this.Controls.Add(this.grpATCAR);
			this.Controls.Add(this.grpEK);
			this.Controls.Add(this.txtNazev);
			this.Controls.Add(this.IdSubjektuMaster);
			this.Controls.Add(this.lblCUVystupu);
			this.Controls.Add(this.lblIdSubjektu);
			this.Controls.Add(this.COAE01Master);
			this.Controls.Add(this.lblAO05);
			this.Controls.Add(this.lblNazev);
			this.Controls.Add(this.txtAO05);
			this.Controls.Add(this.lblAO06);
			this.Controls.Add(this.AO06Master);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDovozOPRI";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDovozOPRI_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.dtCDR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpADOPRH)).EndInit();
			this.grpADOPRH.ResumeLayout(false);
			this.grpADOPRH.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ADOPRH02Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtADOPRH01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEK04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EK02Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEK03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EK06Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpEK)).EndInit();
			this.grpEK.ResumeLayout(false);
			this.grpEK.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATCAR02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ATCAR01Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ATCAR05Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpATCAR)).EndInit();
			this.grpATCAR.ResumeLayout(false);
			this.grpATCAR.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCDR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.COAE01Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AO06Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAO05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP01.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Called by every constructor straight after InitializeComponent.
		/// </summary>
		protected void PostInitializeComponents()
		{
			SetNonStandardControls();
		}
		#endregion

		/// <summary>
		/// Loads the all the data from master object to the form controls.
		/// </summary>
		void UpdateControls()
		{
			// Only values that are set overwrite the controls. Values that are missing leave the
			// control with the content it already has.
			if(dovozOPRI.Nazev !=  null)txtNazev.Text=dovozOPRI.Nazev;
			if (dovozOPRI.Poznamka != null) txtPoznamka.Text = dovozOPRI.Poznamka;  
			if(dovozOPRI.IdSubjektu !=  null)txtIdSubjektu.Text=dovozOPRI.IdSubjektu;
			if(dovozOPRI.AO05 !=  null)txtAO05.Text=dovozOPRI.AO05;
			// Combos are bound by string code values, so the CeleCislo is converted with ToString
			// to match the DRUDO column; every constructor calls BindCombos before this method so
			// the value can be found.
			if(dovozOPRI.AO06.IsSet) cmbAO06.SelectedValue=dovozOPRI.AO06.ToString();
			if(dovozOPRI.Zastupce!=null)txtREP01.Text=dovozOPRI.Zastupce;
			if(dovozOPRI.EK02.IsSet)cmbEK02.SelectedValue=dovozOPRI.EK02.ToString();
			if(dovozOPRI.EK03 !=  null)txtEK03.Text=dovozOPRI.EK03;
			// The date is written in the same "d. M. yyyy" form that txtDatum_Validating produces.
			if(dovozOPRI.EK04.IsSet)txtEK04.Text=dovozOPRI.EK04.ToString("d. M. yyyy");
			if(dovozOPRI.EK06 !=  null)cmbEK06.SelectedValue=dovozOPRI.EK06;
			if (dovozOPRI.ATCAR01 != null) txtATCAR01.Text = dovozOPRI.ATCAR01;
			if (dovozOPRI.ATCAR02 != null) txtATCAR02.Text = dovozOPRI.ATCAR02;
			if (dovozOPRI.ATCAR03 != null) txtATCAR03.Text = dovozOPRI.ATCAR03;
			if (dovozOPRI.ATCAR04 != null) txtATCAR04.Text = dovozOPRI.ATCAR04;
			if(dovozOPRI.ATCAR05 != null)cmbATCAR05.SelectedValue=dovozOPRI.ATCAR05;
			if (dovozOPRI.ATCAR07 != null) txtATCAR07.Text = dovozOPRI.ATCAR07;
			if(dovozOPRI.COAE01 != null)cmbCOAE01.SelectedValue=dovozOPRI.COAE01;
			if (dovozOPRI.ADOPRH01 != null) txtADOPRH01.Text = dovozOPRI.ADOPRH01;
			if(dovozOPRI.ADOPRH02 != null)cmbADOPRH02.SelectedValue=dovozOPRI.ADOPRH02;
			// The grid is rebuilt last so it mirrors the list that was just loaded.
			UpdateGridCDR();
		}

		/// <summary>
		/// Refreshes dovozOPRI values from form fields.
		/// </summary>
		void UpdateDovozOPRI()
		{
			// Empty or whitespace-only text is stored as null and an empty combo as an unset
			// CeleCislo, so untouched fields serialize the same way as freshly loaded ones.
			dovozOPRI.Nazev = (txtNazev.Text.Trim().Length > 0 ? txtNazev.Text.Trim() : null);
			// Poznamka and the other text fields follow the same rule: trimmed text, or null when
			// nothing but spaces is left.
			dovozOPRI.Poznamka = (txtPoznamka.Text.Trim().Length > 0 ? txtPoznamka.Text.Trim() : null);
			dovozOPRI.IdSubjektu = (txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null);
			dovozOPRI.IdSubjektu = (txtIdSubjektu.Text.Trim().Length > 0 ? txtIdSubjektu.Text.Trim() : null);

			// H43 is reset to 0 on every copy, whatever value the notice held before.
			dovozOPRI.H43 = (CeleCislo)0L;
			dovozOPRI.AO05 = (txtAO05.Text.Trim().Length > 0 ? txtAO05.Text.Trim() : null);
			// Without a selection the field becomes an unset CeleCislo; otherwise the selected
			// code string is trimmed and converted.
			dovozOPRI.AO06 = (cmbAO06.SelectedValue == null ? new CeleCislo() : (CeleCislo)cmbAO06.SelectedValue.ToString().Trim());
			dovozOPRI.Zastupce = (txtREP01.Text.Trim().Length > 0 ? txtREP01.Text.Trim() : null);
			dovozOPRI.EK02 = (cmbEK02.SelectedValue == null ? new CeleCislo() : (CeleCislo)cmbEK02.SelectedValue.ToString().Trim());
			dovozOPRI.EK03 = (txtEK03.Text.Trim().Length > 0 ? txtEK03.Text.Trim() : null);

			// Text reaching this point has passed txtDatum_Validating, so the Datum conversion
			// receives a date string.
			if (txtEK04.Text.Trim().Length > 0) dovozOPRI.EK04 = (Datum)txtEK04.Text.Trim();
			else dovozOPRI.EK04.UnSet();

			// Country and office combos are stored as trimmed strings, or null when nothing is
			// selected.
			dovozOPRI.EK06 = (cmbEK06.SelectedValue != null ? cmbEK06.SelectedValue.ToString().Trim() : null);
			dovozOPRI.ATCAR01 = (txtATCAR01.Text.Trim().Length > 0 ? txtATCAR01.Text.Trim() : null);
			dovozOPRI.ATCAR02 = (txtATCAR02.Text.Trim().Length > 0 ? txtATCAR02.Text.Trim() : null);
			dovozOPRI.ATCAR03 = (txtATCAR03.Text.Trim().Length > 0 ? txtATCAR03.Text.Trim() : null);
			dovozOPRI.ATCAR04 = (txtATCAR04.Text.Trim().Length > 0 ? txtATCAR04.Text.Trim() : null);
			dovozOPRI.ATCAR05 = (cmbATCAR05.SelectedValue != null ? cmbATCAR05.SelectedValue.ToString().Trim() : null);
			dovozOPRI.ATCAR07 = (txtATCAR07.Text.Trim().Length > 0 ? txtATCAR07.Text.Trim() : null);
			dovozOPRI.COAE01 = (cmbCOAE01.SelectedValue != null ? cmbCOAE01.SelectedValue.ToString().Trim() : null);
			dovozOPRI.ADOPRH01 = (txtADOPRH01.Text.Trim().Length > 0 ? txtADOPRH01.Text.Trim() : null);
			dovozOPRI.ADOPRH02 = (cmbADOPRH02.SelectedValue != null ? cmbADOPRH02.SelectedValue.ToString().Trim() : null);
		}

		/// <summary>
		/// Rebuilds the grid from dovozOPRI.CDR in list order. Because of this, a grid row index
		/// equals the list index, and the add, remove and edit handlers rely on that. Grid sorting
		/// is turned off to keep it so.
		/// </summary>
		void UpdateGridCDR()
		{
			// All rows are removed first, so calling this again never duplicates entries.
			dtCDR.Rows.Clear();
			foreach (CDR cdr in dovozOPRI.CDR)
			{
				DataRow row = dtCDR.NewRow();
				// Missing values are shown as empty cells instead of DBNull.
				row[0] = (cdr.CDR01 != null ? cdr.CDR01 : "");
				row[1] = (cdr.CDR02 != null ? cdr.CDR02 : "");
				dtCDR.Rows.Add(row);
			}
		}
		/// <summary>
		/// Attaches handlers that the designer does not attach; it must run after
		/// SetNonStandardControls, because several handlers go on controls that method creates.
		/// </summary>
		void BindEvents()
		{
			// Activating the subject Id editor opens the subject list dialog.
			txtIdSubjektu.Activate += new EventHandler(txtIdSubjektu_Activate);

			btnUlozit.Click += new EventHandler(this.btnUlozit_Click);
			btnKontrola.Click += new EventHandler(this.btnKontrola_Click);
			btnStorno.Click += new EventHandler(this.btnStorno_Click);
			btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
			// Runs for every close of this form; the main form's close is handled separately
			// through FormMain_Closing.
			this.Closing += new CancelEventHandler(this.FormDovozOPRI_Closing);

			this.btnCDRPridat.Click += new EventHandler(this.btnCDRPridat_Click);
			this.btnCDROdebrat.Click += new EventHandler(this.btnCDROdebrat_Click);
			this.btnCDRUpravit.Click += new EventHandler(this.btnCDRUpravit_Click);

			// Only the arrival date field is checked as a date.
			this.txtEK04.Validating += new CancelEventHandler(txtDatum_Validating);

			txtATCAR01.ButtonClick += new ButtonPressedEventHandler(this.txtATCAR01_ButtonClick);
			txtATCAR01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresa_KeyDown);
			// Leaving the name field trims it and updates the window title.
			txtNazev.Leave += new EventHandler(this.txtNazev_Leave);
		}

		private void txtNazev_Leave(object sender, EventArgs ea)
		{
			// Trimmed before NazevDokladu so the title shows the same name that will be saved.
			txtNazev.Text = txtNazev.Text.Trim();
			NazevDokladu();
		}

		private void txtIdSubjektu_Activate(object sender, EventArgs ea)
		{
			// A new dialog is created on each activation and disposed at the end of this handler.
			IdSubjektuSeznamForm form = new IdSubjektuSeznamForm(Páťa, cis, uživatelskéČíselníky, true);
			form.Icon = this.Icon;
			DialogResult r = form.ShowDialog();
			// The dialog can change the user code lists, so its copy is taken back even when it
			// was cancelled.
			uživatelskéČíselníky = form.UživatelskéČíselníky;
			// The field changes only when the user confirms a choice.
			if (r == DialogResult.OK) txtIdSubjektu.Text = form.VybranéIdSubjektu;
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			form.Dispose();
		}

		private void txtAdresa_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+Enter in the carrier name field opens the address book, the same as clicking
			// its button.
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Return) if (((Control)sender).Name == "txtATCAR01") VyberZAdresáře("ATCAR");
		}

		private void txtATCAR01_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			VyberZAdresáře("ATCAR");
		}

		/// <summary>
		/// Element chooses which group of fields the chosen address fills; only "ATCAR" is handled,
		/// and any other value just closes the dialog.
		/// </summary>
		private void VyberZAdresáře(string Element)
		{
			Stopwatch timer = Stopwatch.StartNew();
			AdresarForm form = new AdresarForm(Páťa, cis, uživatelskéČíselníky, true);
			Console.WriteLine("0 - alokace formulare celkem: " + timer.ElapsedMilliseconds);
			form.Icon = this.Icon;
			DialogResult r = form.ShowDialog();
			// Taken back before the cancel check for the same reason as in txtIdSubjektu_Activate.
			uživatelskéČíselníky = form.UživatelskéČíselníky;
			if (r == DialogResult.Cancel) { form.Dispose(); return; }

			Adresa a = form.VybranáAdresa;
			// Confirming without a selected address is treated the same as cancelling.
			if (a == null) { form.Dispose(); return; }

			if (Element == "ATCAR") 
			{
				// The name is copied as it is, while each other missing part becomes "" so a field
				// never keeps a value from an earlier address.
				this.txtATCAR01.Text = a.NázevJméno;
				txtATCAR02.Text = (a.Ulice != null ? a.Ulice : "");
				txtATCAR03.Text = (a.PSČ != null ? a.PSČ : "");
				txtATCAR04.Text = (a.Město != null ? a.Město : "");
				// A missing country becomes "", which matches no row in the country list.
				cmbATCAR05.SelectedValue = (a.Stát != null ? a.Stát : "");
				txtATCAR07.Text = (a.TIN != null ? a.TIN : "");
				// Focus goes back to the name field after it is filled.
				this.txtATCAR01.Focus();
			}
			form.Dispose();
		}

		/// <summary>
		/// Returns true only when the text can be converted to Datum without throwing.
		/// </summary>
		bool ValidDatum(string txtDatum)
		{
			// The Datum conversion throws on text it cannot read; any exception counts as invalid.
			try { Datum d = (Datum)txtDatum; return true; }
			catch { return false; }
		}

		/// <summary>
		/// Accepts only ASCII letters and digits; an empty field passes because the loop has no
		/// characters to check.
		/// </summary>
		private void pr84_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				foreach (char c in ((DevExpress.XtraEditors.TextEdit)sender).Text.ToCharArray())
				{
					// For example "AB12" passes, while "A-1" fails at '-' and "Č1" fails because
					// 'Č' is above 127.
					if (!Char.IsLetterOrDigit(c) || c > '\u007F')
						throw new Exception();
				}
				// Clearing the error text removes the error icon shown by an earlier failed check.
				this.errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
			}
			catch
			{
				ea.Cancel = true;
				((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
				this.errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
			}
		}

		/// <summary>
		/// Saves the notice to the application server. The order matters: state first, then the
		/// form fields copied into dovozOPRI, then serialization. obsahDokladu becomes the new
		/// baseline for change detection.
		/// </summary>
		private void Uložit()
		{
			try
			{
				// The finally block restores the cursor on every exit, including the early returns
				// and any exception from the server.
				this.Cursor = Cursors.WaitCursor;

				// A notice with state 0, meaning newly created, is given the unsent state. A
				// notice that already has another state keeps it.
				if (dovozOPRI.Stav == ZallaDor.Ncts.Klient.Dovoz.DovozESDStav.STP_VyzvaNeodesana || dovozOPRI.Stav == 0)
					dovozOPRI.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozESDStav.STP_VyzvaNeodesana;

				UpdateDovozOPRI();
				// Serialized after the controls are copied in, so the saved text holds the current
				// edits.
				obsahDokladu = dovozOPRI.ToString();

                DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\dovozOPRI.xml");

				// A notice that already has an Id is updated in place and returns without
				// re-parsing, so its Id and local object stay as they are. The server rejects an
				// update with ApplicationException; the message shown tells the user the notice is
				// no longer in the editable state.
				if(dovozOPRI.Id.IsSet)
				{
					try
					{
						Páťa.UpravDovozESD(obsahDokladu);
						return;
					}
					catch (ApplicationException)
					{
						XtraMessageBox.Show("Tento dovozOPRI již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning );
						return;
					}
				}	
	
				// A template is only re-parsed from its own serialization. It is never sent to the
				// server, so it never gets an Id.
				if (šablona) 
				{
					dovozOPRI = ZallaDor.Ncts.Klient.Dovoz.DovozESD.Parse(cis, obsahDokladu);
					return;
				}
					
				// A new notice is inserted on the server. The returned content is parsed again so
				// that dovozOPRI picks up the Id the server assigned before the owner is notified.
				obsahDokladu = Páťa.VlozDovozESD(obsahDokladu);
				dovozOPRI = ZallaDor.Ncts.Klient.Dovoz.DovozESD.Parse(cis, obsahDokladu);
				// false marks a save, as opposed to the close that FormDovozOPRI_FormClosed
				// reports with true.
				OnDocumentSavedOrClosed((int)dovozOPRI.Id, false);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// Saving keeps the form open; only closing asks about unsaved changes.
			Uložit();
		}

		private void btnKontrola_Click(object sender, EventArgs e)
		{
			// Shows an information message and changes nothing.
			XtraMessageBox.Show("Kontroly nejsou v tuto chvíli k dispozici." + Environment.NewLine + Environment.NewLine + "Kontroly připravujeme a budou k dispozici v některé z příštích verzí aplikace.", "Kontrola", MessageBoxButtons.OK, MessageBoxIcon.Information );

		}

		private void formKontrola_Closed(object sender, EventArgs e)
		{
			// Reset when the window it tracks closes, so a later close of this form does not try
			// to close it again.
			formKontrolaShown = false;
		}

		private void btnStorno_Click(object sender, EventArgs e)
		{
			// Both buttons just call Close, so every close path goes through
			// FormDovozOPRI_Closing.
			this.Close();
		}

		private void btnZavrit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs on every close of this form, whether from the buttons, the window frame or a close
		/// started by FormMain_Closing. When the main form starts the close, the flag is already
		/// set and the save prompt has already been answered, so returning here stops the user from
		/// being asked twice.
		/// </summary>
		private void FormDovozOPRI_Closing(object sender, CancelEventArgs e)
		{
			// pokud se nejedná o zavření hlavního formuláře
			if (zavíráníHlavníhoFormuláře) return;

			// Moving focus to the close button makes the control being edited run its Validating
			// handler. If that handler cancels, because a field holds an invalid value, focus
			// stays where it was and the close is aborted. This way the notice is never compared
			// or saved from a half-validated field.
			btnZavrit.Focus();
			if (!btnZavrit.Focused)
			{
				e.Cancel = true;
				return;
			}

			// The controls are copied into the notice first, so the comparison below sees the
			// latest edits.
			UpdateDovozOPRI();

			// obsahDokladu is the serialized notice as it was last loaded or saved. Any difference
			// from the current serialization counts as an unsaved change. The constructor for a
			// new notice leaves it null, so closing a new, unsaved notice always asks.
			if (obsahDokladu != dovozOPRI.ToString())
			{
				DialogResult odpoved = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning );

				if (odpoved == DialogResult.Yes)
				{
					// After saving, the handler returns without setting Cancel, so the close goes
					// ahead.
					Uložit();
					if (formKontrolaShown) bf.Close();
					// The form is going away, so it detaches from the main form. Otherwise the
					// main form would later call FormMain_Closing on a closed form.
					FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
					return;
				}
				if (odpoved == DialogResult.No)
				{
					if (formKontrolaShown) bf.Close();
					FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
					return;
				}
				if (odpoved == DialogResult.Cancel)
				{
					// Cancel keeps the form open with its edits.
					e.Cancel = true;
					return;
				}
			}
			else
			{
				if (formKontrolaShown) bf.Close();
				// No changes, so the form closes without asking and detaches from the main form.
				e.Cancel = false;
				FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
			}
		}


		/// <summary>
		/// Attached by every constructor to the main form's Closing event. It asks about unsaved
		/// changes in this form before the application exits. Setting Cancel aborts the whole
		/// application close.
		/// </summary>
		public void FormMain_Closing(object sender, CancelEventArgs e)
		{
			// Uses the same focus test as FormDovozOPRI_Closing to make sure the active field has
			// passed its validation before anything is compared.
			this.btnZavrit.Focus();

			// pokud nelze zavřít aktivní prvek (nevalidní hodnota)
			if (!this.btnZavrit.Focused)
			{
				XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.",
					"Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				// Setting Cancel here stops the whole application from closing, not only this
				// form.
				e.Cancel = true;
				return;
			}

			// The controls are copied into the notice so the comparison below includes edits not
			// yet saved.
			UpdateDovozOPRI();

			// pokud se dovoz od poslední editace změnil
			if (obsahDokladu != dovozOPRI.ToString())
			{
				DialogResult odpoved = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning );

				if (odpoved == DialogResult.Yes)
				{
					this.Uložit();
					FormMain.Closing -= new CancelEventHandler(FormMain_Closing);

					// The flag must be set before Close, so that FormDovozOPRI_Closing returns at
					// once instead of validating and prompting again.
					zavíráníHlavníhoFormuláře = true;
					this.Close();
					return;
				}
				if (odpoved == DialogResult.No)
				{
					// The changes are discarded; the form is closed without saving.
					FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
					zavíráníHlavníhoFormuláře = true;
					this.Close();
					return;
				}
				if (odpoved == DialogResult.Cancel)
				{
					// Cancelling here stops the application close and leaves this form open.
					e.Cancel = true;
					return;
				}
			}
			else
			{
				// With no changes the form closes without asking.
				FormMain.Closing -= new CancelEventHandler(FormMain_Closing);
				zavíráníHlavníhoFormuláře = true;
				this.Close();
			}
		}

		private void btnCDRPridat_Click(object sender, EventArgs e)
		{
			// The dialog gets the code lists so it can fill its own country list.
			FormCelniUdaje form = new FormCelniUdaje(cis);
			form.ShowDialog(this);
			if (form.DialogResult == DialogResult.OK)
			{
				CDR cdr = new CDR();
				// Length is checked before trimming, so a MRN of only spaces still ends up as ""
				// after Trim.
				cdr.CDR01 = (form.txtMRN.Text.Length > 0 ? form.txtMRN.Text.Trim() : "");
				cdr.CDR02 = (form.cmbZeme.SelectedValue != null ? form.cmbZeme.SelectedValue.ToString().Trim() : "");

				foreach (DataRow r in form.dtPolozky.Rows)
				{
					if (r[0] != DBNull.Value)
					{
						// Each item number goes through its string form into a CeleCislo; empty
						// rows are skipped and the second value starts unset.
						cdr.CDRD.Add(new CDRD((CeleCislo)r[0].ToString(), new CeleCislo()));
					}
				}
				// A new record goes to the end of the list, which is why the last grid row is
				// selected below.
				dovozOPRI.CDR.Add(cdr);
			}
			form.Dispose();
			UpdateGridCDR();
			// Selects the last row even when the dialog was cancelled. With an empty list this
			// sets -1.
			gridCDR.CurrentRowIndex = dovozOPRI.CDR.Count - 1;
		}

		private void btnCDROdebrat_Click(object sender, EventArgs e)
		{
			// -1 means no row is selected; the list is then left unchanged.
			if (gridCDR.CurrentRowIndex != -1)
			{
				// The grid row index is used directly as the list index, which holds because
				// UpdateGridCDR adds rows in list order.
				dovozOPRI.CDR.RemoveAt(gridCDR.CurrentRowIndex);
			}
			UpdateGridCDR();
			// After a removal the first row is selected whenever rows remain.
			if (dtCDR.Rows.Count > 0) gridCDR.CurrentRowIndex = 0;
		}

		private void btnCDRUpravit_Click(object sender, EventArgs e)
		{
			// Returns when no row is selected.
			if (gridCDR.CurrentRowIndex == -1) return;

			DataTable table = new DataTable();
			// An Int32 column, so the dialog receives the item numbers as whole numbers.
			table.Columns.Add("Polozka", System.Type.GetType("System.Int32"));

			// The selected record's item numbers are copied into a one-column Int32 table that the
			// dialog can edit.
			foreach (CDRD cdrd in ((CDR)dovozOPRI.CDR[gridCDR.CurrentRowIndex]).CDRD)
			{
				DataRow row = table.NewRow();
				// Each CDRD01 is cast to int to fit the Int32 column.
				row[0] = (int)cdrd.CDRD01;
				table.Rows.Add(row);
			}

			// The dialog opens filled with the selected record's MRN, country and item numbers.
			FormCelniUdaje form = new FormCelniUdaje(cis, ((CDR)dovozOPRI.CDR[gridCDR.CurrentRowIndex]).CDR01, ((CDR)dovozOPRI.CDR[gridCDR.CurrentRowIndex]).CDR02, table);
			form.ShowDialog(this);
			if (form.DialogResult == DialogResult.OK)
			{
				// On OK the whole record is replaced with a new one built from the dialog. Rows
				// with no item number are skipped, and each item's second value starts unset.
				CDR cdr = new CDR();
				cdr.CDR01 = (form.txtMRN.Text.Length > 0 ? form.txtMRN.Text.Trim() : "");
				cdr.CDR02 = (form.cmbZeme.SelectedValue != null ? form.cmbZeme.SelectedValue.ToString().Trim() : "");

				foreach (DataRow r in form.dtPolozky.Rows)
				{
					if (r[0] != DBNull.Value)
					{
						cdr.CDRD.Add(new CDRD((CeleCislo)r[0].ToString(), new CeleCislo()));
					}
				}
				// The new record takes the old one's place in the list, so its position and grid
				// row stay the same.
				dovozOPRI.CDR[gridCDR.CurrentRowIndex] = cdr;
			}
			form.Dispose();
			// The selection is remembered because UpdateGridCDR clears the rows, which resets the
			// current row.
			int i = gridCDR.CurrentRowIndex;
			UpdateGridCDR();
			gridCDR.CurrentRowIndex = i;
		}

		/// <summary>
		/// Must run before UpdateControls, because SelectedValue only finds a value once the combo
		/// has its data source.
		/// </summary>
		void BindCombos()
		{
			// cmbAO06 and cmbEK02 both use the drudo table, with the code as both shown text and
			// value.
			cmbAO06.DataSource = cis.Tables["drudo"];
			cmbAO06.DisplayMember = "DRUDO";
			cmbAO06.ValueMember = "DRUDO";

			cmbEK02.DataSource = cis.Tables["drudo"];
			cmbEK02.DisplayMember = "DRUDO";
			cmbEK02.ValueMember = "DRUDO";

			cmbEK06.DataSource = cis.Tables["zeme"];
			cmbEK06.DisplayMember = "ZEME";
			cmbEK06.ValueMember = "ZEME";

			// The customs office combo uses the celu_ext table, keyed by the CELU code.
			cmbCOAE01.DataSource = cis.Tables["celu_ext"];
			cmbCOAE01.DisplayMember = "CELU";
			cmbCOAE01.ValueMember = "CELU";

			cmbADOPRH02.DataSource = cis.Tables["zeme"];
			cmbADOPRH02.DisplayMember = "ZEME";
			cmbADOPRH02.ValueMember = "ZEME";

			// All three country combos use the zeme table with the ZEME code as the value.
			cmbATCAR05.DataSource = cis.Tables["zeme"];
			cmbATCAR05.DisplayMember = "ZEME";
			cmbATCAR05.ValueMember = "ZEME";
		}

		/// <summary>
		/// Builds the window title from the document name. For example, a template named "ABC" gets
		/// "DovozOPRI - ABC - Šablona".
		/// </summary>
		void NazevDokladu()
		{
			// A name of only spaces still counts as a name here; txtNazev_Leave trims it before
			// calling this method.
			if(txtNazev.Text.Length>0)
				this.Text="DovozOPRI - "+txtNazev.Text;
			else
				this.Text="DovozOPRI";
			if(šablona)
				this.Text += " - Šablona"; 
		}

		/// <summary>
		/// Creates a new, empty notice. obsahDokladu stays null, so any close prompts to save.
		/// </summary>
		public FormDovozOPRI( bool národníTranzit, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm )
		{
			// The fields are set before InitializeComponent because the later setup steps and
			// handlers read them.
			this.cis=cis;
			this.Páťa=Páťa;
			this.Uživatel=Páťa.Uživatel;
			this.uživatelskéČíselníky=uživatelskéČíselníky;
			FormMain = fm;

			// A new notice starts empty and has no Id until the first save inserts it on the
			// server.
			dovozOPRI = new ZallaDor.Ncts.Klient.Dovoz.DovozESD(cis);
			// Every constructor attaches to the main form's Closing event; the closing handlers
			// detach it again when this form goes away.
			fm.Closing += new CancelEventHandler(FormMain_Closing);
			// Loads Graphicx.dll from the folder of the running assembly, not from the current
			// directory.
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			// The image is read from the resource assembly loaded above.
			imgInternetExplorer = (Bitmap)(rm.GetObject("InternetExplorer.gif"));

			// InitializeComponent must come before PostInitializeComponents, which replaces some
			// of the controls it creates.
			InitializeComponent();
			PostInitializeComponents();

			this.BindEvents();
			this.BindCombos();
			// The controls are filled only after events and combos are bound, so combo values can
			// be selected.
			this.UpdateControls();

			this.NazevDokladu();
		}

		/// <summary>
		/// Opens an existing notice by its Id. The baseline for change detection is taken only
		/// after the controls are filled.
		/// </summary>
		public FormDovozOPRI( IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, int Id )
		{
			this.cis=cis;
			this.Páťa=Páťa;
			this.Uživatel=Páťa.Uživatel;
			this.uživatelskéČíselníky=uživatelskéČíselníky;
			FormMain = fm;
			fm.Closing += new CancelEventHandler(FormMain_Closing);
			
			// The notice is loaded from the server by Id and parsed with the same code lists the
			// form uses.
			dovozOPRI = ZallaDor.Ncts.Klient.Dovoz.DovozESD.Parse(cis, Páťa.NactiDovozESD(Id));
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)(rm.GetObject("InternetExplorer.gif"));

			InitializeComponent();
			PostInitializeComponents();

			this.BindCombos();
			this.BindEvents();
			this.UpdateControls();

			this.NazevDokladu();


			// Taken from the object that filled the controls, so a close straight after opening
			// compares against the notice as it was loaded.
			obsahDokladu = dovozOPRI.ToString();
		}

        /// <summary>
        /// Opens a notice from serialized text. Only a template gets a baseline here, so closing a
        /// non-template opened this way always prompts.
        /// </summary>
        public FormDovozOPRI(
            IAppServerConnection Páťa,
            Ciselniky cis,
            DataSet uživatelskéČíselníky,
            System.Windows.Forms.Form fm,
            bool šablona,
            string strTcp )
		{
			this.šablona=šablona;
			this.cis=cis;
			this.Páťa=Páťa;
			this.Uživatel=Páťa.Uživatel;
			this.uživatelskéČíselníky=uživatelskéČíselníky;
			FormMain = fm;
			fm.Closing += new CancelEventHandler(FormMain_Closing);

			// strTcp holds the serialized notice; it is parsed the same way as text loaded from
			// the server.
			dovozOPRI = ZallaDor.Ncts.Klient.Dovoz.DovozESD.Parse( cis, strTcp );
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)(rm.GetObject("InternetExplorer.gif"));

			InitializeComponent();
			PostInitializeComponents();

			this.BindCombos();
			this.BindEvents();
			this.UpdateControls();

			this.NazevDokladu();

			if( šablona ) obsahDokladu = dovozOPRI.ToString();
		}

		/// <summary>
		/// Accepts either a date or a whole number of days relative to today. For example, "3"
		/// becomes today plus three days, "-1" becomes yesterday, and "0" becomes today, written as
		/// "d. M. yyyy". Any other text sets the error and cancels, which keeps focus in the field
		/// and also blocks closing.
		/// </summary>
		private void txtDatum_Validating(object sender, CancelEventArgs ea)
		{
			// The handler reads the text of whichever TextEdit it is attached to, so it can serve
			// any date field.
			string s = ((DevExpress.XtraEditors.TextEdit)sender).Text;
			if (s.Length > 0)
			{
				if (!ValidDatum(s))
				{
					try
					{
						// Int32.Parse fails for text such as "abc", and AddDays fails for a number
						// so large that the date goes out of range, such as 10000000; both land in
						// the catch.
						int i = Int32.Parse(s);
						((DevExpress.XtraEditors.TextEdit)sender).Text = DateTime.Today.AddDays(i).ToString("d. M. yyyy");
					}
					catch
					{
						// The error text stays until a later check succeeds, and Cancel keeps
						// focus in the field.
						this.errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole musí obsahovat platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
						ea.Cancel = true;
						return;
					}

				}
			}
			// An empty field is valid and clears any earlier error.
			this.errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
			ea.Cancel = false;
		}

		private void btnDateToEK04_Click(object sender, EventArgs e)
		{
			// Inserts today's date in the "dd.MM.yyyy" format, which differs from the "d. M. yyyy"
			// format that validation writes.
			txtEK04.Text = DateTime.Today.ToString("dd.MM.yyyy");
		}

		/// <summary>
		/// Sent on every close, after saving or discarding, with the flag marking that the form was
		/// closed.
		/// </summary>
		private void FormDovozOPRI_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Reports the close to the owner together with the notice's Id, after any save prompt
			// has been answered.
			OnDocumentSavedOrClosed((int)dovozOPRI.Id, true);
		}

		private void simpleButton_SetREP_Click(object sender, EventArgs e)
		{
			// Fills in the representative name from the user settings. A disabled field is cleared
			// instead.
			txtREP01.Text = !txtREP01.Enabled ? "" : Uživatel.Nastavení.ZástupceJméno;
		}

	}
}
