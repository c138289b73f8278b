/*
 * A modal dialog that edits one SupportingDocument in place. Its controls are bound through a
 * BindingSource directly to the object the caller passed in, so edits reach that same object while
 * the dialog is open. For an existing record, the constructor snapshots the fields first, and
 * Storno copies that snapshot back. Uložit only closes the dialog with OK. When the form closes,
 * its bindings and handlers are removed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Layout;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public class FormSupportingDocument : XtraForm
    {
        /// <summary>
        /// The BindingSource is typed to SupportingDocument so it has a binding schema until the
        /// constructor assigns the real instance.
        /// </summary>
        private BindingSource bsSupportingDocument = new BindingSource() { DataSource = typeof(SupportingDocument) };

        private Ciselniky _cis;
        /// <summary>
        /// Stays null for new records, and btStorno_Click never reads it in that case.
        /// </summary>
        private SupportingDocument _backupData;

        private bool _isNew;

        IAppServerConnection _serverConnection;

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
        private MemoEdit medocumentAdditionalRecords;

        public SupportingDocument Data { get; set; }

        public FormSupportingDocument(SupportingDocument data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
            {
                // The snapshot covers the eight edited fields. A field added to the editor must
                // also be added here and in btStorno_Click, or Storno will not revert it.
                _backupData = new SupportingDocument()
                {
                    type = Data.type,
                    ccQualifier = Data.ccQualifier,
                    referenceNumber = Data.referenceNumber,
                    documentLineItemNumber = Data.documentLineItemNumber,
                    issuingAuthorityName = Data.issuingAuthorityName,
                    issuingCountry = Data.issuingCountry,
                    dateOfValidity = Data.dateOfValidity,
                    documentAdditionalRecords = Data.documentAdditionalRecords,
                };
            }
            bsSupportingDocument.DataSource = Data;

            InitializeComponent();

            // Upper casing can only be set after InitializeComponent, because the editors do not
            // exist before that call.
            gcccQualifier.Properties.CharacterCasing = CharacterCasing.Upper;
            teissuingCountry.Properties.CharacterCasing = CharacterCasing.Upper;

            // The combos get their lists and value members before their SelectedValue is bound in
            // BindData.
            BindCombos();
            BindData();
            BindEvents();
        }

        private void BindEvents()
        {
            this.btStorno.Click += new System.EventHandler(this.btStorno_Click);

            this.Closed += Form_Closed;
        }

        private void BindData()
        {
            // The combo and date bindings push every change to Data immediately. The plain Text
            // bindings use the default update mode instead.
            this.gctype.DataBindings.Add("SelectedValue", bsSupportingDocument, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            this.gcccQualifier.DataBindings.Add("SelectedValue", bsSupportingDocument, "ccQualifier", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tereferenceNumber.DataBindings.Add("Text", bsSupportingDocument, "referenceNumber");
            // The callback writes the spin value straight to Data.documentLineItemNumber. The 1
            // and 99999 bounds match the MaxValue set in the designer.
            this.sedocumentLineItemNumber.BindAndConfigure(1, 99999, 5, bsSupportingDocument, "documentLineItemNumber", (newValue) => Data.documentLineItemNumber = newValue);
            this.teissuingAuthorityName.DataBindings.Add("Text", bsSupportingDocument, "issuingAuthorityName");
            this.teissuingCountry.DataBindings.Add("Text", bsSupportingDocument, "issuingCountry");
            this.dedateOfValidity.DataBindings.Add("EditValue", bsSupportingDocument, "dateOfValidity", true, DataSourceUpdateMode.OnPropertyChanged);
            this.medocumentAdditionalRecords.DataBindings.Add("Text", bsSupportingDocument, "documentAdditionalRecords");
        }

        private void BindCombos()
        {
            this.gctype.DropDownWidth = 450;
            this.gctype.AddColumn("DRUPODKL_A", 50, "Kód");
            this.gctype.AddColumn("POPIS", 400, "Popis");
            // DisplayMember and ValueMember are both the code column, so the box shows and stores
            // the code, not the description. MaxLength 4 caps typed codes.
            this.gctype.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_drupodkl_a"], new string[] { "POPIS", "DRUPODKL_A" });
            this.gctype.DisplayMember = "DRUPODKL_A";
            this.gctype.ValueMember = "DRUPODKL_A";
            gctype.Properties.MaxLength = 4;

            this.gcccQualifier.DropDownWidth = 260;
            this.gcccQualifier.AddColumn("ZEMEEU", 60, "Kód");
            this.gcccQualifier.AddColumn("POPIS", 200, "Popis");
            // Takes its list from the static cs_zemeeu on FormDDovozCP rather than from _cis.
            // Codes are limited to 2 characters.
            this.gcccQualifier.DataSource = FormDDovozCP.cs_zemeeu;
            this.gcccQualifier.DisplayMember = "ZEMEEU";
            this.gcccQualifier.ValueMember = "ZEMEEU";
            gcccQualifier.Properties.MaxLength = 2;
        }

        /// <summary>
        /// A new record is left as edited, and the Cancel DialogResult still closes the dialog. For
        /// an existing record, the snapshot is copied back onto the shared Data object, so the
        /// caller's reference is restored too. Esc also lands here, because btStorno is the
        /// CancelButton.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
            {
                return;
            }

            Data.type = _backupData.type;
            Data.ccQualifier = _backupData.ccQualifier;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.documentLineItemNumber = _backupData.documentLineItemNumber;
            Data.issuingAuthorityName = _backupData.issuingAuthorityName;
            Data.issuingCountry = _backupData.issuingCountry;
            Data.dateOfValidity = _backupData.dateOfValidity;
            Data.documentAdditionalRecords = _backupData.documentAdditionalRecords;
        }

        /// <summary>
        /// Unbinding after close stops the disposed controls from writing to Data, which the caller
        /// still holds.
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With ControlBox set to false, the dialog closes only through the two buttons or through
        /// Enter and Esc. Uložit is the AcceptButton with OK, and Storno is the CancelButton with
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            this.tablePanel1 = new TablePanel();
            this.tablePanel2 = new TablePanel();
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
            this.medocumentAdditionalRecords = new MemoEdit();
            ((ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((ISupportInitialize)(this.sedocumentLineItemNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties)).BeginInit();
            ((ISupportInitialize)(this.tereferenceNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.gctype.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.gcccQualifier.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.teissuingAuthorityName.Properties)).BeginInit();
            ((ISupportInitialize)(this.teissuingCountry.Properties)).BeginInit();
            ((ISupportInitialize)(this.medocumentAdditionalRecords.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Dock = DockStyle.Fill;
            this.btStorno.Location = new Point(313, 312);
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
            this.btUlozit.Location = new Point(233, 312);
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
            this.tablePanel1.Size = new Size(394, 342);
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
                new TablePanelRow(TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel2.Size = new Size(388, 300);
            this.tablePanel2.TabIndex = 0;
            // 
            // sedocumentLineItemNumber
            // 
            this.tablePanel2.SetColumn(this.sedocumentLineItemNumber, 1);
            this.sedocumentLineItemNumber.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.sedocumentLineItemNumber.Location = new Point(197, 84);
            this.sedocumentLineItemNumber.Name = "sedocumentLineItemNumber";
            this.sedocumentLineItemNumber.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.sedocumentLineItemNumber.Properties.IsFloatValue = false;
            this.sedocumentLineItemNumber.Properties.Mask.EditMask = "N00";
            this.sedocumentLineItemNumber.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.tablePanel2.SetRow(this.sedocumentLineItemNumber, 3);
            this.sedocumentLineItemNumber.Size = new Size(72, 20);
            this.sedocumentLineItemNumber.TabIndex = 8;
            // 
            // dedateOfValidity
            // 
            this.tablePanel2.SetColumn(this.dedateOfValidity, 1);
            this.tablePanel2.SetColumnSpan(this.dedateOfValidity, 2);
            this.dedateOfValidity.EditValue = null;
            this.dedateOfValidity.Location = new Point(197, 162);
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
            this.tereferenceNumber.Location = new Point(197, 58);
            this.tereferenceNumber.Name = "tereferenceNumber";
            this.tereferenceNumber.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.tereferenceNumber, 2);
            this.tereferenceNumber.Size = new Size(188, 20);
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
            this.gctype.DropDownWidth = 0;
            this.gctype.Location = new Point(197, 6);
            this.gctype.Margin = new Padding(3, 6, 3, 3);
            this.gctype.Name = "gctype";
            this.gctype.Properties.AllowMouseWheel = false;
            this.gctype.Properties.AllowNullInput = DefaultBoolean.True;
            this.gctype.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gctype.Properties.MaxLength = 4;
            this.gctype.Properties.NullText = "";
            this.gctype.Properties.PopupView = this.gridView2;
            this.gctype.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gctype, 0);
            this.gctype.SelectedValue = null;
            this.gctype.Size = new Size(72, 20);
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
            this.gcccQualifier.DropDownWidth = 0;
            this.gcccQualifier.Location = new Point(197, 32);
            this.gcccQualifier.Name = "gcccQualifier";
            this.gcccQualifier.Properties.AllowMouseWheel = false;
            this.gcccQualifier.Properties.AllowNullInput = DefaultBoolean.True;
            this.gcccQualifier.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gcccQualifier.Properties.MaxLength = 2;
            this.gcccQualifier.Properties.NullText = "";
            this.gcccQualifier.Properties.PopupView = this.gridView1;
            this.gcccQualifier.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gcccQualifier, 1);
            this.gcccQualifier.SelectedValue = null;
            this.gcccQualifier.Size = new Size(72, 20);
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
            this.teissuingAuthorityName.Location = new Point(197, 110);
            this.teissuingAuthorityName.Name = "teissuingAuthorityName";
            this.teissuingAuthorityName.Properties.MaxLength = 70;
            this.tablePanel2.SetRow(this.teissuingAuthorityName, 4);
            this.teissuingAuthorityName.Size = new Size(188, 20);
            this.teissuingAuthorityName.TabIndex = 10;
            // 
            // teissuingCountry
            // 
            this.tablePanel2.SetColumn(this.teissuingCountry, 1);
            this.teissuingCountry.EditValue = "";
            this.teissuingCountry.Location = new Point(197, 136);
            this.teissuingCountry.Name = "teissuingCountry";
            this.teissuingCountry.Properties.MaxLength = 2;
            this.tablePanel2.SetRow(this.teissuingCountry, 5);
            this.teissuingCountry.Size = new Size(72, 20);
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
            this.labelControl8.Size = new Size(138, 13);
            this.labelControl8.TabIndex = 220;
            this.labelControl8.Text = "Doplňující záznamy k dokladu";
            // 
            // medocumentAdditionalRecords
            // 
            this.tablePanel2.SetColumn(this.medocumentAdditionalRecords, 0);
            this.tablePanel2.SetColumnSpan(this.medocumentAdditionalRecords, 4);
            this.medocumentAdditionalRecords.Dock = DockStyle.Fill;
            this.medocumentAdditionalRecords.Location = new Point(3, 213);
            this.medocumentAdditionalRecords.Name = "medocumentAdditionalRecords";
            this.medocumentAdditionalRecords.Properties.MaxLength = 512;
            this.tablePanel2.SetRow(this.medocumentAdditionalRecords, 8);
            this.medocumentAdditionalRecords.Size = new Size(382, 84);
            this.medocumentAdditionalRecords.TabIndex = 16;
            // 
            // FormSupportingDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new Size(394, 342);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSupportingDocument";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PODKLAD";
            ((ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((ISupportInitialize)(this.sedocumentLineItemNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dedateOfValidity.Properties)).EndInit();
            ((ISupportInitialize)(this.tereferenceNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.gctype.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.gcccQualifier.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.teissuingAuthorityName.Properties)).EndInit();
            ((ISupportInitialize)(this.teissuingCountry.Properties)).EndInit();
            ((ISupportInitialize)(this.medocumentAdditionalRecords.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
