/*
 * Edits one previous-document record in a modal dialog bound directly to pd, and the same form
 * serves three levels chosen by the level argument. The level decides which code list feeds the
 * type combo and whether the goods-item fields (item number, package type and count, unit,
 * quantity) can be edited. The constructor stores the arguments, builds the controls, fills the
 * three combos from tables of cis and binds every field to pd. It then caps the text lengths and
 * enables or disables the goods-item fields.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// Dialog for one previous document of the declaration (level ""), a house consignment ("HC") or a goods item ("CI"); the caller reads the edited record from pd. At "" and "HC" level the goods-item fields are disabled.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormPreviousDocument : DevExpress.XtraEditors.XtraForm
    {
        public PreviousDocument pd;
        Ciselniky cis;
        PostLineContext dc;
        /// <summary>
        /// Empty for the declaration and "HC" for a house consignment; any other value, such as
        /// "CI", is treated as goods-item level.
        /// </summary>
        string level;

        public FormPreviousDocument(PreviousDocument pd, Ciselniky cis, PostLineContext dc, string level = "")
        {
            this.cis = cis;
            this.pd = pd;
            this.dc = dc;
            // level is stored before BindCombos runs, because BindCombos chooses the type code
            // list from it.
            this.level = level;
            InitializeComponent();
            BindCombos();
            BindData();

            teReferenceNumber.Properties.MaxLength = 70;
            teComplementOfInformation.Properties.MaxLength = 35;
            // Only a goods item's previous document carries the goods-item fields.
            bool item = level != "" && level != "HC";
            // For example, level "CI" makes item true and all five editors stay enabled, while ""
            // or "HC" makes it false. The editors are disabled after binding, so values already in
            // pd still show but cannot be changed.
            teGoodsItemNumber.Enabled = item;
            gcTypeOfPackages.Enabled = item;
            teNumberOfPackages.Enabled = item;
            gcMeasurementUnitAndQualifier.Enabled = item;
            teQuantity.Enabled = item;
        }

        private void BindData()
        {
            gcType.DataBindings.Add("SelectedValue", pd, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumber.DataBindings.Add("Text", pd, "referenceNumber");
            teComplementOfInformation.DataBindings.Add("Text", pd, "complementOfInformation");
            // The EditValue binding with OnPropertyChanged updates pd on each change, and a null
            // goodsItemNumber shows as empty text because of the "" null value.
            teGoodsItemNumber.DataBindings.Add("EditValue", pd, "goodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
            gcTypeOfPackages.DataBindings.Add("SelectedValue", pd, "typeOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teNumberOfPackages.DataBindings.Add("EditValue", pd, "numberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, "");
            gcMeasurementUnitAndQualifier.DataBindings.Add("SelectedValue", pd, "measurementUnitAndQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // The quantity goes through the Bind.Decimal helper with dc, as the amount does in the
            // guarantee dialog, instead of a plain DataBindings call.
            Bind.Decimal(teQuantity, pd, "quantity", dc);
        }

        private void BindCombos()
        {
            // The declaration and goods-item levels take the previous-document list, a house consignment the
            // export-document list.
            string tabulka = level == "HC" ? "cs_PREVYVDOK" : "cs_DOKPRE3_T";
            // The table and the key column must change together, since the key column names both
            // the shown code column and the display and value members.
            string kód = level == "HC" ? "PREVYVDOK" : "DOKPRE3_T";
            gcType.DropDownWidth = 210;
            gcType.AddColumn(kód, 50, "Kód");
            gcType.AddColumn("POPIS", 150, "Popis");
            gcType.DataSource = cis.Tables[tabulka];
            gcType.DisplayMember = kód;
            gcType.ValueMember = kód;
            gcType.Properties.MaxLength = 4;
            gcTypeOfPackages.DropDownWidth = 210;
            gcTypeOfPackages.AddColumn("BALENI", 50, "Kód");
            gcTypeOfPackages.AddColumn("POPIS", 150, "Popis");
            // Package types and units go through Ciselniky.CreateOptional with POPIS and the code
            // column, while the type combo binds the raw table.
            gcTypeOfPackages.DataSource = Ciselniky.CreateOptional(cis.Tables["baleni"], new string[] { "POPIS", "BALENI" }, null, false);
            gcTypeOfPackages.DisplayMember = "BALENI";
            gcTypeOfPackages.ValueMember = "BALENI";
            gcTypeOfPackages.Properties.MaxLength = 2;
            gcMeasurementUnitAndQualifier.DropDownWidth = 210;
            gcMeasurementUnitAndQualifier.AddColumn("JEDNOTKA_R", 50, "Kód");
            gcMeasurementUnitAndQualifier.AddColumn("POPIS", 150, "Popis");
            gcMeasurementUnitAndQualifier.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_JEDNOTKA_R"], new string[] { "POPIS", "JEDNOTKA_R" }, null, false);
            gcMeasurementUnitAndQualifier.DisplayMember = "JEDNOTKA_R";
            gcMeasurementUnitAndQualifier.ValueMember = "JEDNOTKA_R";
            gcMeasurementUnitAndQualifier.Properties.MaxLength = 4;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps Dispose from
            // throwing.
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teComplementOfInformation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcTypeOfPackages = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcTypeOfPackagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teNumberOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gcMeasurementUnitAndQualifier = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcMeasurementUnitAndQualifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teQuantity = new DevExpress.XtraEditors.TextEdit();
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
            this.labelControl3.Text = "Doplňující informace";
            // 
            // teComplementOfInformation
            // 
            this.teComplementOfInformation.Location = new System.Drawing.Point(183, 64);
            this.teComplementOfInformation.Name = "teComplementOfInformation";
            this.teComplementOfInformation.Size = new System.Drawing.Size(300, 20);
            this.teComplementOfInformation.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Číslo položky";
            // 
            // teGoodsItemNumber
            // 
            this.teGoodsItemNumber.Location = new System.Drawing.Point(183, 90);
            this.teGoodsItemNumber.Name = "teGoodsItemNumber";
            this.teGoodsItemNumber.Size = new System.Drawing.Size(90, 20);
            this.teGoodsItemNumber.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Druh obalu";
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
            this.gcTypeOfPackages.Location = new System.Drawing.Point(183, 116);
            this.gcTypeOfPackages.Name = "gcTypeOfPackages";
            this.gcTypeOfPackages.Size = new System.Drawing.Size(90, 20);
            this.gcTypeOfPackages.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Počet obalů";
            // 
            // teNumberOfPackages
            // 
            this.teNumberOfPackages.Location = new System.Drawing.Point(183, 142);
            this.teNumberOfPackages.Name = "teNumberOfPackages";
            this.teNumberOfPackages.Size = new System.Drawing.Size(90, 20);
            this.teNumberOfPackages.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Měrná jednotka";
            // 
            // gcMeasurementUnitAndQualifier
            // 
            this.gcMeasurementUnitAndQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcMeasurementUnitAndQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcMeasurementUnitAndQualifier.Properties.NullText = "";
            this.gcMeasurementUnitAndQualifier.Properties.PopupView = this.gcMeasurementUnitAndQualifierView;
            this.gcMeasurementUnitAndQualifierView.Name = "gcMeasurementUnitAndQualifierView";
            this.gcMeasurementUnitAndQualifierView.OptionsBehavior.AutoPopulateColumns = false;
            this.gcMeasurementUnitAndQualifierView.OptionsView.ShowAutoFilterRow = true;
            this.gcMeasurementUnitAndQualifierView.OptionsView.ShowGroupPanel = false;
            this.gcMeasurementUnitAndQualifier.Location = new System.Drawing.Point(183, 168);
            this.gcMeasurementUnitAndQualifier.Name = "gcMeasurementUnitAndQualifier";
            this.gcMeasurementUnitAndQualifier.Size = new System.Drawing.Size(90, 20);
            this.gcMeasurementUnitAndQualifier.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Množství";
            // 
            // teQuantity
            // 
            this.teQuantity.Location = new System.Drawing.Point(183, 194);
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.Size = new System.Drawing.Size(90, 20);
            this.teQuantity.TabIndex = 7;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(408, 232);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 9;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(327, 232);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 8;
            this.btUlozit.Text = "Uložit";
            // 
            // FormPreviousDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(495, 268);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gcType);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teComplementOfInformation);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teGoodsItemNumber);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcTypeOfPackages);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.teNumberOfPackages);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.gcMeasurementUnitAndQualifier);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.teQuantity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreviousDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEDCHOZÍ DOKLAD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gcTypeView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teComplementOfInformation;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teGoodsItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcTypeOfPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gcTypeOfPackagesView;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teNumberOfPackages;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcMeasurementUnitAndQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gcMeasurementUnitAndQualifierView;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teQuantity;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
