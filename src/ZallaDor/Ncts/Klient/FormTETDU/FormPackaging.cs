/*
 * Edits one packaging record in a modal dialog: the constructor keeps the record and the lookup
 * source, builds the controls, fills the package type combo from a lookup table and then binds
 * type, count and shipping marks to the record. Type and count reach the record on every change,
 * the marks on validation; Uložit and Storno close with OK and Cancel.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// Dialog for one packaging row of a goods item; the caller reads the edited record from p.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormPackaging : DevExpress.XtraEditors.XtraForm
    {
        public Packaging p;
        Ciselniky cis;

        public FormPackaging(Packaging p, Ciselniky cis)
        {
            this.cis = cis;
            this.p = p;
            InitializeComponent();
            BindCombos();
            BindData();

            meShippingMarks.Properties.MaxLength = 512;
        }

        private void BindData()
        {
            gcTypeOfPackages.DataBindings.Add("SelectedValue", p, "typeOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // Formatting converts between the box text and the numeric property, and the
            // empty-string null value makes a missing count show as an empty box.
            teNumberOfPackages.DataBindings.Add("EditValue", p, "numberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, "");
            meShippingMarks.DataBindings.Add("Text", p, "shippingMarks");
        }

        private void BindCombos()
        {
            gcTypeOfPackages.DropDownWidth = 210;
            gcTypeOfPackages.AddColumn("BALENI", 50, "Kód");
            gcTypeOfPackages.AddColumn("POPIS", 150, "Popis");
            gcTypeOfPackages.DataSource = cis.Tables["baleni"];
            gcTypeOfPackages.DisplayMember = "BALENI";
            // Display and value are the same code column, so the record stores exactly the code
            // shown in the box.
            gcTypeOfPackages.ValueMember = "BALENI";
            gcTypeOfPackages.Properties.MaxLength = 2;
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
        /// AutoPopulateColumns is off, so the popup shows only the columns added in BindCombos,
        /// with a filter row above them for searching.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcTypeOfPackages = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcTypeOfPackagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teNumberOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.meShippingMarks = new DevExpress.XtraEditors.MemoEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Druh obalu";
            // 
            // gcTypeOfPackages
            // 
            this.gcTypeOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTypeOfPackages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTypeOfPackages.Properties.NullText = "";
            this.gcTypeOfPackages.Properties.PopupView = this.gcTypeOfPackagesView;
            this.gcTypeOfPackagesView.Name = "gcTypeOfPackagesView";
            this.gcTypeOfPackagesView.OptionsBehavior.AutoPopulateColumns = false;
            this.gcTypeOfPackagesView.OptionsView.ShowAutoFilterRow = true;
            this.gcTypeOfPackagesView.OptionsView.ShowGroupPanel = false;
            this.gcTypeOfPackages.Location = new System.Drawing.Point(183, 12);
            this.gcTypeOfPackages.Name = "gcTypeOfPackages";
            this.gcTypeOfPackages.Size = new System.Drawing.Size(90, 20);
            this.gcTypeOfPackages.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Počet obalů";
            // 
            // teNumberOfPackages
            // 
            this.teNumberOfPackages.Location = new System.Drawing.Point(183, 38);
            this.teNumberOfPackages.Name = "teNumberOfPackages";
            this.teNumberOfPackages.Size = new System.Drawing.Size(90, 20);
            this.teNumberOfPackages.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Značky a čísla";
            // 
            // meShippingMarks
            // 
            this.meShippingMarks.Location = new System.Drawing.Point(183, 64);
            this.meShippingMarks.Name = "meShippingMarks";
            this.meShippingMarks.Size = new System.Drawing.Size(300, 60);
            this.meShippingMarks.TabIndex = 2;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(408, 142);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 4;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(327, 142);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 3;
            this.btUlozit.Text = "Uložit";
            // 
            // FormPackaging
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(495, 178);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gcTypeOfPackages);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teNumberOfPackages);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.meShippingMarks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPackaging";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OBAL";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcTypeOfPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gcTypeOfPackagesView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teNumberOfPackages;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit meShippingMarks;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
