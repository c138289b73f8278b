using Common;
using ZallaDor.Ncts.Klient;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Dlg;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Popisky;
using ZallaDor.Ncts.Klient.Tcp.UserControls;
using System.Drawing;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        private void InitializeComponentPart9()
        {
            this.gridColumn23.FieldName = "code";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            this.gridColumn23.Width = 79;
            this.gridColumn24.Caption = "Text";
            this.gridColumn24.FieldName = "text";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            this.gridColumn24.Width = 395;
            // 
            // btCI_AdditionalReferenceAdd
            // 
            this.btCI_AdditionalReferenceAdd.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_AdditionalReferenceAdd.Location = new System.Drawing.Point(791, 78);
            this.btCI_AdditionalReferenceAdd.Name = "btCI_AdditionalReferenceAdd";
            this.btCI_AdditionalReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalReferenceAdd.TabIndex = 38;
            this.btCI_AdditionalReferenceAdd.Text = "+";
            // 
            // btCI_AdditionalReferenceDel
            // 
            this.btCI_AdditionalReferenceDel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_AdditionalReferenceDel.Location = new System.Drawing.Point(821, 78);
            this.btCI_AdditionalReferenceDel.Name = "btCI_AdditionalReferenceDel";
            this.btCI_AdditionalReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalReferenceDel.TabIndex = 39;
            this.btCI_AdditionalReferenceDel.Text = "-";
            // 
            // btCI_AdditionalReferenceEdit
            // 
            this.btCI_AdditionalReferenceEdit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_AdditionalReferenceEdit.Location = new System.Drawing.Point(851, 78);
            this.btCI_AdditionalReferenceEdit.Name = "btCI_AdditionalReferenceEdit";
            this.btCI_AdditionalReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_AdditionalReferenceEdit.TabIndex = 40;
            this.btCI_AdditionalReferenceEdit.Text = "Upravit";
            // 
            // gridCI_AdditionalReference
            // 
            this.gridCI_AdditionalReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_AdditionalReference.Location = new System.Drawing.Point(580, 75);
            this.gridCI_AdditionalReference.MainView = this.gridView23;
            this.gridCI_AdditionalReference.Name = "gridCI_AdditionalReference";
            this.gridCI_AdditionalReference.Size = new System.Drawing.Size(328, 155);
            this.gridCI_AdditionalReference.TabIndex = 37;
            this.gridCI_AdditionalReference.TabStop = false;
            this.gridCI_AdditionalReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView23.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView23.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn17});
            this.gridView23.GridControl = this.gridCI_AdditionalReference;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView23.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView23.OptionsBehavior.Editable = false;
            this.gridView23.OptionsCustomization.AllowGroup = false;
            this.gridView23.OptionsFind.AllowFindPanel = false;
            this.gridView23.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView23.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            this.gridView23.OptionsView.ShowViewCaption = true;
            this.gridView23.ViewCaption = "DALŠÍ DOKLAD";
            this.gridColumn19.Caption = "Pořadové číslo";
            this.gridColumn19.FieldName = "sequenceNumber";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 137;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Druh";
            this.gridColumn20.FieldName = "type";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 79;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Referenční číslo";
            this.gridColumn21.FieldName = "referenceNumber";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 395;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Země odeslání";
            this.gridColumn17.FieldName = "issuingCountry";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // btCI_SupportingDocumentAdd
            // 
            this.btCI_SupportingDocumentAdd.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_SupportingDocumentAdd.Location = new System.Drawing.Point(458, 287);
            this.btCI_SupportingDocumentAdd.Name = "btCI_SupportingDocumentAdd";
            this.btCI_SupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_SupportingDocumentAdd.TabIndex = 30;
            this.btCI_SupportingDocumentAdd.Text = "+";
            // 
            // btCI_SupportingDocumentDel
            // 
            this.btCI_SupportingDocumentDel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_SupportingDocumentDel.Location = new System.Drawing.Point(489, 287);
            this.btCI_SupportingDocumentDel.Name = "btCI_SupportingDocumentDel";
            this.btCI_SupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_SupportingDocumentDel.TabIndex = 31;
            this.btCI_SupportingDocumentDel.Text = "-";
            // 
            // btCI_SupportingDocumentEdit
            // 
            this.btCI_SupportingDocumentEdit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_SupportingDocumentEdit.Location = new System.Drawing.Point(518, 287);
            this.btCI_SupportingDocumentEdit.Name = "btCI_SupportingDocumentEdit";
            this.btCI_SupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_SupportingDocumentEdit.TabIndex = 32;
            this.btCI_SupportingDocumentEdit.Text = "Upravit";
            // 
            // gridCI_SupportingDocument
            // 
            this.gridCI_SupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_SupportingDocument.Location = new System.Drawing.Point(246, 283);
            this.gridCI_SupportingDocument.MainView = this.gridView21;
            this.gridCI_SupportingDocument.Name = "gridCI_SupportingDocument";
            this.gridCI_SupportingDocument.Size = new System.Drawing.Size(328, 109);
            this.gridCI_SupportingDocument.TabIndex = 29;
            this.gridCI_SupportingDocument.TabStop = false;
            this.gridCI_SupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView21});
            // 
            // gridView21
            // 
            this.gridView21.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView21.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView21.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gridView21.GridControl = this.gridCI_SupportingDocument;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView21.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView21.OptionsBehavior.Editable = false;
            this.gridView21.OptionsCustomization.AllowGroup = false;
            this.gridView21.OptionsFind.AllowFindPanel = false;
            this.gridView21.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView21.OptionsView.ShowGroupPanel = false;
            this.gridView21.OptionsView.ShowViewCaption = true;
            this.gridView21.ViewCaption = "PODKLAD";
            this.gridColumn13.Caption = "Pořadové číslo";
            this.gridColumn13.FieldName = "sequenceNumber";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 137;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Druh";
            this.gridColumn14.FieldName = "type";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 79;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Referenční číslo";
            this.gridColumn15.FieldName = "referenceNumber";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 395;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Země odeslání";
            this.gridColumn16.FieldName = "issuingCountry";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            // 
            // btCI_PreviousDocumentAdd
            // 
            this.btCI_PreviousDocumentAdd.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_PreviousDocumentAdd.Location = new System.Drawing.Point(458, 161);
            this.btCI_PreviousDocumentAdd.Name = "btCI_PreviousDocumentAdd";
            this.btCI_PreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_PreviousDocumentAdd.TabIndex = 26;
            this.btCI_PreviousDocumentAdd.Text = "+";
            // 
            // btCI_PreviousDocumentDel
            // 
            this.btCI_PreviousDocumentDel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_PreviousDocumentDel.Location = new System.Drawing.Point(489, 161);
            this.btCI_PreviousDocumentDel.Name = "btCI_PreviousDocumentDel";
            this.btCI_PreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_PreviousDocumentDel.TabIndex = 27;
            this.btCI_PreviousDocumentDel.Text = "-";
            // 
            // btCI_PreviousDocumentEdit
            // 
            this.btCI_PreviousDocumentEdit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_PreviousDocumentEdit.Location = new System.Drawing.Point(518, 161);
            this.btCI_PreviousDocumentEdit.Name = "btCI_PreviousDocumentEdit";
            this.btCI_PreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_PreviousDocumentEdit.TabIndex = 28;
            this.btCI_PreviousDocumentEdit.Text = "Upravit";
            // 
            // gridCI_PreviousDocument
            // 
            this.gridCI_PreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_PreviousDocument.Location = new System.Drawing.Point(246, 168);
            this.gridCI_PreviousDocument.MainView = this.gvCI_PreviousDocument;
            this.gridCI_PreviousDocument.Name = "gridCI_PreviousDocument";
            this.gridCI_PreviousDocument.Size = new System.Drawing.Size(328, 109);
            this.gridCI_PreviousDocument.TabIndex = 25;
            this.gridCI_PreviousDocument.TabStop = false;
            this.gridCI_PreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_PreviousDocument});
            // 
            // gvCI_PreviousDocument
            // 
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_PreviousDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gvCI_PreviousDocument.GridControl = this.gridCI_PreviousDocument;
            this.gvCI_PreviousDocument.Name = "gvCI_PreviousDocument";
            this.gvCI_PreviousDocument.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_PreviousDocument.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_PreviousDocument.OptionsBehavior.Editable = false;
            this.gvCI_PreviousDocument.OptionsCustomization.AllowGroup = false;
            this.gvCI_PreviousDocument.OptionsFind.AllowFindPanel = false;
            this.gvCI_PreviousDocument.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCI_PreviousDocument.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCI_PreviousDocument.OptionsView.ShowGroupPanel = false;
            this.gvCI_PreviousDocument.OptionsView.ShowViewCaption = true;
            this.gvCI_PreviousDocument.ViewCaption = "PŘEDCHOZÍ DOKLAD";
            this.gridColumn10.Caption = "Pořadové číslo";
            this.gridColumn10.FieldName = "sequenceNumber";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 137;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Druh";
            this.gridColumn11.FieldName = "type";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 79;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Referenční číslo";
            this.gridColumn12.FieldName = "referenceNumber";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 395;
            // 
            // btCI_PackagingAdd
            // 
            this.btCI_PackagingAdd.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_PackagingAdd.Location = new System.Drawing.Point(459, 79);
            this.btCI_PackagingAdd.Name = "btCI_PackagingAdd";
            this.btCI_PackagingAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_PackagingAdd.TabIndex = 22;
            this.btCI_PackagingAdd.Text = "+";
            // 
            // btCI_PackagingDel
            // 
            this.btCI_PackagingDel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_PackagingDel.Location = new System.Drawing.Point(489, 79);
            this.btCI_PackagingDel.Name = "btCI_PackagingDel";
            this.btCI_PackagingDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_PackagingDel.TabIndex = 23;
            this.btCI_PackagingDel.Text = "-";
            // 
            // btCI_PackagingEdit
            // 
            this.btCI_PackagingEdit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_PackagingEdit.Location = new System.Drawing.Point(519, 79);
            this.btCI_PackagingEdit.Name = "btCI_PackagingEdit";
            this.btCI_PackagingEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_PackagingEdit.TabIndex = 24;
            this.btCI_PackagingEdit.Text = "Upravit";
            // 
            // gridCI_Packaging
            // 
            this.gridCI_Packaging.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_Packaging.Location = new System.Drawing.Point(246, 75);
            this.gridCI_Packaging.MainView = this.gridView20;
            this.gridCI_Packaging.Name = "gridCI_Packaging";
            this.gridCI_Packaging.Size = new System.Drawing.Size(328, 86);
            this.gridCI_Packaging.TabIndex = 21;
            this.gridCI_Packaging.TabStop = false;
            this.gridCI_Packaging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView20});
            // 
            // gridView20
            // 
            this.gridView20.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView20.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView20.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView20.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView20.GridControl = this.gridCI_Packaging;
            this.gridView20.Name = "gridView20";
            this.gridView20.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView20.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView20.OptionsBehavior.Editable = false;
            this.gridView20.OptionsCustomization.AllowGroup = false;
            this.gridView20.OptionsFind.AllowFindPanel = false;
            this.gridView20.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView20.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView20.OptionsView.ShowGroupPanel = false;
            this.gridView20.OptionsView.ShowViewCaption = true;
            this.gridView20.ViewCaption = "BALENÍ";
            this.gridColumn5.Caption = "Pořadové číslo";
            this.gridColumn5.FieldName = "sequenceNumber";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 55;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Druh";
            this.gridColumn7.FieldName = "typeOfPackages";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 88;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Počet";
            this.gridColumn8.FieldName = "numberOfPackages";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 101;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "označení";
            this.gridColumn9.FieldName = "shippingMarks";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 367;
            // 
            // btCI_DangerousGoodsAdd
            // 
            this.btCI_DangerousGoodsAdd.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_DangerousGoodsAdd.Location = new System.Drawing.Point(1121, 239);
            this.btCI_DangerousGoodsAdd.Name = "btCI_DangerousGoodsAdd";
            this.btCI_DangerousGoodsAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_DangerousGoodsAdd.TabIndex = 51;
            this.btCI_DangerousGoodsAdd.Text = "+";
            // 
            // btCI_DangerousGoodsDel
            // 
            this.btCI_DangerousGoodsDel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_DangerousGoodsDel.Location = new System.Drawing.Point(1151, 239);
            this.btCI_DangerousGoodsDel.Name = "btCI_DangerousGoodsDel";
            this.btCI_DangerousGoodsDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_DangerousGoodsDel.TabIndex = 52;
            this.btCI_DangerousGoodsDel.Text = "-";
            // 
            // btCI_DangerousGoodsEdit
            // 
            this.btCI_DangerousGoodsEdit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_DangerousGoodsEdit.Location = new System.Drawing.Point(1181, 239);
            this.btCI_DangerousGoodsEdit.Name = "btCI_DangerousGoodsEdit";
            this.btCI_DangerousGoodsEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_DangerousGoodsEdit.TabIndex = 53;
            this.btCI_DangerousGoodsEdit.Text = "Upravit";
            // 
            // gridCI_DangerousGoods
            // 
            this.gridCI_DangerousGoods.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_DangerousGoods.Location = new System.Drawing.Point(914, 236);
            this.gridCI_DangerousGoods.MainView = this.gridView19;
            this.gridCI_DangerousGoods.Name = "gridCI_DangerousGoods";
            this.gridCI_DangerousGoods.Size = new System.Drawing.Size(323, 156);
            this.gridCI_DangerousGoods.TabIndex = 50;
            this.gridCI_DangerousGoods.TabStop = false;
            this.gridCI_DangerousGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView19});
            // 
            // gridView19
            // 
            this.gridView19.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView19.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView19.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView19.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn6});
            this.gridView19.GridControl = this.gridCI_DangerousGoods;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView19.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView19.OptionsBehavior.Editable = false;
            this.gridView19.OptionsCustomization.AllowGroup = false;
            this.gridView19.OptionsFind.AllowFindPanel = false;
            this.gridView19.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView19.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView19.OptionsView.ShowGroupPanel = false;
            this.gridView19.OptionsView.ShowViewCaption = true;
            this.gridView19.ViewCaption = "NEBEZPEČNÉ ZBOŽÍ";
            this.gridColumn4.Caption = "Pořadové číslo";
            this.gridColumn4.FieldName = "sequenceNumber";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 27;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "OSN číslo";
            this.gridColumn6.FieldName = "UNNumber";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 906;
            // 
            // btCI_AdditionalSupplyChainActorAdd
            // 
            this.btCI_AdditionalSupplyChainActorAdd.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_AdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(1121, 78);
            this.btCI_AdditionalSupplyChainActorAdd.Name = "btCI_AdditionalSupplyChainActorAdd";
            this.btCI_AdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorAdd.TabIndex = 47;
            this.btCI_AdditionalSupplyChainActorAdd.Text = "+";
            // 
            // btCI_AdditionalSupplyChainActorDel
            // 
            this.btCI_AdditionalSupplyChainActorDel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_AdditionalSupplyChainActorDel.Location = new System.Drawing.Point(1151, 78);
            this.btCI_AdditionalSupplyChainActorDel.Name = "btCI_AdditionalSupplyChainActorDel";
            this.btCI_AdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorDel.TabIndex = 48;
            this.btCI_AdditionalSupplyChainActorDel.Text = "-";
            // 
            // btCI_AdditionalSupplyChainActorEdit
            // 
            this.btCI_AdditionalSupplyChainActorEdit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btCI_AdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(1181, 78);
            this.btCI_AdditionalSupplyChainActorEdit.Name = "btCI_AdditionalSupplyChainActorEdit";
            this.btCI_AdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_AdditionalSupplyChainActorEdit.TabIndex = 49;
            this.btCI_AdditionalSupplyChainActorEdit.Text = "Upravit";
            // 
            // gridCI_AdditionalSupplyChainActor
            // 
            this.gridCI_AdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_AdditionalSupplyChainActor.Location = new System.Drawing.Point(914, 75);
            this.gridCI_AdditionalSupplyChainActor.MainView = this.gvCI_AdditionalSupplyChainActor;
            this.gridCI_AdditionalSupplyChainActor.Name = "gridCI_AdditionalSupplyChainActor";
            this.gridCI_AdditionalSupplyChainActor.Size = new System.Drawing.Size(323, 155);
            this.gridCI_AdditionalSupplyChainActor.TabIndex = 46;
            this.gridCI_AdditionalSupplyChainActor.TabStop = false;
            this.gridCI_AdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_AdditionalSupplyChainActor});
            // 
            // gvCI_AdditionalSupplyChainActor
            // 
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_AdditionalSupplyChainActor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvCI_AdditionalSupplyChainActor.GridControl = this.gridCI_AdditionalSupplyChainActor;
            this.gvCI_AdditionalSupplyChainActor.Name = "gvCI_AdditionalSupplyChainActor";
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.Editable = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsCustomization.AllowGroup = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsFind.AllowFindPanel = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsView.ShowGroupPanel = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsView.ShowViewCaption = true;
            this.gvCI_AdditionalSupplyChainActor.ViewCaption = "DALŠÍ ÚČASTNÍK DODAV. ŘETĚZCE";
            this.gridColumn1.Caption = "Pořadové číslo";
            this.gridColumn1.FieldName = "sequenceNumber";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 27;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Role";
            this.gridColumn2.FieldName = "role";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 31;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Identifikační číslo";
            this.gridColumn3.FieldName = "identificationNumber";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 906;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(2, 319);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(74, 13);
            this.labelControl32.TabIndex = 304;
            this.labelControl32.Text = "Předchozí režim";
            // 
            // gcCI_PreviousRegime
            // 
            this.gcCI_PreviousRegime.DataSource = null;
            this.gcCI_PreviousRegime.DisplayMember = "";
            this.gcCI_PreviousRegime.DropDownHeight = 0;
            this.gcCI_PreviousRegime.DropDownWidth = 0;
            this.gcCI_PreviousRegime.Location = new System.Drawing.Point(104, 316);
            this.gcCI_PreviousRegime.Name = "gcCI_PreviousRegime";
            this.gcCI_PreviousRegime.Properties.AllowMouseWheel = false;
            this.gcCI_PreviousRegime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_PreviousRegime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCI_PreviousRegime.Properties.NullText = "";
            this.gcCI_PreviousRegime.Properties.PopupView = this.gridView17;
            this.gcCI_PreviousRegime.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_PreviousRegime.SelectedValue = null;
            this.gcCI_PreviousRegime.Size = new System.Drawing.Size(47, 20);
            this.gcCI_PreviousRegime.TabIndex = 18;
            this.gcCI_PreviousRegime.ValueMember = "";
            // 
            // gridView17
            // 
            this.gridView17.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView17.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView17.OptionsView.ShowAutoFilterRow = true;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(2, 293);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(108, 13);
            this.labelControl30.TabIndex = 302;
            this.labelControl30.Text = "Způsob využití odpadu";
            // 
            // gcCI_WasteRecoveryMethod
            // 
            this.gcCI_WasteRecoveryMethod.DataSource = null;
            this.gcCI_WasteRecoveryMethod.DisplayMember = "";
            this.gcCI_WasteRecoveryMethod.DropDownHeight = 0;
            this.gcCI_WasteRecoveryMethod.DropDownWidth = 0;
            this.gcCI_WasteRecoveryMethod.Location = new System.Drawing.Point(160, 290);
            this.gcCI_WasteRecoveryMethod.Name = "gcCI_WasteRecoveryMethod";
            this.gcCI_WasteRecoveryMethod.Properties.AllowMouseWheel = false;
            this.gcCI_WasteRecoveryMethod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_WasteRecoveryMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCI_WasteRecoveryMethod.Properties.NullText = "";
            this.gcCI_WasteRecoveryMethod.Properties.PopupView = this.gridView15;
            this.gcCI_WasteRecoveryMethod.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_WasteRecoveryMethod.SelectedValue = null;
            this.gcCI_WasteRecoveryMethod.Size = new System.Drawing.Size(60, 20);
            this.gcCI_WasteRecoveryMethod.TabIndex = 17;
            this.gcCI_WasteRecoveryMethod.ValueMember = "";
            // 
            // gridView15
            // 
            this.gridView15.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView15.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView15.OptionsView.ShowAutoFilterRow = true;
            this.gridView15.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(2, 267);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(57, 13);
            this.labelControl31.TabIndex = 300;
            this.labelControl31.Text = "Kód odpadu";
            // 
            // gcCI_WasteType
            // 
            this.gcCI_WasteType.DataSource = null;
            this.gcCI_WasteType.DisplayMember = "";
            this.gcCI_WasteType.DropDownHeight = 0;
            this.gcCI_WasteType.DropDownWidth = 0;
            this.gcCI_WasteType.Location = new System.Drawing.Point(160, 264);
            this.gcCI_WasteType.Name = "gcCI_WasteType";
            this.gcCI_WasteType.Properties.AllowMouseWheel = false;
            this.gcCI_WasteType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_WasteType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCI_WasteType.Properties.NullText = "";
            this.gcCI_WasteType.Properties.PopupView = this.gridView16;
            this.gcCI_WasteType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_WasteType.SelectedValue = null;
            this.gcCI_WasteType.Size = new System.Drawing.Size(60, 20);
            this.gcCI_WasteType.TabIndex = 16;
            this.gcCI_WasteType.ValueMember = "";
            // 
            // gridView16
            // 
            this.gridView16.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView16.Name = "gridView16";
            this.gridView16.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView16.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView16.OptionsView.ShowAutoFilterRow = true;
            this.gridView16.OptionsView.ShowGroupPanel = false;
            // 
            // teCI_WasteReferenceNumber
            // 
            this.teCI_WasteReferenceNumber.EditValue = "";
            this.teCI_WasteReferenceNumber.Location = new System.Drawing.Point(104, 238);
            this.teCI_WasteReferenceNumber.Name = "teCI_WasteReferenceNumber";
            this.teCI_WasteReferenceNumber.Properties.MaxLength = 100;
            this.teCI_WasteReferenceNumber.Properties.Tag = "Metadata_Nazev";
            this.teCI_WasteReferenceNumber.Size = new System.Drawing.Size(116, 20);
            this.teCI_WasteReferenceNumber.TabIndex = 15;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(2, 240);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(86, 13);
            this.labelControl29.TabIndex = 298;
            this.labelControl29.Text = "Evid. číslo odpadů";
            // 
            // teCI_ReferenceNumberUCR
            // 
            this.teCI_ReferenceNumberUCR.EditValue = "";
            this.teCI_ReferenceNumberUCR.Location = new System.Drawing.Point(104, 212);
            this.teCI_ReferenceNumberUCR.Name = "teCI_ReferenceNumberUCR";
            this.teCI_ReferenceNumberUCR.Properties.MaxLength = 100;
            this.teCI_ReferenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teCI_ReferenceNumberUCR.Size = new System.Drawing.Size(116, 20);
            this.teCI_ReferenceNumberUCR.TabIndex = 14;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(2, 214);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(99, 13);
            this.labelControl28.TabIndex = 296;
            this.labelControl28.Text = "Referenční číslo UCR";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(2, 137);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(76, 13);
            this.labelControl27.TabIndex = 294;
            this.labelControl27.Text = "Druh prohlášení";
            // 
            // gcCI_DeclarationType
            // 
            this.gcCI_DeclarationType.DataSource = null;
            this.gcCI_DeclarationType.DisplayMember = "";
            this.gcCI_DeclarationType.DropDownHeight = 0;
            this.gcCI_DeclarationType.DropDownWidth = 0;
            this.gcCI_DeclarationType.Location = new System.Drawing.Point(104, 134);
            this.gcCI_DeclarationType.Name = "gcCI_DeclarationType";
            this.gcCI_DeclarationType.Properties.AllowMouseWheel = false;
            this.gcCI_DeclarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_DeclarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCI_DeclarationType.Properties.NullText = "";
            this.gcCI_DeclarationType.Properties.PopupView = this.gridView14;
            this.gcCI_DeclarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_DeclarationType.SelectedValue = null;
            this.gcCI_DeclarationType.Size = new System.Drawing.Size(63, 20);
            this.gcCI_DeclarationType.TabIndex = 11;
            this.gcCI_DeclarationType.ValueMember = "";
            // 
            // gridView14
            // 
            this.gridView14.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowAutoFilterRow = true;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(2, 189);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(59, 13);
            this.labelControl26.TabIndex = 292;
            this.labelControl26.Text = "Země určení";
            // 
            // gcCI_CountryOfDestination
            // 
            this.gcCI_CountryOfDestination.DataSource = null;
            this.gcCI_CountryOfDestination.DisplayMember = "";
            this.gcCI_CountryOfDestination.DropDownHeight = 0;
            this.gcCI_CountryOfDestination.DropDownWidth = 0;
            this.gcCI_CountryOfDestination.Location = new System.Drawing.Point(104, 186);
            this.gcCI_CountryOfDestination.Name = "gcCI_CountryOfDestination";
            this.gcCI_CountryOfDestination.Properties.AllowMouseWheel = false;
            this.gcCI_CountryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_CountryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCI_CountryOfDestination.Properties.NullText = "";
            this.gcCI_CountryOfDestination.Properties.PopupView = this.gridView13;
            this.gcCI_CountryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_CountryOfDestination.SelectedValue = null;
            this.gcCI_CountryOfDestination.Size = new System.Drawing.Size(47, 20);
            this.gcCI_CountryOfDestination.TabIndex = 13;
            this.gcCI_CountryOfDestination.ValueMember = "";
            // 
            // gridView13
            // 
            this.gridView13.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView13.OptionsView.ShowAutoFilterRow = true;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(2, 163);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(69, 13);
            this.labelControl25.TabIndex = 290;
            this.labelControl25.Text = "Země odeslání";
            // 
            // gcCI_CountryOfDispatch
            // 
            this.gcCI_CountryOfDispatch.DataSource = null;
            this.gcCI_CountryOfDispatch.DisplayMember = "";
            this.gcCI_CountryOfDispatch.DropDownHeight = 0;
            this.gcCI_CountryOfDispatch.DropDownWidth = 0;
            this.gcCI_CountryOfDispatch.Location = new System.Drawing.Point(104, 160);
            this.gcCI_CountryOfDispatch.Name = "gcCI_CountryOfDispatch";
            this.gcCI_CountryOfDispatch.Properties.AllowMouseWheel = false;
            this.gcCI_CountryOfDispatch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_CountryOfDispatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCI_CountryOfDispatch.Properties.NullText = "";
            this.gcCI_CountryOfDispatch.Properties.PopupView = this.gridView11;
            this.gcCI_CountryOfDispatch.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_CountryOfDispatch.SelectedValue = null;
            this.gcCI_CountryOfDispatch.Size = new System.Drawing.Size(47, 20);
            this.gcCI_CountryOfDispatch.TabIndex = 12;
            this.gcCI_CountryOfDispatch.ValueMember = "";
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowAutoFilterRow = true;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // teCommodity_GoodsMeasure_supplementaryUnits
            // 
            this.teCommodity_GoodsMeasure_supplementaryUnits.EditValue = "";
            this.teCommodity_GoodsMeasure_supplementaryUnits.Location = new System.Drawing.Point(104, 108);
            this.teCommodity_GoodsMeasure_supplementaryUnits.Name = "teCommodity_GoodsMeasure_supplementaryUnits";
            this.teCommodity_GoodsMeasure_supplementaryUnits.Properties.MaxLength = 100;
            this.teCommodity_GoodsMeasure_supplementaryUnits.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_GoodsMeasure_supplementaryUnits.Size = new System.Drawing.Size(97, 20);
            this.teCommodity_GoodsMeasure_supplementaryUnits.TabIndex = 9;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(2, 110);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(64, 13);
            this.labelControl23.TabIndex = 286;
            this.labelControl23.Text = "Doplňkové mj";
            // 
            // teCommodity_GoodsMeasure_netMass
            // 
            this.teCommodity_GoodsMeasure_netMass.EditValue = "";
            this.teCommodity_GoodsMeasure_netMass.Location = new System.Drawing.Point(104, 82);
            this.teCommodity_GoodsMeasure_netMass.Name = "teCommodity_GoodsMeasure_netMass";
            this.teCommodity_GoodsMeasure_netMass.Properties.MaxLength = 100;
            this.teCommodity_GoodsMeasure_netMass.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_GoodsMeasure_netMass.Size = new System.Drawing.Size(97, 20);
            this.teCommodity_GoodsMeasure_netMass.TabIndex = 8;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(2, 84);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 13);
            this.labelControl22.TabIndex = 284;
            this.labelControl22.Text = "Čistá hmotnost";
            // 
            // teCommodity_GoodsMeasure_grossMass
            // 
            this.teCommodity_GoodsMeasure_grossMass.EditValue = "";
            this.teCommodity_GoodsMeasure_grossMass.Location = new System.Drawing.Point(104, 56);
            this.teCommodity_GoodsMeasure_grossMass.Name = "teCommodity_GoodsMeasure_grossMass";
            this.teCommodity_GoodsMeasure_grossMass.Properties.MaxLength = 100;
            this.teCommodity_GoodsMeasure_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_GoodsMeasure_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teCommodity_GoodsMeasure_grossMass.TabIndex = 7;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(2, 58);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(77, 13);
            this.labelControl21.TabIndex = 282;
            this.labelControl21.Text = "Hrubá hmotnost";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(315, 54);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(25, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Popis";
            // 
            // meCommodity_descriptionOfGoods
            // 
            this.meCommodity_descriptionOfGoods.Location = new System.Drawing.Point(355, 4);
            this.meCommodity_descriptionOfGoods.Name = "meCommodity_descriptionOfGoods";
            this.meCommodity_descriptionOfGoods.Size = new System.Drawing.Size(882, 64);
            this.meCommodity_descriptionOfGoods.TabIndex = 4;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(2, 33);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(41, 13);
            this.labelControl19.TabIndex = 278;
            this.labelControl19.Text = "Kód CUS";
            // 
            // gcCommodity_cusCode
            // 
            this.gcCommodity_cusCode.DataSource = null;
            this.gcCommodity_cusCode.DisplayMember = "";
            this.gcCommodity_cusCode.DropDownHeight = 0;
            this.gcCommodity_cusCode.DropDownWidth = 0;
            this.gcCommodity_cusCode.Location = new System.Drawing.Point(104, 30);
            this.gcCommodity_cusCode.Name = "gcCommodity_cusCode";
            this.gcCommodity_cusCode.Properties.AllowMouseWheel = false;
            this.gcCommodity_cusCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCommodity_cusCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCommodity_cusCode.Properties.NullText = "";
            this.gcCommodity_cusCode.Properties.PopupView = this.gridView12;
        }
    }
}
