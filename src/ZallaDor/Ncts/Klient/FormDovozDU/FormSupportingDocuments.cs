// Written (not in the first commit): the dialog of one supporting document (type from cs_drupodkl_a, reference
// number) that SupportingDocumentsControl opens, made like the part's FormAdditionalReference.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    /// <summary>
    /// Dialog for one further supporting document (type and reference number) of a goods item or
    /// of a house-level consignment. Edits write straight into Data; Storno puts an existing
    /// entry's values back.
    /// </summary>
    public class FormSupportingDocuments : XtraForm
    {
        private Ciselniky _cis;
        /// <summary>
        /// Snapshot of type and referenceNumber taken only for an existing entry; for a new one it
        /// stays null and btStorno_Click never reads it.
        /// </summary>
        private supportingDocuments _backupData;
        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl5;
        private GridCombo gcType;
        private GridView gridView2;
        private TextEdit teReferenceNumber;
        private LabelControl labelControl4;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;

        public supportingDocuments Data { get; set; }

        public FormSupportingDocuments(supportingDocuments data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The copy is needed because the bindings write edits straight into Data, so without
            // it Storno would have nothing to put back.
            if (!_isNew)
            {
                _backupData = new supportingDocuments()
                {
                    type = data.type,
                    referenceNumber = data.referenceNumber
                };
            }

            // Order matters: the controls must exist before the combo is filled, and the combo
            // needs its DataSource and ValueMember before BindData binds SelectedValue.
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }

        private void BindData()
        {
            // OnPropertyChanged pushes each newly picked code into Data.type at once, not only
            // when the combo loses focus.
            gcType.DataBindings.Add("SelectedValue", Data, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            teReferenceNumber.DataBindings.Add("Text", Data, "referenceNumber");
        }

        private void BindCombos()
        {
            gcType.DropDownWidth = 450;
            gcType.AddColumn("DRUPODKL_A", 50, "Kód");
            gcType.AddColumn("POPIS", 400, "Popis");
            gcType.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_drupodkl_a"], new string[] { "POPIS", "DRUPODKL_A" });
            // Display and value are both the DRUPODKL_A code, so the box shows and stores the same
            // short code, with POPIS visible only in the drop-down.
            gcType.DisplayMember = "DRUPODKL_A";
            gcType.ValueMember = "DRUPODKL_A";
            gcType.Properties.MaxLength = 4;
        }

        /// <summary>
        /// Escape runs this too, because btStorno is the CancelButton. For a new entry nothing is
        /// restored, so any typed values stay in Data.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (_isNew)
                return;
            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
        }

        /// <summary>
        /// Runs after the dialog closes by either button, so Data is already final when the
        /// bindings and handlers are released.
        /// </summary>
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

        private void InitializeComponent()
        {
            this.labelControl5 = new LabelControl();
            this.gcType = new GridCombo();
            this.gridView2 = new GridView();
            this.teReferenceNumber = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(118, 12);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gcType.Properties.MaxLength = 4;
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(70, 20);
            this.gcType.TabIndex = 0;
            this.gcType.ValueMember = "";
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
            // teReferenceNumber
            // 
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(118, 38);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Properties.MaxLength = 70;
            this.teReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teReferenceNumber.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Referenční číslo";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(268, 78);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(187, 78);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormSupportingDocuments
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(355, 114);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSupportingDocuments";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PŘEDKLÁDANÝ DOKLAD";
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
