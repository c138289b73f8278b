using System;
namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormGuaranteeReference
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.lblGRN = new DevExpress.XtraEditors.LabelControl();
            this.teaccessCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teamountToBeCovered = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teotherGuaranteeReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gccurrencyCode = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.btCountAmountToBeCovered = new DevExpress.XtraEditors.SimpleButton();
            this.beGRN = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gcccQualifier = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tevalueOfGuaranteeDoc = new DevExpress.XtraEditors.TextEdit();
            this.gcCustomsOfficeOfGuarantee_referenceNumber = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.teaccessCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamountToBeCovered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teotherGuaranteeReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccurrencyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcccQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tevalueOfGuaranteeDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(6, 87);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 3);
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Kód měny";
            // 
            // btStorno
            // 
            this.tablePanel2.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(324, 227);
            this.btStorno.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
            this.btStorno.Name = "btStorno";
            this.tablePanel2.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(77, 23);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.tablePanel2.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(241, 227);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel2.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(77, 23);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // lblGRN
            // 
            this.tablePanel1.SetColumn(this.lblGRN, 0);
            this.lblGRN.Location = new System.Drawing.Point(6, 9);
            this.lblGRN.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.lblGRN.Name = "lblGRN";
            this.tablePanel1.SetRow(this.lblGRN, 0);
            this.lblGRN.Size = new System.Drawing.Size(21, 13);
            this.lblGRN.TabIndex = 224;
            this.lblGRN.Text = "GRN";
            // 
            // teaccessCode
            // 
            this.tablePanel1.SetColumn(this.teaccessCode, 1);
            this.teaccessCode.EditValue = "";
            this.teaccessCode.Location = new System.Drawing.Point(163, 58);
            this.teaccessCode.Name = "teaccessCode";
            this.teaccessCode.Properties.MaxLength = 4;
            this.teaccessCode.Properties.PasswordChar = '*';
            this.teaccessCode.Properties.Tag = "Metadata_Nazev";
            this.tablePanel1.SetRow(this.teaccessCode, 2);
            this.teaccessCode.Size = new System.Drawing.Size(74, 20);
            this.teaccessCode.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(6, 61);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 2);
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "Přístupový kód";
            // 
            // teamountToBeCovered
            // 
            this.tablePanel1.SetColumn(this.teamountToBeCovered, 1);
            this.tablePanel1.SetColumnSpan(this.teamountToBeCovered, 2);
            this.teamountToBeCovered.EditValue = "";
            this.teamountToBeCovered.Location = new System.Drawing.Point(163, 110);
            this.teamountToBeCovered.Name = "teamountToBeCovered";
            this.teamountToBeCovered.Properties.Appearance.Options.UseTextOptions = true;
            this.teamountToBeCovered.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teamountToBeCovered.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.teamountToBeCovered.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teamountToBeCovered.Properties.DisplayFormat.FormatString = "#############0.00";
            this.teamountToBeCovered.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teamountToBeCovered.Properties.Mask.EditMask = "##############0.00";
            this.teamountToBeCovered.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teamountToBeCovered.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teamountToBeCovered.Properties.MaxLength = 18;
            this.teamountToBeCovered.Properties.Tag = "Metadata_Nazev";
            this.tablePanel1.SetRow(this.teamountToBeCovered, 4);
            this.teamountToBeCovered.Size = new System.Drawing.Size(155, 20);
            this.teamountToBeCovered.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(6, 113);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 4);
            this.labelControl2.Size = new System.Drawing.Size(147, 13);
            this.labelControl2.TabIndex = 228;
            this.labelControl2.Text = "Částka, která má být zajištěna";
            // 
            // teotherGuaranteeReference
            // 
            this.tablePanel1.SetColumn(this.teotherGuaranteeReference, 1);
            this.tablePanel1.SetColumnSpan(this.teotherGuaranteeReference, 3);
            this.teotherGuaranteeReference.EditValue = "";
            this.teotherGuaranteeReference.Location = new System.Drawing.Point(163, 136);
            this.teotherGuaranteeReference.Name = "teotherGuaranteeReference";
            this.teotherGuaranteeReference.Properties.MaxLength = 35;
            this.teotherGuaranteeReference.Properties.Tag = "Metadata_Nazev";
            this.tablePanel1.SetRow(this.teotherGuaranteeReference, 5);
            this.teotherGuaranteeReference.Size = new System.Drawing.Size(235, 20);
            this.teotherGuaranteeReference.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(6, 139);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 5);
            this.labelControl3.Size = new System.Drawing.Size(149, 13);
            this.labelControl3.TabIndex = 230;
            this.labelControl3.Text = "Označení jiných druhů zajištění";
            // 
            // labelControl6
            // 
            this.tablePanel1.SetColumn(this.labelControl6, 0);
            this.labelControl6.Location = new System.Drawing.Point(6, 165);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel1.SetRow(this.labelControl6, 6);
            this.labelControl6.Size = new System.Drawing.Size(143, 13);
            this.labelControl6.TabIndex = 232;
            this.labelControl6.Text = "Úřad záruky - Referenční číslo";
            // 
            // gccurrencyCode
            // 
            this.tablePanel1.SetColumn(this.gccurrencyCode, 1);
            this.gccurrencyCode.DataSource = null;
            this.gccurrencyCode.DisplayMember = "";
            this.gccurrencyCode.DropDownHeight = 0;
            this.gccurrencyCode.DropDownWidth = 0;
            this.gccurrencyCode.Location = new System.Drawing.Point(163, 84);
            this.gccurrencyCode.Name = "gccurrencyCode";
            this.gccurrencyCode.Properties.AllowMouseWheel = false;
            this.gccurrencyCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gccurrencyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccurrencyCode.Properties.MaxLength = 4;
            this.gccurrencyCode.Properties.NullText = "";
            this.gccurrencyCode.Properties.PopupView = this.gridView2;
            this.gccurrencyCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tablePanel1.SetRow(this.gccurrencyCode, 3);
            this.gccurrencyCode.SelectedValue = null;
            this.gccurrencyCode.Size = new System.Drawing.Size(74, 20);
            this.gccurrencyCode.TabIndex = 4;
            this.gccurrencyCode.ValueMember = "";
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
            // tablePanel1
            // 
            this.tablePanel2.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel2.SetColumnSpan(this.tablePanel1, 3);
            this.tablePanel1.Controls.Add(this.btCountAmountToBeCovered);
            this.tablePanel1.Controls.Add(this.beGRN);
            this.tablePanel1.Controls.Add(this.lblGRN);
            this.tablePanel1.Controls.Add(this.gcCustomsOfficeOfGuarantee_referenceNumber);
            this.tablePanel1.Controls.Add(this.labelControl6);
            this.tablePanel1.Controls.Add(this.teotherGuaranteeReference);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.labelControl7);
            this.tablePanel1.Controls.Add(this.teamountToBeCovered);
            this.tablePanel1.Controls.Add(this.gcccQualifier);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.teaccessCode);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.gccurrencyCode);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.tevalueOfGuaranteeDoc);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(3, 3);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel2.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(401, 215);
            this.tablePanel1.TabIndex = 1;
            // 
            // btCountAmountToBeCovered
            // 
            this.btCountAmountToBeCovered.Location = new System.Drawing.Point(329, 110);
            this.btCountAmountToBeCovered.Margin = new System.Windows.Forms.Padding(8, 3, 16, 3);
            this.btCountAmountToBeCovered.Name = "btCountAmountToBeCovered";
            this.btCountAmountToBeCovered.ToolTip = "Výpočítat částku, která má být zajištěna";
            this.tablePanel1.SetColumn(this.btCountAmountToBeCovered, 3);
            this.tablePanel1.SetRow(this.btCountAmountToBeCovered, 4);
            this.btCountAmountToBeCovered.Size = new System.Drawing.Size(56, 20);
            this.btCountAmountToBeCovered.TabIndex = 233;
            this.btCountAmountToBeCovered.Text = "<-";
            this.btCountAmountToBeCovered.Visible = false;
            this.btCountAmountToBeCovered.Click += new System.EventHandler(this.btCountAmountToBeCovered_Click);
            // 
            // beGRN
            // 
            this.tablePanel1.SetColumn(this.beGRN, 1);
            this.tablePanel1.SetColumnSpan(this.beGRN, 3);
            this.beGRN.Location = new System.Drawing.Point(162, 6);
            this.beGRN.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.beGRN.Name = "beGRN";
            this.beGRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGRN.Properties.MaxLength = 17;
            this.beGRN.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel1.SetRow(this.beGRN, 0);
            this.beGRN.Size = new System.Drawing.Size(237, 20);
            this.beGRN.TabIndex = 1;
            this.beGRN.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beGRN_ButtonClick);
            // 
            // labelControl7
            // 
            this.tablePanel1.SetColumn(this.labelControl7, 0);
            this.labelControl7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl7.Location = new System.Drawing.Point(6, 35);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl7.Name = "labelControl7";
            this.tablePanel1.SetRow(this.labelControl7, 1);
            this.labelControl7.Size = new System.Drawing.Size(53, 13);
            this.labelControl7.TabIndex = 220;
            this.labelControl7.Text = "Kvalifikátor";
            // 
            // gcccQualifier
            // 
            this.tablePanel1.SetColumn(this.gcccQualifier, 1);
            this.gcccQualifier.DataSource = null;
            this.gcccQualifier.DisplayMember = "";
            this.gcccQualifier.DropDownHeight = 0;
            this.gcccQualifier.DropDownWidth = 0;
            this.gcccQualifier.Location = new System.Drawing.Point(163, 32);
            this.gcccQualifier.Name = "gcccQualifier";
            this.gcccQualifier.Properties.AllowMouseWheel = false;
            this.gcccQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcccQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcccQualifier.Properties.MaxLength = 2;
            this.gcccQualifier.Properties.NullText = "";
            this.gcccQualifier.Properties.PopupView = this.gridView3;
            this.gcccQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tablePanel1.SetRow(this.gcccQualifier, 1);
            this.gcccQualifier.SelectedValue = null;
            this.gcccQualifier.Size = new System.Drawing.Size(74, 20);
            this.gcccQualifier.TabIndex = 2;
            this.gcccQualifier.ValueMember = "";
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
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            this.labelControl4.Location = new System.Drawing.Point(6, 191);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 7);
            this.labelControl4.Size = new System.Drawing.Size(130, 13);
            this.labelControl4.TabIndex = 226;
            this.labelControl4.Text = "Hodnota záručního dokladu";
            // 
            // tevalueOfGuaranteeDoc
            // 
            this.tablePanel1.SetColumn(this.tevalueOfGuaranteeDoc, 1);
            this.tablePanel1.SetColumnSpan(this.tevalueOfGuaranteeDoc, 2);
            this.tevalueOfGuaranteeDoc.EditValue = "";
            this.tevalueOfGuaranteeDoc.Location = new System.Drawing.Point(163, 188);
            this.tevalueOfGuaranteeDoc.Name = "tevalueOfGuaranteeDoc";
            this.tevalueOfGuaranteeDoc.Properties.Appearance.Options.UseTextOptions = true;
            this.tevalueOfGuaranteeDoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tevalueOfGuaranteeDoc.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.tevalueOfGuaranteeDoc.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tevalueOfGuaranteeDoc.Properties.DisplayFormat.FormatString = "#############0.00";
            this.tevalueOfGuaranteeDoc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tevalueOfGuaranteeDoc.Properties.Mask.EditMask = "##############0.00";
            this.tevalueOfGuaranteeDoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tevalueOfGuaranteeDoc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tevalueOfGuaranteeDoc.Properties.MaxLength = 18;
            this.tevalueOfGuaranteeDoc.Properties.Tag = "Metadata_Nazev";
            this.tablePanel1.SetRow(this.tevalueOfGuaranteeDoc, 7);
            this.tevalueOfGuaranteeDoc.Size = new System.Drawing.Size(155, 20);
            this.tevalueOfGuaranteeDoc.TabIndex = 5;
            // 
            // gcCustomsOfficeOfGuarantee_referenceNumber
            // 
            this.tablePanel1.SetColumn(this.gcCustomsOfficeOfGuarantee_referenceNumber, 1);
            this.tablePanel1.SetColumnSpan(this.gcCustomsOfficeOfGuarantee_referenceNumber, 2);
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Location = new System.Drawing.Point(163, 162);
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Name = "gcCustomsOfficeOfGuarantee_referenceNumber";
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.MaxLength = 8;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.PopupView = this.gridView1;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tablePanel1.SetRow(this.gcCustomsOfficeOfGuarantee_referenceNumber, 6);
            this.tablePanel1.SetRowSpan(this.gcCustomsOfficeOfGuarantee_referenceNumber, 0);
            this.gcCustomsOfficeOfGuarantee_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Size = new System.Drawing.Size(155, 20);
            this.gcCustomsOfficeOfGuarantee_referenceNumber.TabIndex = 7;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.ValueMember = "";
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
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 21F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 21F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel2.Controls.Add(this.btStorno);
            this.tablePanel2.Controls.Add(this.btUlozit);
            this.tablePanel2.Controls.Add(this.tablePanel1);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(0, 0);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31.48F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 4.52F)});
            this.tablePanel2.Size = new System.Drawing.Size(411, 253);
            this.tablePanel2.TabIndex = 234;
            // 
            // FormGuaranteeReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(411, 253);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuaranteeReference";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZNAČKA JISTOTY";
            ((System.ComponentModel.ISupportInitialize)(this.teaccessCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamountToBeCovered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teotherGuaranteeReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccurrencyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcccQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tevalueOfGuaranteeDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gccurrencyCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.LabelControl lblGRN;
        private DevExpress.XtraEditors.TextEdit teaccessCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teamountToBeCovered;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teotherGuaranteeReference;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Frm.GridCombo gcCustomsOfficeOfGuarantee_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Frm.GridCombo gcccQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.ButtonEdit beGRN;
        private DevExpress.XtraEditors.SimpleButton btCountAmountToBeCovered;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit tevalueOfGuaranteeDoc;
    }
}
