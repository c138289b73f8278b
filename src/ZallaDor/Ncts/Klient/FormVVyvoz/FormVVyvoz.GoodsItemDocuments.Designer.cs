using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.DataTypes.DataSets;
using ZallaDor.Ncts.Dokumenty.Gui;
using ZallaDor.Ncts.Dokumenty.Sluzba;
using ZallaDor.ReferenceTables.Sluzba;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Common.DataSets;
using ZallaDor.Ncts.TARIC.DataSets;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz
        : DevExpress.XtraEditors.XtraForm
        , ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {

        private void InitializeComponentPart8()
        {
            // 
            // gridView39
            // 
            this.gridView39.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView39.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView39.OptionsBehavior.Editable = false;
            this.gridView39.OptionsCustomization.AllowGroup = false;
            this.gridView39.OptionsFind.AllowFindPanel = false;
            this.gridView39.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView39.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView39.OptionsView.ShowGroupPanel = false;
            this.gridView39.ViewCaption = "DOPLŇKOVÝ KÓD TARIC";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Pořadové číslo";
            this.gridColumn12.FieldName = "sequenceNumber";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 181;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Doplňkový kód TARIC";
            this.gridColumn13.FieldName = "taricAdditionalCode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 430;
            // 
            // gcGI_AdditionalReference
            // 
            this.gcGI_AdditionalReference.Controls.Add(this.btGI_AdditionalReferenceAdd);
            this.gcGI_AdditionalReference.Controls.Add(this.btGI_AdditionalReferenceEdit);
            this.gcGI_AdditionalReference.Controls.Add(this.btGI_AdditionalReferenceDel);
            this.gcGI_AdditionalReference.Controls.Add(this.gridGI_AdditionalReference);
            this.gcGI_AdditionalReference.Location = new System.Drawing.Point(595, 219);
            this.gcGI_AdditionalReference.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_AdditionalReference.Name = "gcGI_AdditionalReference";
            this.gcGI_AdditionalReference.Size = new System.Drawing.Size(337, 109);
            this.gcGI_AdditionalReference.TabIndex = 32;
            this.gcGI_AdditionalReference.Text = "DALŠÍ DOKLAD";
            // 
            // btGI_AdditionalReferenceAdd
            // 
            this.btGI_AdditionalReferenceAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalReferenceAdd.Location = new System.Drawing.Point(224, 3);
            this.btGI_AdditionalReferenceAdd.Name = "btGI_AdditionalReferenceAdd";
            this.btGI_AdditionalReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_AdditionalReferenceAdd.TabIndex = 409;
            this.btGI_AdditionalReferenceAdd.Text = "+";
            // 
            // btGI_AdditionalReferenceEdit
            // 
            this.btGI_AdditionalReferenceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalReferenceEdit.Location = new System.Drawing.Point(284, 3);
            this.btGI_AdditionalReferenceEdit.Name = "btGI_AdditionalReferenceEdit";
            this.btGI_AdditionalReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_AdditionalReferenceEdit.TabIndex = 411;
            this.btGI_AdditionalReferenceEdit.Text = "Upravit";
            // 
            // btGI_AdditionalReferenceDel
            // 
            this.btGI_AdditionalReferenceDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalReferenceDel.Location = new System.Drawing.Point(255, 3);
            this.btGI_AdditionalReferenceDel.Name = "btGI_AdditionalReferenceDel";
            this.btGI_AdditionalReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_AdditionalReferenceDel.TabIndex = 410;
            this.btGI_AdditionalReferenceDel.Text = "-";
            // 
            // gridGI_AdditionalReference
            // 
            this.gridGI_AdditionalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_AdditionalReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_AdditionalReference.Location = new System.Drawing.Point(2, 23);
            this.gridGI_AdditionalReference.MainView = this.gridView25;
            this.gridGI_AdditionalReference.Name = "gridGI_AdditionalReference";
            this.gridGI_AdditionalReference.Size = new System.Drawing.Size(333, 84);
            this.gridGI_AdditionalReference.TabIndex = 408;
            this.gridGI_AdditionalReference.TabStop = false;
            this.gridGI_AdditionalReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView25});
            // 
            // gridView25
            // 
            this.gridView25.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView25.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView25.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView25.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn33,
            this.gridColumn29});
            this.gridView25.GridControl = this.gridGI_AdditionalReference;
            this.gridView25.Name = "gridView25";
            this.gridView25.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView25.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView25.OptionsBehavior.Editable = false;
            this.gridView25.OptionsCustomization.AllowGroup = false;
            this.gridView25.OptionsFind.AllowFindPanel = false;
            this.gridView25.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView25.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView25.OptionsView.ShowGroupPanel = false;
            this.gridView25.ViewCaption = "DALŠÍ DOKLAD";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Pořadové číslo";
            this.gridColumn27.FieldName = "sequenceNumber";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 61;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Druh";
            this.gridColumn28.FieldName = "type";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 38;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Země vydání";
            this.gridColumn33.FieldName = "issuingCountry";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 3;
            this.gridColumn33.Width = 78;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Referenční číslo";
            this.gridColumn29.FieldName = "referenceNumber";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 133;
            // 
            // gcCI_TransportDocument
            // 
            this.gcCI_TransportDocument.Controls.Add(this.btGI_TransportDocumentAdd);
            this.gcCI_TransportDocument.Controls.Add(this.btGI_TransportDocumentEdit);
            this.gcCI_TransportDocument.Controls.Add(this.btGI_TransportDocumentDel);
            this.gcCI_TransportDocument.Controls.Add(this.gridCI_TransportDocument);
            this.gcCI_TransportDocument.Location = new System.Drawing.Point(595, 99);
            this.gcCI_TransportDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcCI_TransportDocument.Name = "gcCI_TransportDocument";
            this.gcCI_TransportDocument.Size = new System.Drawing.Size(337, 109);
            this.gcCI_TransportDocument.TabIndex = 31;
            this.gcCI_TransportDocument.Text = "PŘEPRAVNÍ DOKLAD";
            // 
            // btGI_TransportDocumentAdd
            // 
            this.btGI_TransportDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_TransportDocumentAdd.Location = new System.Drawing.Point(224, 3);
            this.btGI_TransportDocumentAdd.Name = "btGI_TransportDocumentAdd";
            this.btGI_TransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_TransportDocumentAdd.TabIndex = 405;
            this.btGI_TransportDocumentAdd.Text = "+";
            // 
            // btGI_TransportDocumentEdit
            // 
            this.btGI_TransportDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_TransportDocumentEdit.Location = new System.Drawing.Point(284, 3);
            this.btGI_TransportDocumentEdit.Name = "btGI_TransportDocumentEdit";
            this.btGI_TransportDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_TransportDocumentEdit.TabIndex = 407;
            this.btGI_TransportDocumentEdit.Text = "Upravit";
            // 
            // btGI_TransportDocumentDel
            // 
            this.btGI_TransportDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_TransportDocumentDel.Location = new System.Drawing.Point(255, 3);
            this.btGI_TransportDocumentDel.Name = "btGI_TransportDocumentDel";
            this.btGI_TransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_TransportDocumentDel.TabIndex = 406;
            this.btGI_TransportDocumentDel.Text = "-";
            // 
            // gridCI_TransportDocument
            // 
            this.gridCI_TransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCI_TransportDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_TransportDocument.Location = new System.Drawing.Point(2, 23);
            this.gridCI_TransportDocument.MainView = this.gridView27;
            this.gridCI_TransportDocument.Name = "gridCI_TransportDocument";
            this.gridCI_TransportDocument.Size = new System.Drawing.Size(333, 84);
            this.gridCI_TransportDocument.TabIndex = 404;
            this.gridCI_TransportDocument.TabStop = false;
            this.gridCI_TransportDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView27});
            // 
            // gridView27
            // 
            this.gridView27.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView27.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView27.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView27.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32});
            this.gridView27.GridControl = this.gridCI_TransportDocument;
            this.gridView27.Name = "gridView27";
            this.gridView27.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView27.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView27.OptionsBehavior.Editable = false;
            this.gridView27.OptionsCustomization.AllowGroup = false;
            this.gridView27.OptionsFind.AllowFindPanel = false;
            this.gridView27.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView27.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView27.OptionsView.ShowGroupPanel = false;
            this.gridView27.ViewCaption = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Pořadové číslo";
            this.gridColumn30.FieldName = "sequenceNumber";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 137;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Druh";
            this.gridColumn31.FieldName = "type";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            this.gridColumn31.Width = 79;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Referenční číslo";
            this.gridColumn32.FieldName = "referenceNumber";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Width = 395;
            // 
            // gcGI_Packaging
            // 
            this.gcGI_Packaging.Controls.Add(this.btGI_PackagingAdd);
            this.gcGI_Packaging.Controls.Add(this.btGI_PackagingEdit);
            this.gcGI_Packaging.Controls.Add(this.btGI_PackagingDel);
            this.gcGI_Packaging.Controls.Add(this.gridGI_Packaging);
            this.gcGI_Packaging.Location = new System.Drawing.Point(249, 154);
            this.gcGI_Packaging.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_Packaging.Name = "gcGI_Packaging";
            this.gcGI_Packaging.Size = new System.Drawing.Size(337, 88);
            this.gcGI_Packaging.TabIndex = 26;
            this.gcGI_Packaging.Text = "BALENÍ";
            // 
            // btGI_PackagingAdd
            // 
            this.btGI_PackagingAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_PackagingAdd.Location = new System.Drawing.Point(223, 3);
            this.btGI_PackagingAdd.Name = "btGI_PackagingAdd";
            this.btGI_PackagingAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_PackagingAdd.TabIndex = 381;
            this.btGI_PackagingAdd.Text = "+";
            // 
            // btGI_PackagingEdit
            // 
            this.btGI_PackagingEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_PackagingEdit.Location = new System.Drawing.Point(283, 3);
            this.btGI_PackagingEdit.Name = "btGI_PackagingEdit";
            this.btGI_PackagingEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_PackagingEdit.TabIndex = 383;
            this.btGI_PackagingEdit.Text = "Upravit";
            // 
            // btGI_PackagingDel
            // 
            this.btGI_PackagingDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_PackagingDel.Location = new System.Drawing.Point(253, 3);
            this.btGI_PackagingDel.Name = "btGI_PackagingDel";
            this.btGI_PackagingDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_PackagingDel.TabIndex = 382;
            this.btGI_PackagingDel.Text = "-";
            // 
            // gridGI_Packaging
            // 
            this.gridGI_Packaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_Packaging.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_Packaging.Location = new System.Drawing.Point(2, 23);
            this.gridGI_Packaging.MainView = this.gridView21;
            this.gridGI_Packaging.Name = "gridGI_Packaging";
            this.gridGI_Packaging.Size = new System.Drawing.Size(333, 63);
            this.gridGI_Packaging.TabIndex = 380;
            this.gridGI_Packaging.TabStop = false;
            this.gridGI_Packaging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView21});
            // 
            // gridView21
            // 
            this.gridView21.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView21.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView21.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView21.GridControl = this.gridGI_Packaging;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView21.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView21.OptionsBehavior.Editable = false;
            this.gridView21.OptionsCustomization.AllowGroup = false;
            this.gridView21.OptionsFind.AllowFindPanel = false;
            this.gridView21.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView21.OptionsView.ShowGroupPanel = false;
            this.gridView21.ViewCaption = "BALENÍ";
            // 
            // gridColumn5
            // 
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
            // gcGI_PreviousDocument
            // 
            this.gcGI_PreviousDocument.Controls.Add(this.btGI_PreviousDocumentEdit);
            this.gcGI_PreviousDocument.Controls.Add(this.btGI_PreviousDocumentDel);
            this.gcGI_PreviousDocument.Controls.Add(this.btGI_PreviousDocumentAdd);
            this.gcGI_PreviousDocument.Controls.Add(this.gridGI_PreviousDocument);
            this.gcGI_PreviousDocument.Location = new System.Drawing.Point(250, 246);
            this.gcGI_PreviousDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_PreviousDocument.Name = "gcGI_PreviousDocument";
            this.gcGI_PreviousDocument.Size = new System.Drawing.Size(337, 88);
            this.gcGI_PreviousDocument.TabIndex = 27;
            this.gcGI_PreviousDocument.Text = "PŘEDCHOZÍ DOKLAD";
            // 
            // btGI_PreviousDocumentEdit
            // 
            this.btGI_PreviousDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_PreviousDocumentEdit.Location = new System.Drawing.Point(283, 3);
            this.btGI_PreviousDocumentEdit.Name = "btGI_PreviousDocumentEdit";
            this.btGI_PreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_PreviousDocumentEdit.TabIndex = 387;
            this.btGI_PreviousDocumentEdit.Text = "Upravit";
            // 
            // btGI_PreviousDocumentDel
            // 
            this.btGI_PreviousDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_PreviousDocumentDel.Location = new System.Drawing.Point(252, 3);
            this.btGI_PreviousDocumentDel.Name = "btGI_PreviousDocumentDel";
            this.btGI_PreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_PreviousDocumentDel.TabIndex = 386;
            this.btGI_PreviousDocumentDel.Text = "-";
            // 
            // btGI_PreviousDocumentAdd
            // 
            this.btGI_PreviousDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_PreviousDocumentAdd.Location = new System.Drawing.Point(223, 3);
            this.btGI_PreviousDocumentAdd.Name = "btGI_PreviousDocumentAdd";
            this.btGI_PreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_PreviousDocumentAdd.TabIndex = 385;
            this.btGI_PreviousDocumentAdd.Text = "+";
            // 
            // gridGI_PreviousDocument
            // 
            this.gridGI_PreviousDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_PreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_PreviousDocument.Location = new System.Drawing.Point(2, 23);
            this.gridGI_PreviousDocument.MainView = this.gvCI_PreviousDocument;
            this.gridGI_PreviousDocument.Name = "gridGI_PreviousDocument";
            this.gridGI_PreviousDocument.Size = new System.Drawing.Size(333, 63);
            this.gridGI_PreviousDocument.TabIndex = 384;
            this.gridGI_PreviousDocument.TabStop = false;
            this.gridGI_PreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_PreviousDocument});
            // 
            // gvCI_PreviousDocument
            // 
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_PreviousDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23});
            this.gvCI_PreviousDocument.GridControl = this.gridGI_PreviousDocument;
            this.gvCI_PreviousDocument.Name = "gvCI_PreviousDocument";
            this.gvCI_PreviousDocument.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_PreviousDocument.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_PreviousDocument.OptionsBehavior.Editable = false;
            this.gvCI_PreviousDocument.OptionsCustomization.AllowGroup = false;
            this.gvCI_PreviousDocument.OptionsFind.AllowFindPanel = false;
            this.gvCI_PreviousDocument.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCI_PreviousDocument.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCI_PreviousDocument.OptionsView.ShowGroupPanel = false;
            this.gvCI_PreviousDocument.ViewCaption = "PŘEDCHOZÍ DOKLAD";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Pořadové číslo";
            this.gridColumn21.FieldName = "sequenceNumber";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 137;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Druh";
            this.gridColumn22.FieldName = "type";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 79;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Referenční číslo";
            this.gridColumn23.FieldName = "referenceNumber";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 395;
            // 
            // gcGI_SupportingDocument
            // 
            this.gcGI_SupportingDocument.Controls.Add(this.btGI_SupportingDocumentEdit);
            this.gcGI_SupportingDocument.Controls.Add(this.btGI_SupportingDocumentDel);
            this.gcGI_SupportingDocument.Controls.Add(this.btGI_SupportingDocumentAdd);
            this.gcGI_SupportingDocument.Controls.Add(this.gridGI_SupportingDocument);
            this.gcGI_SupportingDocument.Location = new System.Drawing.Point(251, 339);
            this.gcGI_SupportingDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_SupportingDocument.Name = "gcGI_SupportingDocument";
            this.gcGI_SupportingDocument.Size = new System.Drawing.Size(337, 109);
            this.gcGI_SupportingDocument.TabIndex = 28;
            this.gcGI_SupportingDocument.Text = "PODKLAD";
            // 
            // btGI_SupportingDocumentEdit
            // 
            this.btGI_SupportingDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_SupportingDocumentEdit.Location = new System.Drawing.Point(283, 3);
            this.btGI_SupportingDocumentEdit.Name = "btGI_SupportingDocumentEdit";
            this.btGI_SupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_SupportingDocumentEdit.TabIndex = 391;
            this.btGI_SupportingDocumentEdit.Text = "Upravit";
            // 
            // btGI_SupportingDocumentDel
            // 
            this.btGI_SupportingDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_SupportingDocumentDel.Location = new System.Drawing.Point(253, 3);
            this.btGI_SupportingDocumentDel.Name = "btGI_SupportingDocumentDel";
            this.btGI_SupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_SupportingDocumentDel.TabIndex = 390;
            this.btGI_SupportingDocumentDel.Text = "-";
            // 
            // btGI_SupportingDocumentAdd
            // 
            this.btGI_SupportingDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_SupportingDocumentAdd.Location = new System.Drawing.Point(223, 3);
            this.btGI_SupportingDocumentAdd.Name = "btGI_SupportingDocumentAdd";
            this.btGI_SupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_SupportingDocumentAdd.TabIndex = 389;
            this.btGI_SupportingDocumentAdd.Text = "+";
            // 
            // gridGI_SupportingDocument
            // 
            this.gridGI_SupportingDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_SupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_SupportingDocument.Location = new System.Drawing.Point(2, 23);
            this.gridGI_SupportingDocument.MainView = this.gridView23;
            this.gridGI_SupportingDocument.Name = "gridGI_SupportingDocument";
            this.gridGI_SupportingDocument.Size = new System.Drawing.Size(333, 84);
            this.gridGI_SupportingDocument.TabIndex = 388;
            this.gridGI_SupportingDocument.TabStop = false;
            this.gridGI_SupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView23.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView23.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20});
            this.gridView23.GridControl = this.gridGI_SupportingDocument;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView23.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView23.OptionsBehavior.Editable = false;
            this.gridView23.OptionsCustomization.AllowGroup = false;
            this.gridView23.OptionsFind.AllowFindPanel = false;
            this.gridView23.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView23.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            this.gridView23.ViewCaption = "PODKLAD";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Pořadové číslo";
            this.gridColumn18.FieldName = "sequenceNumber";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 137;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Druh";
            this.gridColumn19.FieldName = "type";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 79;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Referenční číslo";
            this.gridColumn20.FieldName = "referenceNumber";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 395;
            // 
            // gcGI_AdditionalInformation
            // 
            this.gcGI_AdditionalInformation.Controls.Add(this.btGI_AdditionalInformationEdit);
            this.gcGI_AdditionalInformation.Controls.Add(this.btGI_AdditionalInformationDel);
            this.gcGI_AdditionalInformation.Controls.Add(this.btGI_AdditionalInformationAdd);
            this.gcGI_AdditionalInformation.Controls.Add(this.gridGI_AdditionalInformation);
            this.gcGI_AdditionalInformation.Location = new System.Drawing.Point(597, 339);
            this.gcGI_AdditionalInformation.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_AdditionalInformation.Name = "gcGI_AdditionalInformation";
            this.gcGI_AdditionalInformation.Size = new System.Drawing.Size(337, 109);
            this.gcGI_AdditionalInformation.TabIndex = 33;
            this.gcGI_AdditionalInformation.Text = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // btGI_AdditionalInformationEdit
            // 
            this.btGI_AdditionalInformationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalInformationEdit.Location = new System.Drawing.Point(284, 3);
            this.btGI_AdditionalInformationEdit.Name = "btGI_AdditionalInformationEdit";
            this.btGI_AdditionalInformationEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_AdditionalInformationEdit.TabIndex = 415;
            this.btGI_AdditionalInformationEdit.Text = "Upravit";
            // 
            // btGI_AdditionalInformationDel
            // 
            this.btGI_AdditionalInformationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalInformationDel.Location = new System.Drawing.Point(255, 3);
            this.btGI_AdditionalInformationDel.Name = "btGI_AdditionalInformationDel";
            this.btGI_AdditionalInformationDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_AdditionalInformationDel.TabIndex = 414;
            this.btGI_AdditionalInformationDel.Text = "-";
            // 
            // btGI_AdditionalInformationAdd
            // 
            this.btGI_AdditionalInformationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalInformationAdd.Location = new System.Drawing.Point(224, 3);
            this.btGI_AdditionalInformationAdd.Name = "btGI_AdditionalInformationAdd";
            this.btGI_AdditionalInformationAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_AdditionalInformationAdd.TabIndex = 413;
            this.btGI_AdditionalInformationAdd.Text = "+";
            // 
            // gridGI_AdditionalInformation
            // 
            this.gridGI_AdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_AdditionalInformation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_AdditionalInformation.Location = new System.Drawing.Point(2, 23);
            this.gridGI_AdditionalInformation.MainView = this.gridView24;
            this.gridGI_AdditionalInformation.Name = "gridGI_AdditionalInformation";
            this.gridGI_AdditionalInformation.Size = new System.Drawing.Size(333, 84);
            this.gridGI_AdditionalInformation.TabIndex = 412;
            this.gridGI_AdditionalInformation.TabStop = false;
            this.gridGI_AdditionalInformation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView24});
            // 
            // gridView24
            // 
            this.gridView24.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView24.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView24.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView24.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26});
            this.gridView24.GridControl = this.gridGI_AdditionalInformation;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView24.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView24.OptionsBehavior.Editable = false;
            this.gridView24.OptionsCustomization.AllowGroup = false;
            this.gridView24.OptionsFind.AllowFindPanel = false;
            this.gridView24.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView24.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView24.OptionsView.ShowGroupPanel = false;
            this.gridView24.ViewCaption = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Pořadové číslo";
            this.gridColumn24.FieldName = "sequenceNumber";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            this.gridColumn24.Width = 137;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Kód";
            this.gridColumn25.FieldName = "code";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 79;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Text";
            this.gridColumn26.FieldName = "text";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 395;
            // 
            // gcGI_DangerousGoods
            // 
            this.gcGI_DangerousGoods.Controls.Add(this.btGI_DangerousGoodsAdd);
            this.gcGI_DangerousGoods.Controls.Add(this.btGI_DangerousGoodsEdit);
            this.gcGI_DangerousGoods.Controls.Add(this.btGI_DangerousGoodsDel);
            this.gcGI_DangerousGoods.Controls.Add(this.gridGI_DangerousGoods);
            this.gcGI_DangerousGoods.Location = new System.Drawing.Point(937, 361);
            this.gcGI_DangerousGoods.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_DangerousGoods.Name = "gcGI_DangerousGoods";
            this.gcGI_DangerousGoods.Size = new System.Drawing.Size(333, 88);
            this.gcGI_DangerousGoods.TabIndex = 37;
            this.gcGI_DangerousGoods.Text = "NEBEZPEČNÉ ZBOŽÍ";
            // 
            // btGI_DangerousGoodsAdd
            // 
            this.btGI_DangerousGoodsAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_DangerousGoodsAdd.Location = new System.Drawing.Point(221, 1);
            this.btGI_DangerousGoodsAdd.Name = "btGI_DangerousGoodsAdd";
            this.btGI_DangerousGoodsAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_DangerousGoodsAdd.TabIndex = 393;
            this.btGI_DangerousGoodsAdd.Text = "+";
            // 
            // btGI_DangerousGoodsEdit
            // 
            this.btGI_DangerousGoodsEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_DangerousGoodsEdit.Location = new System.Drawing.Point(281, 1);
            this.btGI_DangerousGoodsEdit.Name = "btGI_DangerousGoodsEdit";
            this.btGI_DangerousGoodsEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_DangerousGoodsEdit.TabIndex = 395;
            this.btGI_DangerousGoodsEdit.Text = "Upravit";
            // 
            // btGI_DangerousGoodsDel
            // 
            this.btGI_DangerousGoodsDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_DangerousGoodsDel.Location = new System.Drawing.Point(251, 1);
            this.btGI_DangerousGoodsDel.Name = "btGI_DangerousGoodsDel";
            this.btGI_DangerousGoodsDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_DangerousGoodsDel.TabIndex = 394;
            this.btGI_DangerousGoodsDel.Text = "-";
            // 
            // gridGI_DangerousGoods
            // 
            this.gridGI_DangerousGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_DangerousGoods.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_DangerousGoods.Location = new System.Drawing.Point(2, 23);
            this.gridGI_DangerousGoods.MainView = this.gridView55;
            this.gridGI_DangerousGoods.Name = "gridGI_DangerousGoods";
            this.gridGI_DangerousGoods.Size = new System.Drawing.Size(329, 63);
            this.gridGI_DangerousGoods.TabIndex = 392;
            this.gridGI_DangerousGoods.TabStop = false;
            this.gridGI_DangerousGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView55});
            // 
            // gridView55
            // 
            this.gridView55.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView55.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView55.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView55.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17});
            this.gridView55.GridControl = this.gridGI_DangerousGoods;
            this.gridView55.Name = "gridView55";
            this.gridView55.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView55.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView55.OptionsBehavior.Editable = false;
            this.gridView55.OptionsCustomization.AllowGroup = false;
            this.gridView55.OptionsFind.AllowFindPanel = false;
            this.gridView55.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView55.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView55.OptionsView.ShowGroupPanel = false;
            this.gridView55.ViewCaption = "NEBEZPEČNÉ ZBOŽÍ";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Pořadové číslo";
            this.gridColumn16.FieldName = "sequenceNumber";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 27;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "OSN číslo";
            this.gridColumn17.FieldName = "UNNumber";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 906;
            // 
            // gcGI_AdditionalSupplyChainActor
            // 
            this.gcGI_AdditionalSupplyChainActor.Controls.Add(this.btCI_AdditionalSupplyChainActorAdd);
            this.gcGI_AdditionalSupplyChainActor.Controls.Add(this.btCI_AdditionalSupplyChainActorEdit);
            this.gcGI_AdditionalSupplyChainActor.Controls.Add(this.btCI_AdditionalSupplyChainActorDel);
            this.gcGI_AdditionalSupplyChainActor.Controls.Add(this.gridGI_AdditionalSupplyChainActor);
            this.gcGI_AdditionalSupplyChainActor.Location = new System.Drawing.Point(939, 267);
            this.gcGI_AdditionalSupplyChainActor.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_AdditionalSupplyChainActor.Name = "gcGI_AdditionalSupplyChainActor";
            this.gcGI_AdditionalSupplyChainActor.Size = new System.Drawing.Size(333, 88);
            this.gcGI_AdditionalSupplyChainActor.TabIndex = 36;
            this.gcGI_AdditionalSupplyChainActor.Text = "DALŠÍ UČASTNÍK DODAVAT. ŘETĚZCE";
            // 
            // btCI_AdditionalSupplyChainActorAdd
            // 
            this.btCI_AdditionalSupplyChainActorAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(221, 3);
            this.btCI_AdditionalSupplyChainActorAdd.Name = "btCI_AdditionalSupplyChainActorAdd";
            this.btCI_AdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorAdd.TabIndex = 419;
            this.btCI_AdditionalSupplyChainActorAdd.Text = "+";
            // 
            // btCI_AdditionalSupplyChainActorEdit
            // 
            this.btCI_AdditionalSupplyChainActorEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(281, 3);
            this.btCI_AdditionalSupplyChainActorEdit.Name = "btCI_AdditionalSupplyChainActorEdit";
            this.btCI_AdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_AdditionalSupplyChainActorEdit.TabIndex = 421;
            this.btCI_AdditionalSupplyChainActorEdit.Text = "Upravit";
            // 
            // btCI_AdditionalSupplyChainActorDel
            // 
            this.btCI_AdditionalSupplyChainActorDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalSupplyChainActorDel.Location = new System.Drawing.Point(252, 3);
            this.btCI_AdditionalSupplyChainActorDel.Name = "btCI_AdditionalSupplyChainActorDel";
            this.btCI_AdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorDel.TabIndex = 420;
            this.btCI_AdditionalSupplyChainActorDel.Text = "-";
            // 
            // gridGI_AdditionalSupplyChainActor
            // 
            this.gridGI_AdditionalSupplyChainActor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_AdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_AdditionalSupplyChainActor.Location = new System.Drawing.Point(2, 23);
            this.gridGI_AdditionalSupplyChainActor.MainView = this.gvCI_AdditionalSupplyChainActor;
            this.gridGI_AdditionalSupplyChainActor.Name = "gridGI_AdditionalSupplyChainActor";
            this.gridGI_AdditionalSupplyChainActor.Size = new System.Drawing.Size(329, 63);
            this.gridGI_AdditionalSupplyChainActor.TabIndex = 418;
            this.gridGI_AdditionalSupplyChainActor.TabStop = false;
            this.gridGI_AdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_AdditionalSupplyChainActor});
            // 
            // gvCI_AdditionalSupplyChainActor
            // 
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_AdditionalSupplyChainActor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn10,
            this.gridColumn11});
            this.gvCI_AdditionalSupplyChainActor.GridControl = this.gridGI_AdditionalSupplyChainActor;
            this.gvCI_AdditionalSupplyChainActor.Name = "gvCI_AdditionalSupplyChainActor";
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.Editable = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsCustomization.AllowGroup = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsFind.AllowFindPanel = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsView.ShowGroupPanel = false;
            this.gvCI_AdditionalSupplyChainActor.ViewCaption = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Pořadové číslo";
            this.gridColumn6.FieldName = "sequenceNumber";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 71;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Role";
            this.gridColumn10.FieldName = "role";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 87;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Identifikační číslo";
            this.gridColumn11.FieldName = "identificationNumber";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 453;
            // 
            // btnTaricKodPopis
            // 
            this.btnTaricKodPopis.Location = new System.Drawing.Point(214, 5);
            this.btnTaricKodPopis.Name = "btnTaricKodPopis";
            this.btnTaricKodPopis.Size = new System.Drawing.Size(31, 19);
            this.btnTaricKodPopis.TabIndex = 5;
            this.btnTaricKodPopis.Text = "Hist.";
            // 
            // gcGI_Consignor
            // 
            this.gcGI_Consignor.Controls.Add(this.beGI_Consignor_name);
            this.gcGI_Consignor.Controls.Add(this.gcGI_Consignor_Address_country);
            this.gcGI_Consignor.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            this.gcGI_Consignor.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            this.gcGI_Consignor.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            this.gcGI_Consignor.Controls.Add(this.lblZucastnenyOdesilatelStat);
            this.gcGI_Consignor.Controls.Add(this.lblZucastnenyOdesilatelTIN);
            this.gcGI_Consignor.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            this.gcGI_Consignor.Controls.Add(this.teGI_Consignor_Address_streetAndNumber);
            this.gcGI_Consignor.Controls.Add(this.teGI_Consignor_Address_postcode);
            this.gcGI_Consignor.Controls.Add(this.teGI_Consignor_Address_city);
            this.gcGI_Consignor.Controls.Add(this.teGI_Consignor_identificationNumber);
            this.gcGI_Consignor.Location = new System.Drawing.Point(939, 5);
            this.gcGI_Consignor.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_Consignor.Name = "gcGI_Consignor";
            this.gcGI_Consignor.Size = new System.Drawing.Size(333, 127);
            this.gcGI_Consignor.TabIndex = 34;
            this.gcGI_Consignor.Text = "ODESÍLATEL";
            // 
            // beGI_Consignor_name
            // 
            this.beGI_Consignor_name.Location = new System.Drawing.Point(96, 27);
            this.beGI_Consignor_name.Name = "beGI_Consignor_name";
            this.beGI_Consignor_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGI_Consignor_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beGI_Consignor_name.Size = new System.Drawing.Size(176, 20);
            this.beGI_Consignor_name.TabIndex = 0;
            // 
            // gcGI_Consignor_Address_country
            // 
            this.gcGI_Consignor_Address_country.DataSource = null;
            this.gcGI_Consignor_Address_country.DisplayMember = "";
            this.gcGI_Consignor_Address_country.DropDownHeight = 0;
            this.gcGI_Consignor_Address_country.DropDownWidth = 0;
            this.gcGI_Consignor_Address_country.Location = new System.Drawing.Point(232, 102);
            this.gcGI_Consignor_Address_country.Name = "gcGI_Consignor_Address_country";
            this.gcGI_Consignor_Address_country.Properties.AllowMouseWheel = false;
            this.gcGI_Consignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Consignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_Consignor_Address_country.Properties.NullText = "";
            this.gcGI_Consignor_Address_country.Properties.PopupView = this.gridView37;
            this.gcGI_Consignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
        }
    }
}
