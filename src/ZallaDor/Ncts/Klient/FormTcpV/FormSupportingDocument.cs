/*
 * Dialog that edits one SupportingDocument in place. The constructor builds the designer controls,
 * fills two code-list combos from tables in cis, then binds five editors to properties of sd, so
 * edits land in the caller's object. Storno and Uložit only set the dialog result to Cancel or OK;
 * acting on it is up to the caller.
 */
using ZallaDor.PostLine.DataEF.Context;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Services.TcpV;
using ZallaDor.PostLine.FrmNcState.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public class FormSupportingDocument : DevExpress.XtraEditors.XtraForm
    {
        public SupportingDocument sd;
        Ciselniky cis;
        public FormSupportingDocument(SupportingDocument sd, Ciselniky cis, bool isIssuingCountryEnabled = true)
        {
            this.cis = cis;
            this.sd = sd;
            // Controls are created here, so both bind methods and the limits below must follow
            // this call.
            InitializeComponent();
            BindCombos();
            BindData();

            // These limits replace the 100 set in InitializeComponent; moved before it, they would
            // be overwritten. Example: the reference number accepts at most 70 characters.
            teReferenceNumber.Properties.MaxLength = 70;
            teDocumentLineItemNumber.Properties.MaxLength = 5;
            teComplementOfInformation.Properties.MaxLength = 35;

            // When false, the combo still shows the bound country, but the user cannot change it.
            gcissuingCountry.Enabled = isIssuingCountryEnabled;
        }
        private void BindData()
        {
            // The combos and the line-item number use OnPropertyChanged, so sd changes on each
            // selection or keystroke. The two Text bindings use the default mode and write when
            // their editor validates.
            gcType.DataBindings.Add("SelectedValue", sd, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumber.DataBindings.Add("Text", sd, "referenceNumber");
            // With formatting on and an empty-string null value, a null documentLineItemNumber
            // shows as an empty editor.
            teDocumentLineItemNumber.DataBindings.Add("EditValue", sd, "documentLineItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
            teComplementOfInformation.DataBindings.Add("Text", sd, "complementOfInformation");

            gcissuingCountry.DataBindings.Add("SelectedValue", sd, "issuingCountry", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }
        private void BindCombos()
        {
            // The display and value members are the same code column, so the combo shows and
            // stores the short code. Popis appears only in the drop-down grid.
            gcType.DropDownWidth = 210;
            gcType.AddColumn("DRUPODKL_T", 50, "Kód");
            gcType.AddColumn("POPIS", 150, "Popis");
            gcType.DataSource = cis.Tables["cs_drupodkl_t"];
            gcType.DisplayMember = "DRUPODKL_T";
            gcType.ValueMember = "DRUPODKL_T";
            gcType.Properties.MaxLength = 4;

            gcissuingCountry.DropDownWidth = 210;
            gcissuingCountry.AddColumn("ZEME_T", 50, "Kód");
            gcissuingCountry.AddColumn("POPIS", 150, "Popis");
            gcissuingCountry.DataSource = cis.Tables["cs_zeme_t"];
            gcissuingCountry.DisplayMember = "ZEME_T";
            gcissuingCountry.ValueMember = "ZEME_T";
            gcissuingCountry.Properties.MaxLength = 2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSupportingDocument));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teDocumentLineItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teComplementOfInformation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gcissuingCountry = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentLineItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplementOfInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcissuingCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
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
            this.gcType.Location = new System.Drawing.Point(183, 12);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(70, 20);
            this.gcType.TabIndex = 0;
            this.gcType.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // teReferenceNumber
            // 
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(183, 38);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Properties.MaxLength = 100;
            this.teReferenceNumber.Properties.Tag = "Metadata_Nazev";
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
            // teDocumentLineItemNumber
            // 
            this.teDocumentLineItemNumber.EditValue = "";
            this.teDocumentLineItemNumber.Location = new System.Drawing.Point(183, 64);
            this.teDocumentLineItemNumber.Name = "teDocumentLineItemNumber";
            this.teDocumentLineItemNumber.Properties.MaxLength = 100;
            this.teDocumentLineItemNumber.Properties.Tag = "Metadata_Nazev";
            this.teDocumentLineItemNumber.Size = new System.Drawing.Size(94, 20);
            this.teDocumentLineItemNumber.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 13);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "Pořadové číslo řádku dokumetu";
            // 
            // teComplementOfInformation
            // 
            this.teComplementOfInformation.EditValue = "";
            this.teComplementOfInformation.Location = new System.Drawing.Point(183, 90);
            this.teComplementOfInformation.Name = "teComplementOfInformation";
            this.teComplementOfInformation.Properties.MaxLength = 100;
            this.teComplementOfInformation.Properties.Tag = "Metadata_Nazev";
            this.teComplementOfInformation.Size = new System.Drawing.Size(225, 20);
            this.teComplementOfInformation.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 13);
            this.labelControl2.TabIndex = 228;
            this.labelControl2.Text = "Doplňkové informace";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 154);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 234;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 154);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 233;
            this.btUlozit.Text = "Uložit";
            // 
            // labelControl3
            // 
            this.labelControl3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl3.Location = new System.Drawing.Point(15, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 236;
            this.labelControl3.Text = "Země vydání";
            // 
            // gcissuingCountry
            // 
            this.gcissuingCountry.DataSource = null;
            this.gcissuingCountry.DisplayMember = "";
            this.gcissuingCountry.DropDownWidth = 0;
            this.gcissuingCountry.Location = new System.Drawing.Point(183, 116);
            this.gcissuingCountry.Name = "gcissuingCountry";
            this.gcissuingCountry.Properties.AllowMouseWheel = false;
            this.gcissuingCountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcissuingCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcissuingCountry.Properties.NullText = "";
            this.gcissuingCountry.Properties.PopupView = this.gridView1;
            this.gcissuingCountry.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcissuingCountry.SelectedValue = null;
            this.gcissuingCountry.Size = new System.Drawing.Size(70, 20);
            this.gcissuingCountry.TabIndex = 4;
            this.gcissuingCountry.ValueMember = "";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // FormSupportingDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gcissuingCountry);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teComplementOfInformation);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teDocumentLineItemNumber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FormSupportingDocument.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSupportingDocument";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PODKLAD";
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentLineItemNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComplementOfInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcissuingCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Klient.Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teDocumentLineItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teComplementOfInformation;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Klient.Frm.GridCombo gcissuingCountry;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        #endregion

    }
}
