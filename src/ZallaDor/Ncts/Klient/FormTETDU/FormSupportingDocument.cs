/*
 * Edits one supporting document record in a modal dialog: the constructor keeps the record and the
 * lookup source, builds the controls, fills the document type combo from a lookup table and then
 * binds type, reference number, line item number and complementary text to the record. Type and
 * line number reach the record on every change, the two texts on validation.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// Dialog for one supporting document; the caller reads the edited record from sd.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormSupportingDocument : DevExpress.XtraEditors.XtraForm
    {
        public SupportingDocument sd;
        Ciselniky cis;

        public FormSupportingDocument(SupportingDocument sd, Ciselniky cis)
        {
            this.cis = cis;
            this.sd = sd;
            InitializeComponent();
            BindCombos();
            // Binding comes last because it needs both the editors from InitializeComponent and
            // the combo's table and value column from BindCombos.
            BindData();

            teReferenceNumber.Properties.MaxLength = 70;
            teComplementOfInformation.Properties.MaxLength = 35;
        }

        private void BindData()
        {
            gcType.DataBindings.Add("SelectedValue", sd, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumber.DataBindings.Add("Text", sd, "referenceNumber");
            // The line item number goes through formatting to its property, and with the
            // empty-string null value a missing number shows as an empty box.
            teDocumentLineItemNumber.DataBindings.Add("EditValue", sd, "documentLineItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
            teComplementOfInformation.DataBindings.Add("Text", sd, "complementOfInformation");
        }

        private void BindCombos()
        {
            gcType.DropDownWidth = 210;
            gcType.AddColumn("DRUPODKL_T", 50, "Kód");
            gcType.AddColumn("POPIS", 150, "Popis");
            gcType.DataSource = cis.Tables["cs_drupodkl_t"];
            gcType.DisplayMember = "DRUPODKL_T";
            gcType.ValueMember = "DRUPODKL_T";
            gcType.Properties.MaxLength = 4;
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

        /// <summary>
        /// The popup grid lists only the columns added in BindCombos and has a filter row;
        /// AllowNullInput with an empty NullText lets the type be cleared and then show as blank.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teDocumentLineItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teComplementOfInformation = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Druh";
            // 
            // gcType
            // 
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gcTypeView;
            this.gcTypeView.Name = "gcTypeView";
            this.gcTypeView.OptionsBehavior.AutoPopulateColumns = false;
            this.gcTypeView.OptionsView.ShowAutoFilterRow = true;
            this.gcTypeView.OptionsView.ShowGroupPanel = false;
            this.gcType.Location = new System.Drawing.Point(183, 12);
            this.gcType.Name = "gcType";
            this.gcType.Size = new System.Drawing.Size(90, 20);
            this.gcType.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Referenční číslo";
            // 
            // teReferenceNumber
            // 
            this.teReferenceNumber.Location = new System.Drawing.Point(183, 38);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Size = new System.Drawing.Size(300, 20);
            this.teReferenceNumber.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Číslo řádku dokladu";
            // 
            // teDocumentLineItemNumber
            // 
            this.teDocumentLineItemNumber.Location = new System.Drawing.Point(183, 64);
            this.teDocumentLineItemNumber.Name = "teDocumentLineItemNumber";
            this.teDocumentLineItemNumber.Size = new System.Drawing.Size(90, 20);
            this.teDocumentLineItemNumber.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Doplňující informace";
            // 
            // teComplementOfInformation
            // 
            this.teComplementOfInformation.Location = new System.Drawing.Point(183, 90);
            this.teComplementOfInformation.Name = "teComplementOfInformation";
            this.teComplementOfInformation.Size = new System.Drawing.Size(300, 20);
            this.teComplementOfInformation.TabIndex = 3;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(408, 128);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 5;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(327, 128);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 4;
            this.btUlozit.Text = "Uložit";
            // 
            // FormSupportingDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(495, 164);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gcType);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teDocumentLineItemNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teComplementOfInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSupportingDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PODPŮRNÝ DOKLAD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gcTypeView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teDocumentLineItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teComplementOfInformation;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
