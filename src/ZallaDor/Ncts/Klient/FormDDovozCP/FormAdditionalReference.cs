/*
 * Edits one AdditionalReference in place through bsAdditionalReference, whose DataSource is
 * switched from the type to the passed object before any control is bound. The constructor first
 * copies the five fields of an existing entry, then builds the controls, loads the two combos from
 * tables in cis, binds every editor and hooks Storno and Closed. That order matters because the
 * bindings start writing into Data as soon as they exist. Both combos push a value on every
 * selection change; the text and memo editors push theirs on validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    /// <summary>
    /// Dialog for one further supporting document of the shipment or of a goods item. Edits write
    /// straight into Data; Storno puts an existing entry's values back.
    /// </summary>
    public class FormAdditionalReference : XtraForm
    {
        /// <summary>
        /// Starts with the type only, so that the binding has a schema; the constructor points it
        /// at Data before BindData attaches any control.
        /// </summary>
        private BindingSource bsAdditionalReference = new BindingSource() { DataSource = typeof(AdditionalReference) };

        private Ciselniky _cis;
        private AdditionalReference _backupData;
        private bool _isNew;

        private IContainer components;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private LabelControl labelControl5;
        private GridCombo gctype;
        private GridView gridView2;
        private LabelControl labelControl1;
        private GridCombo gcccQualifier;
        private GridView gridView1;
        private LabelControl labelControl2;
        private TextEdit tereferenceNumber;
        private LabelControl labelControl7;
        private TextEdit teissuingCountry;
        private LabelControl labelControl8;
        private MemoEdit medocumentAdditionalRecords;

        public AdditionalReference Data { get; set; }

        public FormAdditionalReference(AdditionalReference data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
            {
                // Taken before the bindings exist, so it holds the values the entry had on
                // opening; it stays null for a new entry.
                _backupData = new AdditionalReference()
                {
                    type = Data.type,
                    ccQualifier = Data.ccQualifier,
                    referenceNumber = Data.referenceNumber,
                    issuingCountry = Data.issuingCountry,
                    documentAdditionalRecords = Data.documentAdditionalRecords,
                };
            }
            bsAdditionalReference.DataSource = Data;

            InitializeComponent();

            // These editors exist only after InitializeComponent has run; typed lowercase letters
            // are stored as uppercase.
            gcccQualifier.Properties.CharacterCasing = CharacterCasing.Upper;
            teissuingCountry.Properties.CharacterCasing = CharacterCasing.Upper;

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
            // OnPropertyChanged writes a picked code into Data the moment SelectedValue changes.
            // The three bindings below use the default mode and write on validation.
            this.gctype.DataBindings.Add("SelectedValue", bsAdditionalReference, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            this.gcccQualifier.DataBindings.Add("SelectedValue", bsAdditionalReference, "ccQualifier", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tereferenceNumber.DataBindings.Add("Text", bsAdditionalReference, "referenceNumber");
            this.teissuingCountry.DataBindings.Add("Text", bsAdditionalReference, "issuingCountry");
            this.medocumentAdditionalRecords.DataBindings.Add("Text", bsAdditionalReference, "documentAdditionalRecords");
        }

        private void BindCombos()
        {
            // Each DropDownWidth matches the sum of its column widths: 50 + 400 = 450 here, and 60
            // + 200 = 260 for the qualifier.
            this.gctype.DropDownWidth = 450;
            this.gctype.AddColumn("DALPOD_A", 50, "Kód");
            this.gctype.AddColumn("POPIS", 400, "Popis");
            // DisplayMember and ValueMember both name the code column, so the box shows the code
            // and stores that same code in Data.type. The qualifier combo does the same with the
            // ZEMEEU column of cs_zemeeu.
            this.gctype.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_dalpod_a"], new string[] { "POPIS", "DALPOD_A" });
            this.gctype.DisplayMember = "DALPOD_A";
            this.gctype.ValueMember = "DALPOD_A";
            gctype.Properties.MaxLength = 4;

            this.gcccQualifier.DropDownWidth = 260;
            this.gcccQualifier.AddColumn("ZEMEEU", 60, "Kód");
            this.gcccQualifier.AddColumn("POPIS", 200, "Popis");
            this.gcccQualifier.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_zemeeu"], new string[] { "POPIS", "ZEMEEU" });
            this.gcccQualifier.DisplayMember = "ZEMEEU";
            this.gcccQualifier.ValueMember = "ZEMEEU";
            gcccQualifier.Properties.MaxLength = 2;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new entry has no snapshot, so it is left as the bindings wrote it.
            if (_isNew)
            {
                return;
            }

            // Overwrites field by field whatever the bindings have pushed. A field added to the
            // form must be added here and to the snapshot as well.
            Data.type = _backupData.type;
            Data.ccQualifier = _backupData.ccQualifier;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.issuingCountry = _backupData.issuingCountry;
            Data.documentAdditionalRecords = _backupData.documentAdditionalRecords;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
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
        /// The inputs take TabIndex 0 to 4 in screen order and the buttons take 99 and 100. The
        /// combos open their grid only on a double-click, ignore the mouse wheel and may be left
        /// empty. Text is limited to 70 characters for the reference number, 2 for the country and
        /// 512 for the records.
        /// </summary>
        private void InitializeComponent()
        {
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            this.labelControl5 = new LabelControl();
            this.gctype = new GridCombo();
            this.gridView2 = new GridView();
            this.labelControl1 = new LabelControl();
            this.gcccQualifier = new GridCombo();
            this.gridView1 = new GridView();
            this.labelControl2 = new LabelControl();
            this.tereferenceNumber = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.teissuingCountry = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.medocumentAdditionalRecords = new MemoEdit();
            ((ISupportInitialize)(this.gctype.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.gcccQualifier.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.tereferenceNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.teissuingCountry.Properties)).BeginInit();
            ((ISupportInitialize)(this.medocumentAdditionalRecords.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(23, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // gctype
            // 
            this.gctype.DataSource = null;
            this.gctype.DisplayMember = "";
            this.gctype.DropDownWidth = 0;
            this.gctype.Location = new Point(183, 12);
            this.gctype.Name = "gctype";
            this.gctype.Properties.AllowMouseWheel = false;
            this.gctype.Properties.AllowNullInput = DefaultBoolean.True;
            this.gctype.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gctype.Properties.MaxLength = 4;
            this.gctype.Properties.NullText = "";
            this.gctype.Properties.PopupView = this.gridView2;
            this.gctype.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.gctype.SelectedValue = null;
            this.gctype.Size = new Size(72, 20);
            this.gctype.TabIndex = 0;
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
            this.labelControl1.ImeMode = ImeMode.Disable;
            this.labelControl1.Location = new Point(15, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(53, 13);
            this.labelControl1.TabIndex = 221;
            this.labelControl1.Text = "Kvalifikátor";
            // 
            // gcccQualifier
            // 
            this.gcccQualifier.DataSource = null;
            this.gcccQualifier.DisplayMember = "";
            this.gcccQualifier.DropDownWidth = 0;
            this.gcccQualifier.Location = new Point(183, 38);
            this.gcccQualifier.Name = "gcccQualifier";
            this.gcccQualifier.Properties.AllowMouseWheel = false;
            this.gcccQualifier.Properties.AllowNullInput = DefaultBoolean.True;
            this.gcccQualifier.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gcccQualifier.Properties.MaxLength = 2;
            this.gcccQualifier.Properties.NullText = "";
            this.gcccQualifier.Properties.PopupView = this.gridView1;
            this.gcccQualifier.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.gcccQualifier.SelectedValue = null;
            this.gcccQualifier.Size = new Size(72, 20);
            this.gcccQualifier.TabIndex = 1;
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
            this.labelControl2.ImeMode = ImeMode.Disable;
            this.labelControl2.Location = new Point(15, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(75, 13);
            this.labelControl2.TabIndex = 222;
            this.labelControl2.Text = "Referenční číslo";
            // 
            // tereferenceNumber
            // 
            this.tereferenceNumber.EditValue = "";
            this.tereferenceNumber.Location = new Point(183, 64);
            this.tereferenceNumber.Name = "tereferenceNumber";
            this.tereferenceNumber.Properties.MaxLength = 70;
            this.tereferenceNumber.Size = new Size(225, 20);
            this.tereferenceNumber.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.ImeMode = ImeMode.Disable;
            this.labelControl7.Location = new Point(15, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(96, 13);
            this.labelControl7.TabIndex = 223;
            this.labelControl7.Text = "Země vydání licence";
            // 
            // teissuingCountry
            // 
            this.teissuingCountry.EditValue = "";
            this.teissuingCountry.Location = new Point(183, 90);
            this.teissuingCountry.Name = "teissuingCountry";
            this.teissuingCountry.Properties.MaxLength = 2;
            this.teissuingCountry.Size = new Size(72, 20);
            this.teissuingCountry.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.ImeMode = ImeMode.Disable;
            this.labelControl8.Location = new Point(15, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(138, 13);
            this.labelControl8.TabIndex = 224;
            this.labelControl8.Text = "Doplňující záznamy k dokladu";
            // 
            // medocumentAdditionalRecords
            // 
            this.medocumentAdditionalRecords.Location = new Point(15, 138);
            this.medocumentAdditionalRecords.Name = "medocumentAdditionalRecords";
            this.medocumentAdditionalRecords.Properties.MaxLength = 512;
            this.medocumentAdditionalRecords.Size = new Size(393, 84);
            this.medocumentAdditionalRecords.TabIndex = 4;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new Point(333, 234);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new Size(75, 24);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new Point(252, 234);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new Size(75, 24);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAdditionalReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new Size(420, 270);
            this.ControlBox = false;
            this.Controls.Add(this.medocumentAdditionalRecords);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.teissuingCountry);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.tereferenceNumber);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gcccQualifier);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gctype);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalReference";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DALŠÍ PODKLAD";
            ((ISupportInitialize)(this.gctype.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.gcccQualifier.Properties)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.tereferenceNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.teissuingCountry.Properties)).EndInit();
            ((ISupportInitialize)(this.medocumentAdditionalRecords.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
