/*
 * Provides a fixed-size modal dialog that edits one SupportingDocument through DevExpress editors
 * bound field by field. The constructor snapshots the record when it is not new, builds the
 * controls, and fills the lookup combos from the Ciselniky tables and a shared country list. It
 * then binds each editor to the document through one BindingSource and hooks the cancel and close
 * handlers. Edits land in the caller's own object as the editors push values. Uložit only carries
 * DialogResult.OK, while Storno copies the snapshot back. On close the form detaches its handlers
 * and bindings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    /// <summary>
    /// Modal dialog that edits one SupportingDocument in place. The caller's object is changed
    /// directly, and Storno undoes the edits only for an existing record.
    /// </summary>
    public class FormSupportingDocumentGSI : XtraForm
    {
        /// <summary>
        /// Code-list tables. BindCombos reads them for the type, unit and currency lists, and they
        /// are also passed to Bind.Decimal for the amount editor.
        /// </summary>
        private Ciselniky _cis;
        /// <summary>
        /// Created typed to SupportingDocument so the binding source has a schema from the start.
        /// The constructor then swaps DataSource for the actual Data instance.
        /// </summary>
        private BindingSource bsSupportingDocument =
            new BindingSource { DataSource = typeof(SupportingDocument) };
        /// <summary>
        /// Holds copied field values, not a reference to Data, so later edits to Data do not change
        /// it. It stays null for a new record.
        /// </summary>
        private SupportingDocument _backupData;
        private bool _isNew;
        /// <summary>
        /// Used here only as an argument to Bind.Decimal for the quantity and amount editors.
        /// </summary>
        private PostLineContext _dc;
        private IAppServerConnection _serverConnection;

        private IContainer components;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TablePanel tablePanel1;
        private TablePanel tablePanel2;
        public SpinEdit sedocumentLineItemNumber;
        private DateEdit dedateOfValidity;
        private TextEdit tereferenceNumber;
        private LabelControl labelControl5;
        private GridCombo gctype;
        private GridView gridView2;
        private LabelControl labelControl1;
        private GridCombo gcccQualifier;
        private GridView gridView1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private TextEdit teissuingAuthorityName;
        private TextEdit teissuingCountry;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private GridCombo gcmeasurementUnitAndQualifier;
        private GridView gridView3;
        private GridCombo gcccQualifierForMeasurementUnitAndQualifier;
        private GridView gridView4;
        private GridCombo gccurrency;
        private GridView gridView5;
        private TextEdit tequantity;
        private TextEdit teamount;
        private LabelControl labelControl13;
        private MemoEdit medocumentAdditionalRecords;

        /// <summary>
        /// The same instance the caller passed in, so the caller sees every edit through its own
        /// reference without reading this property.
        /// </summary>
        public SupportingDocument Data { get; set; }

        /// <summary>
        /// isNew defaults to true, which skips the snapshot. A caller editing an existing record
        /// must pass false for Storno to restore it.
        /// </summary>
        public FormSupportingDocumentGSI(SupportingDocument data, Ciselniky cis, PostLineContext dc, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            _dc = dc;
            // The snapshot is taken before InitializeComponent and BindData. No binding can have
            // written to Data yet, so it holds the values exactly as the caller supplied them.
            if (!_isNew)
            {
                // This snapshot is taken only when editing an existing record. Every field copied
                // here must also be restored in btStorno_Click, or cancelling will leave that
                // field modified.
                _backupData = new SupportingDocument()
                {
                    type = Data.type,
                    ccQualifier = Data.ccQualifier,
                    referenceNumber = Data.referenceNumber,
                    documentLineItemNumber = Data.documentLineItemNumber,
                    issuingAuthorityName = Data.issuingAuthorityName,
                    issuingCountry = Data.issuingCountry,
                    dateOfValidity = Data.dateOfValidity,
                    measurementUnitAndQualifier = Data.measurementUnitAndQualifier,
                    ccQualifierForMeasurementUnitAndQualifier = Data.ccQualifierForMeasurementUnitAndQualifier,
                    quantity = Data.quantity,
                    currency = Data.currency,
                    amount = Data.amount,
                    documentAdditionalRecords = Data.documentAdditionalRecords
                };
            }
            // The binding source must point at Data before BindData runs, because every control
            // binding is created against bsSupportingDocument.
            bsSupportingDocument.DataSource = Data;
            // The controls exist only after this call, so the casing, combo and binding setup
            // below must come after it.
            InitializeComponent();
            // These three editors accept two-letter codes (MaxLength 2 in InitializeComponent),
            // and upper casing makes typed letters come in as capitals.
            gcccQualifier.Properties.CharacterCasing = CharacterCasing.Upper;
            teissuingCountry.Properties.CharacterCasing = CharacterCasing.Upper;
            gcccQualifierForMeasurementUnitAndQualifier.Properties.CharacterCasing = CharacterCasing.Upper;
            // Combos get their data source and value members before BindData, so that
            // SelectedValue bindings can match the stored code against the list.
            BindCombos();
            BindData();
            // The Storno handler is attached last, after all bindings exist.
            BindEvents();
        }

        /// <summary>
        /// btStorno also has DialogResult.Cancel, so the form closes after btStorno_Click restores
        /// the values.
        /// </summary>
        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            // SelectedValue bindings use formatting and OnPropertyChanged, so a pick in a combo is
            // written to Data at once rather than when the editor loses focus.
            gctype.DataBindings.Add("SelectedValue", bsSupportingDocument, nameof(Data.type), true, DataSourceUpdateMode.OnPropertyChanged);
            gcccQualifier.DataBindings.Add("SelectedValue", bsSupportingDocument, nameof(Data.ccQualifier), true, DataSourceUpdateMode.OnPropertyChanged);
            // Text bindings without an update mode use the WinForms default, OnValidation, so the
            // value reaches Data only when the editor validates, usually on leaving it.
            tereferenceNumber.DataBindings.Add("Text", bsSupportingDocument, nameof(Data.referenceNumber));
            // The line number is limited to 1..99999. The setter callback writes the spin value
            // straight to Data, and null is allowed.
            sedocumentLineItemNumber.BindAndConfigure(1, 99999, 5, bsSupportingDocument, nameof(Data.documentLineItemNumber), (int? newValue) => { Data.documentLineItemNumber = newValue; });
            teissuingAuthorityName.DataBindings.Add("Text", bsSupportingDocument, nameof(Data.issuingAuthorityName));
            teissuingCountry.DataBindings.Add("Text", bsSupportingDocument, nameof(Data.issuingCountry));
            // A cleared date is possible because AllowNullInput is set on this editor in
            // InitializeComponent.
            dedateOfValidity.DataBindings.Add("EditValue", bsSupportingDocument, nameof(Data.dateOfValidity), true, DataSourceUpdateMode.OnPropertyChanged);
            gcmeasurementUnitAndQualifier.DataBindings.Add("SelectedValue", bsSupportingDocument, nameof(Data.measurementUnitAndQualifier), true, DataSourceUpdateMode.OnPropertyChanged);
            gcccQualifierForMeasurementUnitAndQualifier.DataBindings.Add("SelectedValue", bsSupportingDocument, nameof(Data.ccQualifierForMeasurementUnitAndQualifier), true, DataSourceUpdateMode.OnPropertyChanged);
            gccurrency.DataBindings.Add("SelectedValue", bsSupportingDocument, nameof(Data.currency), true, DataSourceUpdateMode.OnPropertyChanged);
            // Bind.Decimal receives the SupportingDocument itself rather than the BindingSource.
            // Quantity passes false and no code lists, while amount passes true and _cis.
            Bind.Decimal(tequantity, bsSupportingDocument.DataSource, nameof(Data.quantity), _dc, false, null);
            Bind.Decimal(teamount, bsSupportingDocument.DataSource, nameof(Data.amount), _dc, true, _cis);
            // The memo's MaxLength of 512 caps what can reach documentAdditionalRecords from the
            // UI.
            medocumentAdditionalRecords.DataBindings.Add("Text", bsSupportingDocument, nameof(Data.documentAdditionalRecords));
       }

        /// <summary>
        /// Each GridCombo gets popup columns for the code and POPIS, a data source, and a
        /// DisplayMember equal to its ValueMember, so the editor shows and stores the same code.
        /// The MaxLength values repeat those from InitializeComponent: 4 for type and unit, 2 for
        /// both qualifiers, 3 for currency.
        /// </summary>
        private void BindCombos()
        {
            // 450 equals the 50 + 400 column widths added below.
            gctype.DropDownWidth = 450;
            gctype.AddColumn("DRUPODKL_A", 50, "Kód");
            gctype.AddColumn("POPIS", 400, "Popis");
            // Type and unit lists go through Ciselniky.CreateOptional, but the currency list at
            // 164 is bound to the raw table.
            gctype.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_drupodkl_a"], new[] { "POPIS", "DRUPODKL_A" });
            // Because display and value use the same column, Data.type receives the code, for
            // example what the user sees, and never the POPIS text.
            gctype.DisplayMember = "DRUPODKL_A";
            gctype.ValueMember = "DRUPODKL_A";
            gctype.Properties.MaxLength = 4;

            // 260 equals the 60 + 200 column widths, and the same sizing is repeated for the
            // second qualifier combo.
            gcccQualifier.DropDownWidth = 260;
            gcccQualifier.AddColumn("ZEMEEU", 60, "Kód");
            gcccQualifier.AddColumn("POPIS", 200, "Popis");
            // Both qualifier combos share the same static FormDDovozCP.cs_zemeeu list.
            gcccQualifier.DataSource = FormDDovozCP.cs_zemeeu;
            gcccQualifier.DisplayMember = "ZEMEEU";
            gcccQualifier.ValueMember = "ZEMEEU";
            gcccQualifier.Properties.MaxLength = 2;

            // No DropDownWidth is set for the unit combo, so it keeps the 0 assigned in
            // InitializeComponent.
            gcmeasurementUnitAndQualifier.AddColumn("JEDNOTKA_A", 50, "Kód");
            gcmeasurementUnitAndQualifier.AddColumn("POPIS", 200, "Popis");
            gcmeasurementUnitAndQualifier.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_jednotka_a"], new[] { "POPIS", "JEDNOTKA_A" });
            gcmeasurementUnitAndQualifier.DisplayMember = "JEDNOTKA_A";
            gcmeasurementUnitAndQualifier.ValueMember = "JEDNOTKA_A";
            gcmeasurementUnitAndQualifier.Properties.MaxLength = 4;

            gcccQualifierForMeasurementUnitAndQualifier.DropDownWidth = 260;
            gcccQualifierForMeasurementUnitAndQualifier.AddColumn("ZEMEEU", 60, "Kód");
            gcccQualifierForMeasurementUnitAndQualifier.AddColumn("POPIS", 200, "Popis");
            gcccQualifierForMeasurementUnitAndQualifier.DataSource = FormDDovozCP.cs_zemeeu;
            gcccQualifierForMeasurementUnitAndQualifier.DisplayMember = "ZEMEEU";
            gcccQualifierForMeasurementUnitAndQualifier.ValueMember = "ZEMEEU";
            gcccQualifierForMeasurementUnitAndQualifier.Properties.MaxLength = 2;

            gccurrency.DropDownWidth = 210;
            gccurrency.AddColumn("MENA_A", 50, "Kód");
            gccurrency.AddColumn("POPIS", 150, "Popis");
            gccurrency.DataSource = _cis.Tables["cs_mena_a"];
            gccurrency.DisplayMember = "MENA_A";
            gccurrency.ValueMember = "MENA_A";
            gccurrency.Properties.MaxLength = 3;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new record has no backup (_backupData stays null), so cancelling leaves Data with
            // whatever was typed. The caller decides what to do with it.
            if (_isNew)
            {
                return;
            }
            // Values are written straight to Data and do not go through the bindings. The form is
            // closing, so the controls are not refreshed.
            Data.type = _backupData.type;
            // These thirteen assignments match the thirteen fields copied in the constructor one
            // for one.
            Data.ccQualifier = _backupData.ccQualifier;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.documentLineItemNumber = _backupData.documentLineItemNumber;
            Data.issuingAuthorityName = _backupData.issuingAuthorityName;
            Data.issuingCountry = _backupData.issuingCountry;
            Data.dateOfValidity = _backupData.dateOfValidity;
            Data.measurementUnitAndQualifier = _backupData.measurementUnitAndQualifier;
            Data.ccQualifierForMeasurementUnitAndQualifier = _backupData.ccQualifierForMeasurementUnitAndQualifier;
            Data.quantity = _backupData.quantity;
            Data.currency = _backupData.currency;
            Data.amount = _backupData.amount;
            Data.documentAdditionalRecords = _backupData.documentAdditionalRecords;
        }

        /// <summary>
        /// Event handlers and data bindings are removed on close, so disposed controls no longer
        /// push values into Data.
        /// </summary>
        void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two panels. tablePanel2 is a 4-column grid of 14 rows, with labels in column 0
        /// and editors from column 1. The memo spans all columns in the last row, the only one with
        /// relative height. tablePanel1 puts Uložit and Storno beneath it. The two buttons are the
        /// AcceptButton and CancelButton, so Esc clicks Storno and runs btStorno_Click. Each popup
        /// GridView has AutoPopulateColumns off, which is why BindCombos adds the columns itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            this.tablePanel1 = new TablePanel();
            this.tablePanel2 = new TablePanel();
            this.medocumentAdditionalRecords = new MemoEdit();
            this.labelControl13 = new LabelControl();
            this.sedocumentLineItemNumber = new SpinEdit();
            this.dedateOfValidity = new DateEdit();
            this.tereferenceNumber = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.gctype = new GridCombo();
            this.gridView2 = new GridView();
            this.labelControl1 = new LabelControl();
            this.gcccQualifier = new GridCombo();
            this.gridView1 = new GridView();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.teissuingAuthorityName = new TextEdit();
            this.teissuingCountry = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.gcmeasurementUnitAndQualifier = new GridCombo();
            this.gridView3 = new GridView();
            this.gcccQualifierForMeasurementUnitAndQualifier = new GridCombo();
            this.gridView4 = new GridView();
            this.gccurrency = new GridCombo();
            this.gridView5 = new GridView();
            this.tequantity = new TextEdit();
            this.teamount = new TextEdit();
            ((ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((ISupportInitialize)(this.medocumentAdditionalRecords.Properties)).BeginInit();
            ((ISupportInitialize)(this.sedocumentLineItemNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties)).BeginInit();
            ((ISupportInitialize)(this.tereferenceNumber.Properties)).BeginInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gctype).Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gcccQualifier).Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.teissuingAuthorityName.Properties)).BeginInit();
            ((ISupportInitialize)(this.teissuingCountry.Properties)).BeginInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView3)).BeginInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView4)).BeginInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gccurrency).Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView5)).BeginInit();
            ((ISupportInitialize)(this.tequantity.Properties)).BeginInit();
            ((ISupportInitialize)(this.teamount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Dock = DockStyle.Fill;
            this.btStorno.Location = new Point(318, 439);
            this.btStorno.Margin = new Padding(3, 6, 3, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new Size(74, 24);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Dock = DockStyle.Fill;
            this.btUlozit.Location = new Point(238, 439);
            this.btUlozit.Margin = new Padding(3, 6, 3, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new Size(74, 24);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 55F),
            new TablePanelColumn(TablePanelEntityStyle.AutoSize, 22F),
            new TablePanelColumn(TablePanelEntityStyle.AutoSize, 22F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = DockStyle.Fill;
            this.tablePanel1.Location = new Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.Relative, 37.8F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 15.5F)});
            this.tablePanel1.Size = new Size(399, 469);
            this.tablePanel1.TabIndex = 225;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 20F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 10F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel2, 4);
            this.tablePanel2.Controls.Add(this.medocumentAdditionalRecords);
            this.tablePanel2.Controls.Add(this.labelControl13);
            this.tablePanel2.Controls.Add(this.sedocumentLineItemNumber);
            this.tablePanel2.Controls.Add(this.dedateOfValidity);
            this.tablePanel2.Controls.Add(this.tereferenceNumber);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.gctype);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.gcccQualifier);
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Controls.Add(this.labelControl6);
            this.tablePanel2.Controls.Add(this.labelControl7);
            this.tablePanel2.Controls.Add(this.teissuingAuthorityName);
            this.tablePanel2.Controls.Add(this.teissuingCountry);
            this.tablePanel2.Controls.Add(this.labelControl8);
            this.tablePanel2.Controls.Add(this.labelControl9);
            this.tablePanel2.Controls.Add(this.labelControl10);
            this.tablePanel2.Controls.Add(this.labelControl11);
            this.tablePanel2.Controls.Add(this.labelControl12);
            this.tablePanel2.Controls.Add(this.gcmeasurementUnitAndQualifier);
            this.tablePanel2.Controls.Add(this.gcccQualifierForMeasurementUnitAndQualifier);
            this.tablePanel2.Controls.Add(this.gccurrency);
            this.tablePanel2.Controls.Add(this.tequantity);
            this.tablePanel2.Controls.Add(this.teamount);
            this.tablePanel2.Dock = DockStyle.Fill;
            this.tablePanel2.Location = new Point(3, 3);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel2.Size = new Size(393, 427);
            this.tablePanel2.TabIndex = 0;
            // 
            // medocumentAdditionalRecords
            // 
            this.tablePanel2.SetColumn(this.medocumentAdditionalRecords, 0);
            this.tablePanel2.SetColumnSpan(this.medocumentAdditionalRecords, 4);
            this.medocumentAdditionalRecords.Location = new Point(3, 346);
            this.medocumentAdditionalRecords.Name = "medocumentAdditionalRecords";
            this.medocumentAdditionalRecords.Properties.MaxLength = 512;
            this.tablePanel2.SetRow(this.medocumentAdditionalRecords, 13);
            this.medocumentAdditionalRecords.Size = new Size(387, 78);
            this.medocumentAdditionalRecords.TabIndex = 222;
            // 
            // labelControl13
            // 
            this.tablePanel2.SetColumn(this.labelControl13, 0);
            this.labelControl13.ImeMode = ImeMode.Disable;
            this.labelControl13.Location = new Point(6, 324);
            this.labelControl13.Margin = new Padding(6);
            this.labelControl13.Name = "labelControl13";
            this.tablePanel2.SetRow(this.labelControl13, 12);
            this.labelControl13.Size = new Size(138, 13);
            this.labelControl13.TabIndex = 221;
            this.labelControl13.Text = "Doplňující záznamy k dokladu";
            // 
            // sedocumentLineItemNumber
            // 
            this.tablePanel2.SetColumn(this.sedocumentLineItemNumber, 1);
            this.sedocumentLineItemNumber.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.sedocumentLineItemNumber.Location = new Point(200, 84);
            this.sedocumentLineItemNumber.Name = "sedocumentLineItemNumber";
            this.sedocumentLineItemNumber.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.sedocumentLineItemNumber.Properties.IsFloatValue = false;
            this.sedocumentLineItemNumber.Properties.Mask.EditMask = "N00";
            this.sedocumentLineItemNumber.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.tablePanel2.SetRow(this.sedocumentLineItemNumber, 3);
            this.sedocumentLineItemNumber.Size = new Size(73, 20);
            this.sedocumentLineItemNumber.TabIndex = 8;
            // 
            // dedateOfValidity
            // 
            this.tablePanel2.SetColumn(this.dedateOfValidity, 1);
            this.tablePanel2.SetColumnSpan(this.dedateOfValidity, 2);
            this.dedateOfValidity.EditValue = null;
            this.dedateOfValidity.Location = new Point(200, 162);
            this.dedateOfValidity.Name = "dedateOfValidity";
            this.dedateOfValidity.Properties.AllowNullInput = DefaultBoolean.True;
            this.dedateOfValidity.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dedateOfValidity.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.tablePanel2.SetRow(this.dedateOfValidity, 6);
            this.dedateOfValidity.Size = new Size(111, 20);
            this.dedateOfValidity.TabIndex = 14;
            // 
            // tereferenceNumber
            // 
            this.tablePanel2.SetColumn(this.tereferenceNumber, 1);
            this.tablePanel2.SetColumnSpan(this.tereferenceNumber, 3);
            this.tereferenceNumber.EditValue = "";
            this.tereferenceNumber.Location = new Point(200, 58);
            this.tereferenceNumber.Name = "tereferenceNumber";
            this.tereferenceNumber.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.tereferenceNumber, 2);
            this.tereferenceNumber.Size = new Size(190, 20);
            this.tereferenceNumber.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 0);
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new Point(6, 9);
            this.labelControl5.Margin = new Padding(6, 9, 6, 6);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 0);
            this.labelControl5.Size = new Size(23, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // gctype
            // 
            this.tablePanel2.SetColumn(this.gctype, 1);
            this.gctype.DataSource = null;
            this.gctype.DisplayMember = "";
            this.gctype.DropDownHeight = 0;
            this.gctype.DropDownWidth = 0;
            this.gctype.Location = new Point(200, 6);
            this.gctype.Margin = new Padding(3, 6, 3, 3);
            this.gctype.Name = "gctype";
            ((GridLookUpEdit)this.gctype).Properties.AllowMouseWheel = false;
            ((GridLookUpEdit)this.gctype).Properties.AllowNullInput = DefaultBoolean.True;
            ((GridLookUpEdit)this.gctype).Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            ((GridLookUpEdit)this.gctype).Properties.MaxLength = 4;
            ((GridLookUpEdit)this.gctype).Properties.NullText = "";
            ((GridLookUpEdit)this.gctype).Properties.PopupView = this.gridView2;
            ((GridLookUpEdit)this.gctype).Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gctype, 0);
            this.gctype.SelectedValue = null;
            this.gctype.Size = new Size(73, 20);
            this.gctype.TabIndex = 2;
            this.gctype.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.ImeMode = ImeMode.Disable;
            this.labelControl1.Location = new Point(6, 35);
            this.labelControl1.Margin = new Padding(6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 1);
            this.labelControl1.Size = new Size(53, 13);
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Kvalifikátor";
            // 
            // gcccQualifier
            // 
            this.tablePanel2.SetColumn(this.gcccQualifier, 1);
            this.gcccQualifier.DataSource = null;
            this.gcccQualifier.DisplayMember = "";
            this.gcccQualifier.DropDownHeight = 0;
            this.gcccQualifier.DropDownWidth = 0;
            this.gcccQualifier.Location = new Point(200, 32);
            this.gcccQualifier.Name = "gcccQualifier";
            ((GridLookUpEdit)this.gcccQualifier).Properties.AllowMouseWheel = false;
            ((GridLookUpEdit)this.gcccQualifier).Properties.AllowNullInput = DefaultBoolean.True;
            ((GridLookUpEdit)this.gcccQualifier).Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            ((GridLookUpEdit)this.gcccQualifier).Properties.MaxLength = 2;
            ((GridLookUpEdit)this.gcccQualifier).Properties.NullText = "";
            ((GridLookUpEdit)this.gcccQualifier).Properties.PopupView = this.gridView1;
            ((GridLookUpEdit)this.gcccQualifier).Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gcccQualifier, 1);
            this.gcccQualifier.SelectedValue = null;
            this.gcccQualifier.Size = new Size(73, 20);
            this.gcccQualifier.TabIndex = 4;
            this.gcccQualifier.ValueMember = "";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            this.labelControl2.ImeMode = ImeMode.Disable;
            this.labelControl2.Location = new Point(6, 61);
            this.labelControl2.Margin = new Padding(6);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 2);
            this.labelControl2.Size = new Size(75, 13);
            this.labelControl2.TabIndex = 220;
            this.labelControl2.Text = "Referenční číslo";
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.ImeMode = ImeMode.Disable;
            this.labelControl3.Location = new Point(6, 87);
            this.labelControl3.Margin = new Padding(6);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 3);
            this.labelControl3.Size = new Size(149, 13);
            this.labelControl3.TabIndex = 220;
            this.labelControl3.Text = "Pořadové číslo řádku dokumetu";
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.ImeMode = ImeMode.Disable;
            this.labelControl4.Location = new Point(6, 113);
            this.labelControl4.Margin = new Padding(6);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 4);
            this.labelControl4.Size = new Size(130, 13);
            this.labelControl4.TabIndex = 220;
            this.labelControl4.Text = "Název vydávajícího orgánu";
            // 
            // labelControl6
            // 
            this.tablePanel2.SetColumn(this.labelControl6, 0);
            this.labelControl6.ImeMode = ImeMode.Disable;
            this.labelControl6.Location = new Point(6, 165);
            this.labelControl6.Margin = new Padding(6);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel2.SetRow(this.labelControl6, 6);
            this.labelControl6.Size = new Size(75, 13);
            this.labelControl6.TabIndex = 220;
            this.labelControl6.Text = "Datum platnosti";
            // 
            // labelControl7
            // 
            this.tablePanel2.SetColumn(this.labelControl7, 0);
            this.labelControl7.ImeMode = ImeMode.Disable;
            this.labelControl7.Location = new Point(6, 139);
            this.labelControl7.Margin = new Padding(6);
            this.labelControl7.Name = "labelControl7";
            this.tablePanel2.SetRow(this.labelControl7, 5);
            this.labelControl7.Size = new Size(96, 13);
            this.labelControl7.TabIndex = 220;
            this.labelControl7.Text = "Země vydání licence";
            // 
            // teissuingAuthorityName
            // 
            this.tablePanel2.SetColumn(this.teissuingAuthorityName, 1);
            this.tablePanel2.SetColumnSpan(this.teissuingAuthorityName, 3);
            this.teissuingAuthorityName.EditValue = "";
            this.teissuingAuthorityName.Location = new Point(200, 110);
            this.teissuingAuthorityName.Name = "teissuingAuthorityName";
            this.teissuingAuthorityName.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.teissuingAuthorityName, 4);
            this.teissuingAuthorityName.Size = new Size(190, 20);
            this.teissuingAuthorityName.TabIndex = 10;
            // 
            // teissuingCountry
            // 
            this.tablePanel2.SetColumn(this.teissuingCountry, 1);
            this.teissuingCountry.EditValue = "";
            this.teissuingCountry.Location = new Point(200, 136);
            this.teissuingCountry.Name = "teissuingCountry";
            this.teissuingCountry.Properties.MaxLength = 2;
            this.tablePanel2.SetRow(this.teissuingCountry, 5);
            this.teissuingCountry.Size = new Size(73, 20);
            this.teissuingCountry.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.tablePanel2.SetColumn(this.labelControl8, 0);
            this.labelControl8.ImeMode = ImeMode.Disable;
            this.labelControl8.Location = new Point(6, 191);
            this.labelControl8.Margin = new Padding(6);
            this.labelControl8.Name = "labelControl8";
            this.tablePanel2.SetRow(this.labelControl8, 7);
            this.labelControl8.Size = new Size(139, 13);
            this.labelControl8.TabIndex = 220;
            this.labelControl8.Text = "Měrná jednotka a kvalifikátor";
            // 
            // labelControl9
            // 
            this.tablePanel2.SetColumn(this.labelControl9, 0);
            this.labelControl9.ImeMode = ImeMode.Disable;
            this.labelControl9.Location = new Point(6, 217);
            this.labelControl9.Margin = new Padding(6);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel2.SetRow(this.labelControl9, 8);
            this.labelControl9.Size = new Size(88, 13);
            this.labelControl9.TabIndex = 220;
            this.labelControl9.Text = "Kvalifikátor pro MJ";
            // 
            // labelControl10
            // 
            this.tablePanel2.SetColumn(this.labelControl10, 0);
            this.labelControl10.ImeMode = ImeMode.Disable;
            this.labelControl10.Location = new Point(6, 246);
            this.labelControl10.Margin = new Padding(6);
            this.labelControl10.Name = "labelControl10";
            this.tablePanel2.SetRow(this.labelControl10, 9);
            this.labelControl10.Size = new Size(43, 13);
            this.labelControl10.TabIndex = 220;
            this.labelControl10.Text = "Množství";
            // 
            // labelControl11
            // 
            this.tablePanel2.SetColumn(this.labelControl11, 0);
            this.labelControl11.ImeMode = ImeMode.Disable;
            this.labelControl11.Location = new Point(6, 272);
            this.labelControl11.Margin = new Padding(6);
            this.labelControl11.Name = "labelControl11";
            this.tablePanel2.SetRow(this.labelControl11, 10);
            this.labelControl11.Size = new Size(26, 13);
            this.labelControl11.TabIndex = 220;
            this.labelControl11.Text = "Měna";
            // 
            // labelControl12
            // 
            this.tablePanel2.SetColumn(this.labelControl12, 0);
            this.labelControl12.ImeMode = ImeMode.Disable;
            this.labelControl12.Location = new Point(6, 298);
            this.labelControl12.Margin = new Padding(6);
            this.labelControl12.Name = "labelControl12";
            this.tablePanel2.SetRow(this.labelControl12, 11);
            this.labelControl12.Size = new Size(33, 13);
            this.labelControl12.TabIndex = 220;
            this.labelControl12.Text = "Částka";
            // 
            // gcmeasurementUnitAndQualifier
            // 
            this.tablePanel2.SetColumn(this.gcmeasurementUnitAndQualifier, 1);
            this.gcmeasurementUnitAndQualifier.DataSource = null;
            this.gcmeasurementUnitAndQualifier.DisplayMember = "";
            this.gcmeasurementUnitAndQualifier.DropDownHeight = 0;
            this.gcmeasurementUnitAndQualifier.DropDownWidth = 0;
            this.gcmeasurementUnitAndQualifier.Location = new Point(200, 188);
            this.gcmeasurementUnitAndQualifier.Name = "gcmeasurementUnitAndQualifier";
            ((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties.AllowMouseWheel = false;
            ((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties.AllowNullInput = DefaultBoolean.True;
            ((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            ((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties.MaxLength = 4;
            ((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties.NullText = "";
            ((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties.PopupView = this.gridView3;
            ((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gcmeasurementUnitAndQualifier, 7);
            this.gcmeasurementUnitAndQualifier.SelectedValue = null;
            this.gcmeasurementUnitAndQualifier.Size = new Size(73, 20);
            this.gcmeasurementUnitAndQualifier.TabIndex = 16;
            this.gcmeasurementUnitAndQualifier.ValueMember = "";
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gcccQualifierForMeasurementUnitAndQualifier
            // 
            this.tablePanel2.SetColumn(this.gcccQualifierForMeasurementUnitAndQualifier, 1);
            this.gcccQualifierForMeasurementUnitAndQualifier.DataSource = null;
            this.gcccQualifierForMeasurementUnitAndQualifier.DisplayMember = "";
            this.gcccQualifierForMeasurementUnitAndQualifier.DropDownHeight = 0;
            this.gcccQualifierForMeasurementUnitAndQualifier.DropDownWidth = 0;
            this.gcccQualifierForMeasurementUnitAndQualifier.Location = new Point(200, 217);
            this.gcccQualifierForMeasurementUnitAndQualifier.Margin = new Padding(3, 6, 3, 3);
            this.gcccQualifierForMeasurementUnitAndQualifier.Name = "gcccQualifierForMeasurementUnitAndQualifier";
            ((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties.AllowMouseWheel = false;
            ((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties.AllowNullInput = DefaultBoolean.True;
            ((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            ((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties.MaxLength = 2;
            ((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties.NullText = "";
            ((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties.PopupView = this.gridView4;
            ((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gcccQualifierForMeasurementUnitAndQualifier, 8);
            this.gcccQualifierForMeasurementUnitAndQualifier.SelectedValue = null;
            this.gcccQualifierForMeasurementUnitAndQualifier.Size = new Size(73, 20);
            this.gcccQualifierForMeasurementUnitAndQualifier.TabIndex = 18;
            this.gcccQualifierForMeasurementUnitAndQualifier.ValueMember = "";
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gccurrency
            // 
            this.tablePanel2.SetColumn(this.gccurrency, 1);
            this.gccurrency.DataSource = null;
            this.gccurrency.DisplayMember = "";
            this.gccurrency.DropDownHeight = 0;
            this.gccurrency.DropDownWidth = 0;
            this.gccurrency.Location = new Point(200, 269);
            this.gccurrency.Name = "gccurrency";
            ((GridLookUpEdit)this.gccurrency).Properties.AllowMouseWheel = false;
            ((GridLookUpEdit)this.gccurrency).Properties.AllowNullInput = DefaultBoolean.True;
            ((GridLookUpEdit)this.gccurrency).Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            ((GridLookUpEdit)this.gccurrency).Properties.MaxLength = 3;
            ((GridLookUpEdit)this.gccurrency).Properties.NullText = "";
            ((GridLookUpEdit)this.gccurrency).Properties.PopupView = this.gridView5;
            ((GridLookUpEdit)this.gccurrency).Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gccurrency, 10);
            this.gccurrency.SelectedValue = null;
            this.gccurrency.Size = new Size(73, 20);
            this.gccurrency.TabIndex = 22;
            this.gccurrency.ValueMember = "";
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // tequantity
            // 
            this.tablePanel2.SetColumn(this.tequantity, 1);
            this.tequantity.EditValue = "";
            this.tequantity.Location = new Point(200, 243);
            this.tequantity.Name = "tequantity";
            this.tequantity.Properties.MaxLength = 17;
            this.tablePanel2.SetRow(this.tequantity, 9);
            this.tequantity.Size = new Size(73, 20);
            this.tequantity.TabIndex = 20;
            // 
            // teamount
            // 
            this.tablePanel2.SetColumn(this.teamount, 1);
            this.tablePanel2.SetColumnSpan(this.teamount, 3);
            this.teamount.EditValue = "";
            this.teamount.Location = new Point(200, 295);
            this.teamount.Name = "teamount";
            this.teamount.Properties.MaxLength = 17;
            this.tablePanel2.SetRow(this.teamount, 11);
            this.teamount.Size = new Size(190, 20);
            this.teamount.TabIndex = 24;
            // 
            // FormSupportingDocumentGSI
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new Size(399, 469);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSupportingDocumentGSI";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PODKLAD";
            ((ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((ISupportInitialize)(this.medocumentAdditionalRecords.Properties)).EndInit();
            ((ISupportInitialize)(this.sedocumentLineItemNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties)).EndInit();
            ((ISupportInitialize)(this.tereferenceNumber.Properties)).EndInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gctype).Properties)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gcccQualifier).Properties)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.teissuingAuthorityName.Properties)).EndInit();
            ((ISupportInitialize)(this.teissuingCountry.Properties)).EndInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gcmeasurementUnitAndQualifier).Properties)).EndInit();
            ((ISupportInitialize)(this.gridView3)).EndInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gcccQualifierForMeasurementUnitAndQualifier).Properties)).EndInit();
            ((ISupportInitialize)(this.gridView4)).EndInit();
            ((ISupportInitialize)(((GridLookUpEdit)this.gccurrency).Properties)).EndInit();
            ((ISupportInitialize)(this.gridView5)).EndInit();
            ((ISupportInitialize)(this.tequantity.Properties)).EndInit();
            ((ISupportInitialize)(this.teamount.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
