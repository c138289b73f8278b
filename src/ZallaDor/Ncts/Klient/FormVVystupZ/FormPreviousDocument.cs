/*
 * Modal dialog that edits one PreviousDocument record, pd, in place. InitializeComponent builds
 * the layout, SetLevel may lock the item-level fields, BindCombos loads three code lists from cis,
 * BindData ties each editor to a pd property, and the length limits and masks are applied last.
 * The OK and Cancel buttons only set DialogResult, so the outcome is known to the code that shows
 * the dialog, which can then read pd.
 */
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ciselniky = ZallaDor.Ncts.Klient.Ciselniky;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public class FormPreviousDocument : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public, so the code that opens the dialog can read the edited record; it is the object
        /// passed to the constructor.
        /// </summary>
        public PreviousDocument pd;
        Ciselniky cis;

        /// <summary>
        /// Stored for SetLevel and defaults to "" through the constructor.
        /// </summary>
        string level;

        public FormPreviousDocument(PreviousDocument pd, Ciselniky cis, string level = "")
        {
            this.cis = cis;
            this.pd = pd;
            this.level = level;

            InitializeComponent();

            // Runs before binding, so locked fields still show the record's existing values but
            // cannot change them.
            SetLevel();
            BindCombos();
            BindData();

            // These limits run after InitializeComponent, so they replace the designer's MaxLength
            // of 100 on every text edit; moving them before it would let the designer value win.
            teReferenceNumber.Properties.MaxLength = 70;
            teGoodsItemNumber.Properties.MaxLength = 5;
            teNumberOfPackages.Properties.MaxLength = 8;
            // Numeric mask allows up to 16 integer and 6 fractional digits, e.g. 1234.5 is
            // accepted but a seventh decimal place is not.
            teQuantity.Properties.Mask.EditMask = "################.######";
            teQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Lets the quantity be cleared to null instead of forcing zero, matching the "" null
            // value used in its binding.
            teQuantity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teAuthorisationSpecialProcedure.Properties.MaxLength = 35;
        }

        void SetLevel()
        {
            // Only the exact string "GoodsShipment" locks the item-level fields; the default ""
            // and any other value leave every field editable.
            if (level == "GoodsShipment")
            {
                // Six controls are locked at this level; the type and reference number stay
                // editable at every level.
                teGoodsItemNumber.Enabled = false;
                gcTypeOfPackages.Enabled = false;
                teNumberOfPackages.Enabled = false;
                teQuantity.Enabled = false;
                gcMeasurementUnitAndQualifier.Enabled = false;
                teAuthorisationSpecialProcedure.Enabled = false;
            }
        }

        void BindData()
        {
            // Bindings write back on every property change rather than on validation, so pd is
            // already modified before OK or Cancel is pressed; Cancel does not roll these edits
            // back.
            gcType.DataBindings.Add("SelectedValue", pd, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // Unlike the other bindings, these Text bindings use the default update mode and no
            // formatting, so the value reaches pd when the editor validates, and an emptied box
            // stores "" rather than null.
            teReferenceNumber.DataBindings.Add("Text", pd, "referenceNumber");
            // A null in the record is shown as "", and an emptied editor is written back as null.
            teGoodsItemNumber.DataBindings.Add("EditValue", pd, "goodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
            gcTypeOfPackages.DataBindings.Add("SelectedValue", pd, "typeOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teNumberOfPackages.DataBindings.Add("EditValue", pd, "numberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, "");
            gcMeasurementUnitAndQualifier.DataBindings.Add("SelectedValue", pd, "measurementUnitAndQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teQuantity.DataBindings.Add("EditValue", pd, "quantity", true, DataSourceUpdateMode.OnPropertyChanged, "");
            teAuthorisationSpecialProcedure.DataBindings.Add("Text", pd, "authorisationSpecialProcedure");
        }

        void BindCombos()
        {
            #region combobox Type
            // Only the type combo sets a drop-down width; the other two keep the designer's 0.
            gcType.DropDownWidth = 210;
            gcType.AddColumn("DOKPRE3_V", 50, "Kód");
            gcType.AddColumn("POPIS", 150, "Popis");
            // The table name must exist in cis; display and value are both the code column, so the
            // record stores the code, not the description.
            gcType.DataSource = cis.Tables["cs_DOKPRE3_V"];
            gcType.DisplayMember = "DOKPRE3_V";
            gcType.ValueMember = "DOKPRE3_V";
            // MaxLength caps typed text at 4 characters for the type and unit codes and at 2 for
            // package codes.
            gcType.Properties.MaxLength = 4;
            #endregion

            #region combobox TypeOfPackages
            gcTypeOfPackages.AddColumn("BALENI", 50, "Kód");
            gcTypeOfPackages.AddColumn("POPIS", 200, "Popis");
            // CreateOptional wraps the code list so the combo can also hold no selection; the type
            // combo uses the raw table and gets no such wrapper.
            gcTypeOfPackages.DataSource = Ciselniky.CreateOptional(cis.Tables["baleni"], new string[] { "POPIS", "BALENI" });
            gcTypeOfPackages.DisplayMember = "BALENI";
            gcTypeOfPackages.ValueMember = "BALENI";
            gcTypeOfPackages.Properties.MaxLength = 2;
            #endregion

            #region combobox MeasurementUnitAndQualifier
            gcMeasurementUnitAndQualifier.AddColumn("JEDNOTKA_V", 50, "Kód");
            gcMeasurementUnitAndQualifier.AddColumn("POPIS", 200, "Popis");
            gcMeasurementUnitAndQualifier.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_JEDNOTKA_V"], new string[] { "POPIS", "JEDNOTKA_V" });
            gcMeasurementUnitAndQualifier.DisplayMember = "JEDNOTKA_V";
            gcMeasurementUnitAndQualifier.ValueMember = "JEDNOTKA_V";
            gcMeasurementUnitAndQualifier.Properties.MaxLength = 4;
            #endregion
        }

        /// <summary>
        /// Maps a three-state check box to "Ano", "Ne" or "nevyplněno"; the indeterminate state
        /// counts as not filled in.
        /// </summary>
        string CheckEditState(DevExpress.XtraEditors.CheckEdit ce)
        {
            if (ce.CheckState == CheckState.Checked)
            {
                return "Ano";
            }
            else if (ce.CheckState == CheckState.Unchecked)
            {
                return "Ne";
            }
            else
            {
                return "nevyplněno";
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes components only when called with disposing true, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: TabIndex gives the order type, reference, item number, package type,
        /// package count, unit, quantity, authorisation, then Uložit before Storno. Each GridCombo
        /// opens its list on double-click and ignores the mouse wheel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.teGoodsItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teNumberOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teAuthorisationSpecialProcedure = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.gcMeasurementUnitAndQualifier = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTypeOfPackages = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teQuantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfPackages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorisationSpecialProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTypeOfPackages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).BeginInit();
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
            // teReferenceNumber
            // 
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(171, 38);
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
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(238, 238);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 18);
            this.btStorno.TabIndex = 14;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(318, 238);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 18);
            this.btUlozit.TabIndex = 13;
            this.btUlozit.Text = "Uložit";
            // 
            // teGoodsItemNumber
            // 
            this.teGoodsItemNumber.EditValue = "";
            this.teGoodsItemNumber.Location = new System.Drawing.Point(171, 64);
            this.teGoodsItemNumber.Name = "teGoodsItemNumber";
            this.teGoodsItemNumber.Properties.MaxLength = 100;
            this.teGoodsItemNumber.Properties.Tag = "Metadata_Nazev";
            this.teGoodsItemNumber.Size = new System.Drawing.Size(94, 20);
            this.teGoodsItemNumber.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 13);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "Číslo zbožové položky";
            // 
            // labelControl2
            // 
            this.labelControl2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl2.Location = new System.Drawing.Point(15, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(111, 13);
            this.labelControl2.TabIndex = 228;
            this.labelControl2.Text = "Druh nákladových kusů";
            // 
            // teNumberOfPackages
            // 
            this.teNumberOfPackages.EditValue = "";
            this.teNumberOfPackages.Location = new System.Drawing.Point(171, 116);
            this.teNumberOfPackages.Name = "teNumberOfPackages";
            this.teNumberOfPackages.Properties.MaxLength = 100;
            this.teNumberOfPackages.Properties.Tag = "Metadata_Nazev";
            this.teNumberOfPackages.Size = new System.Drawing.Size(111, 20);
            this.teNumberOfPackages.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(115, 13);
            this.labelControl3.TabIndex = 230;
            this.labelControl3.Text = "Počet nákladových kusů";
            // 
            // labelControl6
            // 
            this.labelControl6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl6.Location = new System.Drawing.Point(15, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(139, 13);
            this.labelControl6.TabIndex = 232;
            this.labelControl6.Text = "Měrná jednotka a kvalifikátor";
            // 
            // teAuthorisationSpecialProcedure
            // 
            this.teAuthorisationSpecialProcedure.EditValue = "";
            this.teAuthorisationSpecialProcedure.Location = new System.Drawing.Point(171, 198);
            this.teAuthorisationSpecialProcedure.Name = "teAuthorisationSpecialProcedure";
            this.teAuthorisationSpecialProcedure.Properties.MaxLength = 100;
            this.teAuthorisationSpecialProcedure.Properties.Tag = "Metadata_Nazev";
            this.teAuthorisationSpecialProcedure.Size = new System.Drawing.Size(225, 20);
            this.teAuthorisationSpecialProcedure.TabIndex = 9;
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(15, 194);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(154, 26);
            this.labelControl10.TabIndex = 240;
            this.labelControl10.Text = "Číslo povolení zvláštního režimu, ze kterého je vyskladňováno";
            // 
            // gcMeasurementUnitAndQualifier
            // 
            this.gcMeasurementUnitAndQualifier.DataSource = null;
            this.gcMeasurementUnitAndQualifier.DisplayMember = "";
            this.gcMeasurementUnitAndQualifier.DropDownWidth = 0;
            this.gcMeasurementUnitAndQualifier.Location = new System.Drawing.Point(171, 142);
            this.gcMeasurementUnitAndQualifier.Name = "gcMeasurementUnitAndQualifier";
            this.gcMeasurementUnitAndQualifier.Properties.AllowMouseWheel = false;
            this.gcMeasurementUnitAndQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcMeasurementUnitAndQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcMeasurementUnitAndQualifier.Properties.NullText = "";
            this.gcMeasurementUnitAndQualifier.Properties.PopupView = this.gridView3;
            this.gcMeasurementUnitAndQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcMeasurementUnitAndQualifier.SelectedValue = null;
            this.gcMeasurementUnitAndQualifier.Size = new System.Drawing.Size(111, 20);
            this.gcMeasurementUnitAndQualifier.TabIndex = 5;
            this.gcMeasurementUnitAndQualifier.ValueMember = "";
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gcTypeOfPackages
            // 
            this.gcTypeOfPackages.DataSource = null;
            this.gcTypeOfPackages.DisplayMember = "";
            this.gcTypeOfPackages.DropDownWidth = 0;
            this.gcTypeOfPackages.Location = new System.Drawing.Point(171, 90);
            this.gcTypeOfPackages.Name = "gcTypeOfPackages";
            this.gcTypeOfPackages.Properties.AllowMouseWheel = false;
            this.gcTypeOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTypeOfPackages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTypeOfPackages.Properties.NullText = "";
            this.gcTypeOfPackages.Properties.PopupView = this.gridView1;
            this.gcTypeOfPackages.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTypeOfPackages.SelectedValue = null;
            this.gcTypeOfPackages.Size = new System.Drawing.Size(47, 20);
            this.gcTypeOfPackages.TabIndex = 3;
            this.gcTypeOfPackages.ValueMember = "";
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
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(171, 12);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(47, 20);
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
            // teQuantity
            // 
            this.teQuantity.EditValue = "";
            this.teQuantity.Location = new System.Drawing.Point(171, 168);
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.Properties.MaxLength = 100;
            this.teQuantity.Properties.Tag = "Metadata_Nazev";
            this.teQuantity.Size = new System.Drawing.Size(111, 20);
            this.teQuantity.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(43, 13);
            this.labelControl7.TabIndex = 234;
            this.labelControl7.Text = "Množství";
            // 
            // FormPreviousDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 268);
            this.Controls.Add(this.teAuthorisationSpecialProcedure);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.teQuantity);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.gcMeasurementUnitAndQualifier);
            this.Controls.Add(this.teNumberOfPackages);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gcTypeOfPackages);
            this.Controls.Add(this.teGoodsItemNumber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.Name = "FormPreviousDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEDCHOZÍ DOKLAD";
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsItemNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfPackages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAuthorisationSpecialProcedure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTypeOfPackages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private GridCombo gcType;
        /// <summary>
        /// Popup grid for gcType; automatic column creation is off, so only the columns added in
        /// BindCombos appear, above an auto-filter row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        /// <summary>
        /// The OK and Cancel buttons close the dialog through their DialogResult values, with no
        /// handler of their own.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit teGoodsItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private GridCombo gcTypeOfPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit teNumberOfPackages;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private GridCombo gcMeasurementUnitAndQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.TextEdit teAuthorisationSpecialProcedure;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit teQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
