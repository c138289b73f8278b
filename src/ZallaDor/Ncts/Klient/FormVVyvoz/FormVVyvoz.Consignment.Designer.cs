using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EF.DB;
using Files;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormVVyvoz;
using ZallaDor.Ncts.Klient.FormVVyvoz.Koncepty.Datastruktura;
using ZallaDor.Ncts.Klient.PomocneTridy.LogickeChovaniPoli;
using ZallaDor.Ncts.Klient.PomocneTridy.ValidaceChyba;
using ZallaDor.Ncts.Klient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.PomocneTridy.ToUpload;
using ZallaDor.Ncts.Klient.PomocneTridy.ToDownload;
using ZallaDor.Ncts.Klient.PomocneTridy.LogickeChovaniPoli.RuznaPoleFormulare;
using System.Linq.Expressions;
using ZallaDor.Ncts.Klient.FormVVyvoz.Tabulky;
using DevExpress.Utils;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// Okno pro modul VVyvoz s odpovídajícím chováním prvků.
    /// </summary>
    public partial class FormVVyvoz : XtraForm, IDocumentForm
    {
        #region Auth
        /// <summary>
        /// Lays out the authorisation, transport, consignment, warehouse and delivery-terms panels.
        /// The grids are read-only, with row adding and deleting turned off. Lookups open on
        /// double-click and ignore the mouse wheel. The container checkbox's grayed third state
        /// holds the string "Null".
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // btAuthorisationDel
            // 
            this.btAuthorisationDel.Location = new System.Drawing.Point(217, 3);
            this.btAuthorisationDel.Name = "btAuthorisationDel";
            this.btAuthorisationDel.Size = new System.Drawing.Size(29, 18);
            this.btAuthorisationDel.TabIndex = 7;
            this.btAuthorisationDel.Text = "-";
            // 
            // gridAuthorisation
            // 
            this.gridAuthorisation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAuthorisation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAuthorisation.Location = new System.Drawing.Point(2, 23);
            this.gridAuthorisation.MainView = this.gvAuthorisation;
            this.gridAuthorisation.Name = "gridAuthorisation";
            this.gridAuthorisation.Size = new System.Drawing.Size(296, 78);
            this.gridAuthorisation.TabIndex = 5;
            this.gridAuthorisation.TabStop = false;
            this.gridAuthorisation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAuthorisation});
            // 
            // gvAuthorisation
            // 
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseFont = true;
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvAuthorisation.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvAuthorisation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSequenceNumber,
            this.gcType,
            this.gcReferenceNumber});
            this.gvAuthorisation.GridControl = this.gridAuthorisation;
            this.gvAuthorisation.Name = "gvAuthorisation";
            this.gvAuthorisation.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAuthorisation.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAuthorisation.OptionsBehavior.Editable = false;
            this.gvAuthorisation.OptionsCustomization.AllowGroup = false;
            this.gvAuthorisation.OptionsFind.AllowFindPanel = false;
            this.gvAuthorisation.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvAuthorisation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAuthorisation.OptionsView.ShowGroupPanel = false;
            this.gvAuthorisation.ViewCaption = "POVOLENÍ";
            // 
            // gcSequenceNumber
            // 
            this.gcSequenceNumber.Caption = "Pořadové číslo";
            this.gcSequenceNumber.FieldName = "sequenceNumber";
            this.gcSequenceNumber.Name = "gcSequenceNumber";
            this.gcSequenceNumber.Visible = true;
            this.gcSequenceNumber.VisibleIndex = 0;
            this.gcSequenceNumber.Width = 78;
            // 
            // gcType
            // 
            this.gcType.Caption = "Druh";
            this.gcType.FieldName = "type";
            this.gcType.Name = "gcType";
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 1;
            this.gcType.Width = 124;
            // 
            // gcReferenceNumber
            // 
            this.gcReferenceNumber.Caption = "Referenční číslo";
            this.gcReferenceNumber.FieldName = "referenceNumber";
            this.gcReferenceNumber.Name = "gcReferenceNumber";
            this.gcReferenceNumber.Visible = true;
            this.gcReferenceNumber.VisibleIndex = 2;
            this.gcReferenceNumber.Width = 409;
            // 
            // gcTransportDocument
            //
            this.gcTransportDocument.Controls.Add(this.btGoodsShipment_Consignment_TransportDocumentAdd);
            this.gcTransportDocument.Controls.Add(this.btGoodsShipment_Consignment_TransportDocumentEdit);
            this.gcTransportDocument.Controls.Add(this.gridTransportDocument);
            this.gcTransportDocument.Controls.Add(this.btGoodsShipment_Consignment_TransportDocumentDel);
            this.gcTransportDocument.Location = new System.Drawing.Point(353, 474);
            this.gcTransportDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcTransportDocument.Name = "gcTransportDocument";
            this.gcTransportDocument.Size = new System.Drawing.Size(300, 92);
            this.gcTransportDocument.TabIndex = 16;
            this.gcTransportDocument.Text = "PŘEPRAVNÍ DOKLAD";
            // 
            // btGoodsShipment_Consignment_TransportDocumentAdd
            //
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Location = new System.Drawing.Point(187, 3);
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Name = "btGoodsShipment_Consignment_TransportDocumentAdd";
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportDocumentAdd.TabIndex = 17;
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Text = "+";
            // 
            // btGoodsShipment_Consignment_TransportDocumentEdit
            //
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Location = new System.Drawing.Point(247, 3);
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Name = "btGoodsShipment_Consignment_TransportDocumentEdit";
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsShipment_Consignment_TransportDocumentEdit.TabIndex = 19;
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Text = "Upravit";
            // 
            // gridTransportDocument
            //
            this.gridTransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransportDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportDocument.Location = new System.Drawing.Point(2, 23);
            this.gridTransportDocument.MainView = this.gridView62;
            this.gridTransportDocument.Name = "gridTransportDocument";
            this.gridTransportDocument.Size = new System.Drawing.Size(296, 67);
            this.gridTransportDocument.TabIndex = 16;
            this.gridTransportDocument.TabStop = false;
            this.gridTransportDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView62});
            // 
            // gridView62
            //
            this.gridView62.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView62.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView62.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView62.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn81,
                this.gridColumn82,
                this.gridColumn83});
            this.gridView62.GridControl = this.gridTransportDocument;
            this.gridView62.Name = "gridView62";
            this.gridView62.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView62.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView62.OptionsBehavior.Editable = false;
            this.gridView62.OptionsCustomization.AllowGroup = false;
            this.gridView62.OptionsFind.AllowFindPanel = false;
            this.gridView62.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView62.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView62.OptionsView.ShowGroupPanel = false;
            this.gridView62.ViewCaption = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridColumn81
            //
            this.gridColumn81.Caption = "Pořadové číslo";
            this.gridColumn81.FieldName = "sequenceNumber";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 0;
            this.gridColumn81.Width = 95;
            // 
            // gridColumn82
            //
            this.gridColumn82.Caption = "Druh";
            this.gridColumn82.FieldName = "type";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 1;
            this.gridColumn82.Width = 120;
            // 
            // gridColumn83
            //
            this.gridColumn83.Caption = "Referenční číslo";
            this.gridColumn83.FieldName = "referenceNumber";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 2;
            this.gridColumn83.Width = 396;
            // 
            // btGoodsShipment_Consignment_TransportDocumentDel
            //
            this.btGoodsShipment_Consignment_TransportDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportDocumentDel.Location = new System.Drawing.Point(217, 3);
            this.btGoodsShipment_Consignment_TransportDocumentDel.Name = "btGoodsShipment_Consignment_TransportDocumentDel";
            this.btGoodsShipment_Consignment_TransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportDocumentDel.TabIndex = 18;
            this.btGoodsShipment_Consignment_TransportDocumentDel.Text = "-";
            // 
            // gcDepartureTransportMeans
            // 
            this.gcDepartureTransportMeans.Controls.Add(this.btGoodsShipment_DepartureTransportMeansAdd);
            this.gcDepartureTransportMeans.Controls.Add(this.btGoodsShipment_DepartureTransportMeansEdit);
            this.gcDepartureTransportMeans.Controls.Add(this.btGoodsShipment_DepartureTransportMeansDel);
            this.gcDepartureTransportMeans.Controls.Add(this.gridDepartureTransportMeans);
            this.gcDepartureTransportMeans.Location = new System.Drawing.Point(353, 266);
            this.gcDepartureTransportMeans.Margin = new System.Windows.Forms.Padding(2);
            this.gcDepartureTransportMeans.Name = "gcDepartureTransportMeans";
            this.gcDepartureTransportMeans.Size = new System.Drawing.Size(300, 92);
            this.gcDepartureTransportMeans.TabIndex = 11;
            this.gcDepartureTransportMeans.Text = "DOPRAVNÍ P. PŘI ODJEZDU";
            // 
            // btGoodsShipment_DepartureTransportMeansAdd
            // 
            this.btGoodsShipment_DepartureTransportMeansAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_DepartureTransportMeansAdd.Location = new System.Drawing.Point(187, 3);
            this.btGoodsShipment_DepartureTransportMeansAdd.Name = "btGoodsShipment_DepartureTransportMeansAdd";
            this.btGoodsShipment_DepartureTransportMeansAdd.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_DepartureTransportMeansAdd.TabIndex = 12;
            this.btGoodsShipment_DepartureTransportMeansAdd.Text = "+";
            // 
            // btGoodsShipment_DepartureTransportMeansEdit
            // 
            this.btGoodsShipment_DepartureTransportMeansEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_DepartureTransportMeansEdit.Location = new System.Drawing.Point(247, 3);
            this.btGoodsShipment_DepartureTransportMeansEdit.Name = "btGoodsShipment_DepartureTransportMeansEdit";
            this.btGoodsShipment_DepartureTransportMeansEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsShipment_DepartureTransportMeansEdit.TabIndex = 14;
            this.btGoodsShipment_DepartureTransportMeansEdit.Text = "Upravit";
            // 
            // btGoodsShipment_DepartureTransportMeansDel
            // 
            this.btGoodsShipment_DepartureTransportMeansDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_DepartureTransportMeansDel.Location = new System.Drawing.Point(217, 3);
            this.btGoodsShipment_DepartureTransportMeansDel.Name = "btGoodsShipment_DepartureTransportMeansDel";
            this.btGoodsShipment_DepartureTransportMeansDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_DepartureTransportMeansDel.TabIndex = 13;
            this.btGoodsShipment_DepartureTransportMeansDel.Text = "-";
            // 
            // gridDepartureTransportMeans
            // 
            this.gridDepartureTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDepartureTransportMeans.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridDepartureTransportMeans.Location = new System.Drawing.Point(2, 23);
            this.gridDepartureTransportMeans.MainView = this.gridView52;
            this.gridDepartureTransportMeans.Name = "gridDepartureTransportMeans";
            this.gridDepartureTransportMeans.Size = new System.Drawing.Size(296, 67);
            this.gridDepartureTransportMeans.TabIndex = 11;
            this.gridDepartureTransportMeans.TabStop = false;
            this.gridDepartureTransportMeans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView52});
            // 
            // gridView52
            // 
            this.gridView52.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView52.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView52.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView52.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62});
            this.gridView52.GridControl = this.gridDepartureTransportMeans;
            this.gridView52.Name = "gridView52";
            this.gridView52.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView52.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView52.OptionsBehavior.Editable = false;
            this.gridView52.OptionsCustomization.AllowGroup = false;
            this.gridView52.OptionsFind.AllowFindPanel = false;
            this.gridView52.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView52.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView52.OptionsView.ShowGroupPanel = false;
            this.gridView52.ViewCaption = "DOPRAVNÍ P. PŘI ODJEZDU";
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "Pořadové číslo";
            this.gridColumn59.FieldName = "sequenceNumber";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 0;
            this.gridColumn59.Width = 79;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "Druh identifikace";
            this.gridColumn60.FieldName = "typeOfIdentification";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 1;
            this.gridColumn60.Width = 86;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "Identifikační číslo";
            this.gridColumn61.FieldName = "identificationNumber";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 2;
            this.gridColumn61.Width = 361;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "Státní příslušnost";
            this.gridColumn62.FieldName = "nationality";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 3;
            this.gridColumn62.Width = 85;
            // 
            // gcGoodsShipment_Consignment_ActiveBorderTransportMeans
            //
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.btActiveBorderTransportMeans_fill);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.labelControl36);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.labelControl34);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.labelControl35);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Location = new System.Drawing.Point(353, 365);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Name = "gcGoodsShipment_Consignment_ActiveBorderTransportMeans";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Size = new System.Drawing.Size(300, 103);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.TabIndex = 15;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Text = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI";
            this.btActiveBorderTransportMeans_fill.Location = new System.Drawing.Point(153, 26);
            this.btActiveBorderTransportMeans_fill.Name = "btActiveBorderTransportMeans_fill";
            this.btActiveBorderTransportMeans_fill.Size = new System.Drawing.Size(29, 20);
            this.btActiveBorderTransportMeans_fill.TabIndex = 0;
            this.btActiveBorderTransportMeans_fill.Text = "<-";
            this.labelControl36.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl36.Location = new System.Drawing.Point(8, 82);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(82, 13);
            this.labelControl36.TabIndex = 228;
            this.labelControl36.Text = "Státní příslušnost";
            // 
            // gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality
            // 
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DataSource = null;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DisplayMember = "";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Location = new System.Drawing.Point(95, 78);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Name = "gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.PopupView = this.gridView19;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.SelectedValue = null;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.TabIndex = 3;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.ValueMember = "";
            // 
            // gridView19
            // 
            this.gridView19.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView19.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView19.OptionsView.ShowAutoFilterRow = true;
            this.gridView19.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber
            // 
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.EditValue = "";
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Location = new System.Drawing.Point(95, 52);
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Name = "teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber";
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.TabIndex = 2;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(8, 55);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(81, 13);
            this.labelControl34.TabIndex = 226;
            this.labelControl34.Text = "Identifikační číslo";
            // 
            // labelControl35
            // 
            this.labelControl35.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl35.Location = new System.Drawing.Point(8, 29);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(80, 13);
            this.labelControl35.TabIndex = 225;
            this.labelControl35.Text = "Druh identifikace";
            // 
            // gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification
            // 
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DataSource = null;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DisplayMember = "";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Location = new System.Drawing.Point(95, 26);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Name = "gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.PopupView = this.gridView18;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.SelectedValue = null;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.TabIndex = 1;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.ValueMember = "";
            // 
            // gridView18
            // 
            this.gridView18.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView18.Name = "gridView18";
            this.gridView18.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView18.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView18.OptionsView.ShowAutoFilterRow = true;
            this.gridView18.OptionsView.ShowGroupPanel = false;
            // 
            // cbMetadata_AutoVystup
            // 
            this.cbMetadata_AutoVystup.Location = new System.Drawing.Point(9, 514);
            this.cbMetadata_AutoVystup.Name = "cbMetadata_AutoVystup";
            this.cbMetadata_AutoVystup.Properties.Caption = "Kopie do Výstupu";
            this.cbMetadata_AutoVystup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cbMetadata_AutoVystup.Size = new System.Drawing.Size(158, 20);
            this.cbMetadata_AutoVystup.TabIndex = 25;
            // 
            // gcGoodsShipment_Consignment
            // 
            this.gcGoodsShipment_Consignment.Controls.Add(this.teGoodsShipment_Consignment_referenceNumberUCR);
            this.gcGoodsShipment_Consignment.Controls.Add(this.labelControl60);
            this.gcGoodsShipment_Consignment.Controls.Add(this.teGoodsShipment_Consignment_grossMass);
            this.gcGoodsShipment_Consignment.Controls.Add(this.labelControl59);
            this.gcGoodsShipment_Consignment.Controls.Add(this.labelControl56);
            this.gcGoodsShipment_Consignment.Controls.Add(this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder);
            this.gcGoodsShipment_Consignment.Controls.Add(this.labelControl58);
            this.gcGoodsShipment_Consignment.Controls.Add(this.gcGoodsShipment_Consignment_inlandModeOfTransport);
            this.gcGoodsShipment_Consignment.Controls.Add(this.lcGoodsShipment_Consignment_containerIndicator_State);
            this.gcGoodsShipment_Consignment.Controls.Add(this.ceGoodsShipment_Consignment_containerIndicator);
            this.gcGoodsShipment_Consignment.Location = new System.Drawing.Point(3, 327);
            this.gcGoodsShipment_Consignment.Name = "gcGoodsShipment_Consignment";
            this.gcGoodsShipment_Consignment.Size = new System.Drawing.Size(341, 181);
            this.gcGoodsShipment_Consignment.TabIndex = 4;
            this.gcGoodsShipment_Consignment.Text = "ZÁSILKA";
            // 
            // teGoodsShipment_Consignment_referenceNumberUCR
            // 
            this.teGoodsShipment_Consignment_referenceNumberUCR.EditValue = "";
            this.teGoodsShipment_Consignment_referenceNumberUCR.Location = new System.Drawing.Point(148, 127);
            this.teGoodsShipment_Consignment_referenceNumberUCR.Name = "teGoodsShipment_Consignment_referenceNumberUCR";
            this.teGoodsShipment_Consignment_referenceNumberUCR.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_referenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_referenceNumberUCR.Size = new System.Drawing.Size(116, 20);
            this.teGoodsShipment_Consignment_referenceNumberUCR.TabIndex = 4;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(5, 134);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(99, 13);
            this.labelControl60.TabIndex = 310;
            this.labelControl60.Text = "Referenční číslo UCR";
            // 
            // teGoodsShipment_Consignment_grossMass
            // 
            this.teGoodsShipment_Consignment_grossMass.EditValue = "";
            this.teGoodsShipment_Consignment_grossMass.Location = new System.Drawing.Point(148, 101);
            this.teGoodsShipment_Consignment_grossMass.Name = "teGoodsShipment_Consignment_grossMass";
            this.teGoodsShipment_Consignment_grossMass.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teGoodsShipment_Consignment_grossMass.TabIndex = 3;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(5, 108);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(77, 13);
            this.labelControl59.TabIndex = 309;
            this.labelControl59.Text = "Hrubá hmotnost";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(5, 82);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(127, 13);
            this.labelControl56.TabIndex = 306;
            this.labelControl56.Text = "Druh dopravy na hranici\t";
            // 
            // gcGoodsShipment_Consignment_modeOfTransportAtTheBorder
            // 
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataSource = null;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DisplayMember = "";
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Location = new System.Drawing.Point(148, 75);
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Name = "gcGoodsShipment_Consignment_modeOfTransportAtTheBorder";
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.PopupView = this.gridView40;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.SelectedValue = null;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.TabIndex = 2;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.ValueMember = "";
            // 
            // gridView40
            // 
            this.gridView40.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView40.Name = "gridView40";
            this.gridView40.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView40.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView40.OptionsView.ShowAutoFilterRow = true;
            this.gridView40.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(5, 56);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(134, 13);
            this.labelControl58.TabIndex = 305;
            this.labelControl58.Text = "Druh dopravy ve vnitrozemí";
            // 
            // gcGoodsShipment_Consignment_inlandModeOfTransport
            // 
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.DataSource = null;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.DisplayMember = "";
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Location = new System.Drawing.Point(148, 49);
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Name = "gcGoodsShipment_Consignment_inlandModeOfTransport";
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties.PopupView = this.gridView41;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.SelectedValue = null;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.TabIndex = 1;
            this.gcGoodsShipment_Consignment_inlandModeOfTransport.ValueMember = "";
            // 
            // gridView41
            // 
            this.gridView41.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView41.Name = "gridView41";
            this.gridView41.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView41.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView41.OptionsView.ShowAutoFilterRow = true;
            this.gridView41.OptionsView.ShowGroupPanel = false;
            // 
            // lcGoodsShipment_Consignment_containerIndicator_State
            // 
            this.lcGoodsShipment_Consignment_containerIndicator_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lcGoodsShipment_Consignment_containerIndicator_State.Appearance.Options.UseForeColor = true;
            this.lcGoodsShipment_Consignment_containerIndicator_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lcGoodsShipment_Consignment_containerIndicator_State.Location = new System.Drawing.Point(170, 29);
            this.lcGoodsShipment_Consignment_containerIndicator_State.Name = "lcGoodsShipment_Consignment_containerIndicator_State";
            this.lcGoodsShipment_Consignment_containerIndicator_State.Size = new System.Drawing.Size(22, 13);
            this.lcGoodsShipment_Consignment_containerIndicator_State.TabIndex = 300;
            this.lcGoodsShipment_Consignment_containerIndicator_State.Text = "Stav";
            // 
            // ceGoodsShipment_Consignment_containerIndicator
            // 
            this.ceGoodsShipment_Consignment_containerIndicator.EditValue = "Null";
            this.ceGoodsShipment_Consignment_containerIndicator.Location = new System.Drawing.Point(4, 29);
            this.ceGoodsShipment_Consignment_containerIndicator.Name = "ceGoodsShipment_Consignment_containerIndicator";
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.AllowGrayed = true;
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.Caption = "Ukazatel kontejneru";
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.ValueGrayed = "Null";
            this.ceGoodsShipment_Consignment_containerIndicator.Size = new System.Drawing.Size(160, 20);
            this.ceGoodsShipment_Consignment_containerIndicator.TabIndex = 0;
            // 
            // gcGoodsShipment_Warehouse
            //
            this.gcGoodsShipment_Warehouse.Controls.Add(this.teGoodsShipment_Warehouse_identifier);
            this.gcGoodsShipment_Warehouse.Controls.Add(this.labelControl22);
            this.gcGoodsShipment_Warehouse.Controls.Add(this.labelControl18);
            this.gcGoodsShipment_Warehouse.Controls.Add(this.gcGoodsShipment_Warehouse_type);
            this.gcGoodsShipment_Warehouse.Location = new System.Drawing.Point(971, 140);
            this.gcGoodsShipment_Warehouse.Name = "gcGoodsShipment_Warehouse";
            this.gcGoodsShipment_Warehouse.Size = new System.Drawing.Size(300, 81);
            this.gcGoodsShipment_Warehouse.TabIndex = 23;
            this.gcGoodsShipment_Warehouse.Text = "SKLAD";
            // 
            // teGoodsShipment_Warehouse_identifier
            //
            this.teGoodsShipment_Warehouse_identifier.EditValue = "";
            this.teGoodsShipment_Warehouse_identifier.Location = new System.Drawing.Point(71, 54);
            this.teGoodsShipment_Warehouse_identifier.Name = "teGoodsShipment_Warehouse_identifier";
            this.teGoodsShipment_Warehouse_identifier.Properties.MaxLength = 100;
            this.teGoodsShipment_Warehouse_identifier.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Warehouse_identifier.Size = new System.Drawing.Size(207, 20);
            this.teGoodsShipment_Warehouse_identifier.TabIndex = 1;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(6, 57);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(59, 13);
            this.labelControl22.TabIndex = 355;
            this.labelControl22.Text = "Identifikátor";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(6, 32);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(23, 13);
            this.labelControl18.TabIndex = 221;
            this.labelControl18.Text = "Druh";
            // 
            // gcGoodsShipment_Warehouse_type
            // 
            this.gcGoodsShipment_Warehouse_type.DataSource = null;
            this.gcGoodsShipment_Warehouse_type.DisplayMember = "";
            this.gcGoodsShipment_Warehouse_type.DropDownHeight = 0;
            this.gcGoodsShipment_Warehouse_type.DropDownWidth = 0;
            this.gcGoodsShipment_Warehouse_type.Location = new System.Drawing.Point(71, 29);
            this.gcGoodsShipment_Warehouse_type.Name = "gcGoodsShipment_Warehouse_type";
            this.gcGoodsShipment_Warehouse_type.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Warehouse_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Warehouse_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Warehouse_type.Properties.NullText = "";
            this.gcGoodsShipment_Warehouse_type.Properties.PopupView = this.gridView14;
            this.gcGoodsShipment_Warehouse_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Warehouse_type.SelectedValue = null;
            this.gcGoodsShipment_Warehouse_type.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Warehouse_type.TabIndex = 0;
            this.gcGoodsShipment_Warehouse_type.ValueMember = "";
            // 
            // gridView14
            // 
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowAutoFilterRow = true;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gcGoodsShipment_DeliveryTerms
            //
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.teGoodsShipment_DeliveryTerms_text);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl16);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl15);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.gcGoodsShipment_DeliveryTerms_country);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.teGoodsShipment_DeliveryTerms_location);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl14);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl13);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.gcGoodsShipment_DeliveryTerms_UNLocode);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl21);
            this.gcGoodsShipment_DeliveryTerms.Controls.Add(this.gcGoodsShipment_DeliveryTerms_incotermCode);
            this.gcGoodsShipment_DeliveryTerms.Location = new System.Drawing.Point(353, 32);
            this.gcGoodsShipment_DeliveryTerms.Name = "gcGoodsShipment_DeliveryTerms";
            this.gcGoodsShipment_DeliveryTerms.Size = new System.Drawing.Size(300, 137);
            this.gcGoodsShipment_DeliveryTerms.TabIndex = 9;
            this.gcGoodsShipment_DeliveryTerms.Text = "DODACÍ PODMÍNKY";
            // 
            // teGoodsShipment_DeliveryTerms_text
            // 
            this.teGoodsShipment_DeliveryTerms_text.EditValue = "";
            this.teGoodsShipment_DeliveryTerms_text.Location = new System.Drawing.Point(62, 106);
            this.teGoodsShipment_DeliveryTerms_text.Name = "teGoodsShipment_DeliveryTerms_text";
            this.teGoodsShipment_DeliveryTerms_text.Properties.MaxLength = 100;
            this.teGoodsShipment_DeliveryTerms_text.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_DeliveryTerms_text.Size = new System.Drawing.Size(217, 20);
            this.teGoodsShipment_DeliveryTerms_text.TabIndex = 4;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(7, 109);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(22, 13);
            this.labelControl16.TabIndex = 353;
            this.labelControl16.Text = "Text";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(199, 84);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(26, 13);
            this.labelControl15.TabIndex = 351;
            this.labelControl15.Text = "Země";
            // 
            // gcGoodsShipment_DeliveryTerms_country
            // 
            this.gcGoodsShipment_DeliveryTerms_country.DataSource = null;
            this.gcGoodsShipment_DeliveryTerms_country.DisplayMember = "";
            this.gcGoodsShipment_DeliveryTerms_country.DropDownHeight = 0;
            this.gcGoodsShipment_DeliveryTerms_country.DropDownWidth = 0;
            this.gcGoodsShipment_DeliveryTerms_country.Location = new System.Drawing.Point(233, 81);
            this.gcGoodsShipment_DeliveryTerms_country.Name = "gcGoodsShipment_DeliveryTerms_country";
            this.gcGoodsShipment_DeliveryTerms_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_DeliveryTerms_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_DeliveryTerms_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_DeliveryTerms_country.Properties.NullText = "";
            this.gcGoodsShipment_DeliveryTerms_country.Properties.PopupView = this.gridView11;
            this.gcGoodsShipment_DeliveryTerms_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_DeliveryTerms_country.SelectedValue = null;
            this.gcGoodsShipment_DeliveryTerms_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_DeliveryTerms_country.TabIndex = 3;
            this.gcGoodsShipment_DeliveryTerms_country.ValueMember = "";
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowAutoFilterRow = true;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_DeliveryTerms_location
            // 
            this.teGoodsShipment_DeliveryTerms_location.EditValue = "";
            this.teGoodsShipment_DeliveryTerms_location.Location = new System.Drawing.Point(61, 81);
            this.teGoodsShipment_DeliveryTerms_location.Name = "teGoodsShipment_DeliveryTerms_location";
            this.teGoodsShipment_DeliveryTerms_location.Properties.MaxLength = 100;
            this.teGoodsShipment_DeliveryTerms_location.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_DeliveryTerms_location.Size = new System.Drawing.Size(121, 20);
            this.teGoodsShipment_DeliveryTerms_location.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(6, 84);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(41, 13);
            this.labelControl14.TabIndex = 349;
            this.labelControl14.Text = "Umístění";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(6, 58);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(80, 13);
            this.labelControl13.TabIndex = 223;
            this.labelControl13.Text = "Kód UN/LOCODE";
            // 
            // gcGoodsShipment_DeliveryTerms_UNLocode
            // 
            this.gcGoodsShipment_DeliveryTerms_UNLocode.DataSource = null;
            this.gcGoodsShipment_DeliveryTerms_UNLocode.DisplayMember = "";
            this.gcGoodsShipment_DeliveryTerms_UNLocode.DropDownHeight = 0;
            this.gcGoodsShipment_DeliveryTerms_UNLocode.DropDownWidth = 0;
            this.gcGoodsShipment_DeliveryTerms_UNLocode.Location = new System.Drawing.Point(105, 55);
            this.gcGoodsShipment_DeliveryTerms_UNLocode.Name = "gcGoodsShipment_DeliveryTerms_UNLocode";
            this.gcGoodsShipment_DeliveryTerms_UNLocode.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_DeliveryTerms_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_DeliveryTerms_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_DeliveryTerms_UNLocode.Properties.NullText = "";
        }
        #endregion
    }
}
