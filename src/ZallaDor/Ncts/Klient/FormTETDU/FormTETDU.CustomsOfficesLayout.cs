/*
 * Builds part of the form's layout. It puts editors and grids into batch initialization and
 * suspends layout, then fills the first tab with group boxes, lookup editors and read-only list
 * grids.
 */
using BL;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    public partial class FormTETDU : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {

        /// <summary>
        /// The lookup editors start with a null data source and empty display and value members, so
        /// they show no choices until a list and its members are assigned.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.beHC_Consignor_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHC_Consignor_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignor_ContactPerson_eMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignor_ContactPerson_phoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignor_ContactPerson_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignor_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignor_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignor_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignor_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHC_Consignee)).BeginInit();
            this.gcHC_Consignee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beHC_Consignee_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHC_Consignee_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignee_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignee_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignee_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHC_Consignee_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumberUCR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGrossMass.Properties)).BeginInit();
            this.tabConsignmentItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCI_paragraph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_AdditionalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_AdditionalReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_SupportingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_PreviousDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCI_PreviousDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_Packaging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_AdditionalSupplyChainActor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCI_AdditionalSupplyChainActor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCI_customsClearanceMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCI_ReferenceNumberUCR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCI_DeclarationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCI_CountryOfDestination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCommodity_GoodsMeasure_grossMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCommodity_descriptionOfGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCommodity_cusCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCommodity_CommodityCode_combinedNomenclatureCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHouseConsignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHouseConsignment)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1278, 603);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.tpHouseConsignment});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcConsignment_Incident);
            this.xtraTabPage1.Controls.Add(this.gcCustomsOfficeOfDestination);
            this.xtraTabPage1.Controls.Add(this.gcCustomsOfficeOfDeparture);
            this.xtraTabPage1.Controls.Add(this.gcConsignment_DepartureTransportMeans);
            this.xtraTabPage1.Controls.Add(this.gcAdditionalInformation);
            this.xtraTabPage1.Controls.Add(this.gcAdditionalReference);
            this.xtraTabPage1.Controls.Add(this.gcTransportDocument);
            this.xtraTabPage1.Controls.Add(this.gcSupportingDocument);
            this.xtraTabPage1.Controls.Add(this.gcPreviousDocument);
            this.xtraTabPage1.Controls.Add(this.gcTransportEquipment);
            this.xtraTabPage1.Controls.Add(this.gcPlaceOfLoading);
            this.xtraTabPage1.Controls.Add(this.labelControl99);
            this.xtraTabPage1.Controls.Add(this.teMetadata_Poznamka);
            this.xtraTabPage1.Controls.Add(this.gcConsignment);
            this.xtraTabPage1.Controls.Add(this.gcTranzitOperation);
            this.xtraTabPage1.Controls.Add(this.beMetadata_IdSubjektu);
            this.xtraTabPage1.Controls.Add(this.lblIdSubjektu);
            this.xtraTabPage1.Controls.Add(this.teMetadata_Nazev);
            this.xtraTabPage1.Controls.Add(this.lblNazev);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1276, 578);
            this.xtraTabPage1.Text = "ETD Určení";
            // 
            // gcConsignment_Incident
            // 
            this.gcConsignment_Incident.Controls.Add(this.labelControl30);
            this.gcConsignment_Incident.Controls.Add(this.labelControl31);
            this.gcConsignment_Incident.Controls.Add(this.gcConsignment_Incident_code);
            this.gcConsignment_Incident.Controls.Add(this.meConsignment_Incident_text);
            this.gcConsignment_Incident.Location = new System.Drawing.Point(352, 406);
            this.gcConsignment_Incident.Name = "gcConsignment_Incident";
            this.gcConsignment_Incident.Size = new System.Drawing.Size(341, 134);
            this.gcConsignment_Incident.TabIndex = 361;
            this.gcConsignment_Incident.Text = "UDÁLOST";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(7, 51);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(22, 13);
            this.labelControl30.TabIndex = 226;
            this.labelControl30.Text = "Text";
            // 
            // labelControl31
            // 
            this.labelControl31.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl31.Location = new System.Drawing.Point(7, 29);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(58, 13);
            this.labelControl31.TabIndex = 225;
            this.labelControl31.Text = "Kód události";
            // 
            // gcConsignment_Incident_code
            // 
            this.gcConsignment_Incident_code.DataSource = null;
            this.gcConsignment_Incident_code.DisplayMember = "";
            this.gcConsignment_Incident_code.DropDownWidth = 0;
            this.gcConsignment_Incident_code.Location = new System.Drawing.Point(109, 26);
            this.gcConsignment_Incident_code.Name = "gcConsignment_Incident_code";
            this.gcConsignment_Incident_code.Properties.AllowMouseWheel = false;
            this.gcConsignment_Incident_code.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_Incident_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_Incident_code.Properties.NullText = "";
            this.gcConsignment_Incident_code.Properties.PopupView = this.gridView15;
            this.gcConsignment_Incident_code.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_Incident_code.SelectedValue = null;
            this.gcConsignment_Incident_code.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_Incident_code.TabIndex = 1;
            this.gcConsignment_Incident_code.ValueMember = "";
            // 
            // gridView15
            // 
            this.gridView15.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView15.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView15.OptionsView.ShowAutoFilterRow = true;
            this.gridView15.OptionsView.ShowGroupPanel = false;
            // 
            // meConsignment_Incident_text
            // 
            this.meConsignment_Incident_text.EditValue = "";
            this.meConsignment_Incident_text.Location = new System.Drawing.Point(6, 70);
            this.meConsignment_Incident_text.Name = "meConsignment_Incident_text";
            this.meConsignment_Incident_text.Properties.MaxLength = 100;
            this.meConsignment_Incident_text.Properties.Tag = "Metadata_Nazev";
            this.meConsignment_Incident_text.Size = new System.Drawing.Size(330, 50);
            this.meConsignment_Incident_text.TabIndex = 2;
            // 
            // gcCustomsOfficeOfDestination
            // 
            this.gcCustomsOfficeOfDestination.Controls.Add(this.labelControl25);
            this.gcCustomsOfficeOfDestination.Controls.Add(this.gcCustomsOfficeOfDestinationActual_referenceNumber);
            this.gcCustomsOfficeOfDestination.Controls.Add(this.labelControl5);
            this.gcCustomsOfficeOfDestination.Controls.Add(this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated);
            this.gcCustomsOfficeOfDestination.Controls.Add(this.labelControl11);
            this.gcCustomsOfficeOfDestination.Controls.Add(this.gcCustomsOfficeOfDestinationDeclared_referenceNumber);
            this.gcCustomsOfficeOfDestination.Location = new System.Drawing.Point(5, 343);
            this.gcCustomsOfficeOfDestination.Name = "gcCustomsOfficeOfDestination";
            this.gcCustomsOfficeOfDestination.Size = new System.Drawing.Size(339, 109);
            this.gcCustomsOfficeOfDestination.TabIndex = 360;
            this.gcCustomsOfficeOfDestination.Text = "CÚ URČENÍ";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(5, 83);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(51, 13);
            this.labelControl25.TabIndex = 359;
            this.labelControl25.Text = "SKUTEČNÝ";
            // 
            // gcCustomsOfficeOfDestinationActual_referenceNumber
            // 
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Location = new System.Drawing.Point(107, 82);
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Name = "gcCustomsOfficeOfDestinationActual_referenceNumber";
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.PopupView = this.gridView11;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.TabIndex = 358;
            this.gcCustomsOfficeOfDestinationActual_referenceNumber.ValueMember = "";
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
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(182, 13);
            this.labelControl5.TabIndex = 357;
            this.labelControl5.Text = "Datum a čas příjezdu (předpokládaný)";
            // 
            // deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated
            // 
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.EditValue = null;
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Location = new System.Drawing.Point(194, 56);
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Name = "deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated";
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.DisplayFormat.FormatString = "G";
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.Mask.EditMask = "G";
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Size = new System.Drawing.Size(139, 20);
            this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.TabIndex = 356;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 13);
            this.labelControl11.TabIndex = 355;
            this.labelControl11.Text = "DEKLAROVANÝ";
            // 
            // gcCustomsOfficeOfDestinationDeclared_referenceNumber
            // 
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Location = new System.Drawing.Point(107, 29);
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Name = "gcCustomsOfficeOfDestinationDeclared_referenceNumber";
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.PopupView = this.gridView7;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.TabIndex = 354;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.ValueMember = "";
            // 
            // gridView7
            // 
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gcCustomsOfficeOfDeparture
            // 
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.labelControl12);
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress);
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.labelControl23);
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber);
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.labelControl24);
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.teCustomsOfficeOfDeparture_ContactPerson_name);
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.labelControl10);
            this.gcCustomsOfficeOfDeparture.Controls.Add(this.gcCustomsOfficeOfDeparture_referenceNumber);
            this.gcCustomsOfficeOfDeparture.Location = new System.Drawing.Point(5, 198);
            this.gcCustomsOfficeOfDeparture.Name = "gcCustomsOfficeOfDeparture";
            this.gcCustomsOfficeOfDeparture.Size = new System.Drawing.Size(339, 139);
            this.gcCustomsOfficeOfDeparture.TabIndex = 336;
            this.gcCustomsOfficeOfDeparture.Text = "CÚ ODESLÁNÍ";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 109);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(122, 13);
            this.labelControl12.TabIndex = 359;
            this.labelControl12.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teCustomsOfficeOfDeparture_ContactPerson_eMailAddress
            // 
            this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.EditValue = "";
            this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.Location = new System.Drawing.Point(159, 106);
            this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.Name = "teCustomsOfficeOfDeparture_ContactPerson_eMailAddress";
            this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.Size = new System.Drawing.Size(154, 20);
            this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.TabIndex = 356;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(5, 84);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(132, 13);
            this.labelControl23.TabIndex = 358;
            this.labelControl23.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teCustomsOfficeOfDeparture_ContactPerson_phoneNumber
            // 
            this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.EditValue = "";
            this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.Location = new System.Drawing.Point(159, 81);
            this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.Name = "teCustomsOfficeOfDeparture_ContactPerson_phoneNumber";
            this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.Size = new System.Drawing.Size(154, 20);
            this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.TabIndex = 355;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(5, 58);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(127, 13);
            this.labelControl24.TabIndex = 357;
            this.labelControl24.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teCustomsOfficeOfDeparture_ContactPerson_name
            // 
            this.teCustomsOfficeOfDeparture_ContactPerson_name.EditValue = "";
            this.teCustomsOfficeOfDeparture_ContactPerson_name.Location = new System.Drawing.Point(159, 56);
            this.teCustomsOfficeOfDeparture_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teCustomsOfficeOfDeparture_ContactPerson_name.Name = "teCustomsOfficeOfDeparture_ContactPerson_name";
            this.teCustomsOfficeOfDeparture_ContactPerson_name.Properties.MaxLength = 17;
            this.teCustomsOfficeOfDeparture_ContactPerson_name.Size = new System.Drawing.Size(154, 20);
            this.teCustomsOfficeOfDeparture_ContactPerson_name.TabIndex = 354;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 33);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 13);
            this.labelControl10.TabIndex = 353;
            this.labelControl10.Text = "Referenční číslo";
            // 
            // gcCustomsOfficeOfDeparture_referenceNumber
            // 
            this.gcCustomsOfficeOfDeparture_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfDeparture_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfDeparture_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfDeparture_referenceNumber.Location = new System.Drawing.Point(107, 30);
            this.gcCustomsOfficeOfDeparture_referenceNumber.Name = "gcCustomsOfficeOfDeparture_referenceNumber";
            this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.PopupView = this.gridView5;
            this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCustomsOfficeOfDeparture_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfDeparture_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfDeparture_referenceNumber.TabIndex = 352;
            this.gcCustomsOfficeOfDeparture_referenceNumber.ValueMember = "";
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gcConsignment_DepartureTransportMeans
            // 
            this.gcConsignment_DepartureTransportMeans.Controls.Add(this.labelControl54);
            this.gcConsignment_DepartureTransportMeans.Controls.Add(this.gcConsignment_DepartureTransportMeans_nationality);
            this.gcConsignment_DepartureTransportMeans.Controls.Add(this.teConsignment_DepartureTransportMeans_identificationNumber);
            this.gcConsignment_DepartureTransportMeans.Controls.Add(this.labelControl56);
            this.gcConsignment_DepartureTransportMeans.Controls.Add(this.labelControl58);
            this.gcConsignment_DepartureTransportMeans.Controls.Add(this.gcConsignment_DepartureTransportMeans_typeOfIdentification);
            this.gcConsignment_DepartureTransportMeans.Location = new System.Drawing.Point(350, 182);
            this.gcConsignment_DepartureTransportMeans.Name = "gcConsignment_DepartureTransportMeans";
            this.gcConsignment_DepartureTransportMeans.Size = new System.Drawing.Size(341, 103);
            this.gcConsignment_DepartureTransportMeans.TabIndex = 335;
            this.gcConsignment_DepartureTransportMeans.Text = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU";
            // 
            // labelControl54
            // 
            this.labelControl54.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl54.Location = new System.Drawing.Point(7, 82);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(82, 13);
            this.labelControl54.TabIndex = 228;
            this.labelControl54.Text = "Státní příslušnost";
            // 
            // gcConsignment_DepartureTransportMeans_nationality
            // 
            this.gcConsignment_DepartureTransportMeans_nationality.DataSource = null;
            this.gcConsignment_DepartureTransportMeans_nationality.DisplayMember = "";
            this.gcConsignment_DepartureTransportMeans_nationality.DropDownWidth = 0;
            this.gcConsignment_DepartureTransportMeans_nationality.Location = new System.Drawing.Point(109, 78);
            this.gcConsignment_DepartureTransportMeans_nationality.Name = "gcConsignment_DepartureTransportMeans_nationality";
            this.gcConsignment_DepartureTransportMeans_nationality.Properties.AllowMouseWheel = false;
            this.gcConsignment_DepartureTransportMeans_nationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_DepartureTransportMeans_nationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_DepartureTransportMeans_nationality.Properties.NullText = "";
            this.gcConsignment_DepartureTransportMeans_nationality.Properties.PopupView = this.gridView35;
            this.gcConsignment_DepartureTransportMeans_nationality.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_DepartureTransportMeans_nationality.SelectedValue = null;
            this.gcConsignment_DepartureTransportMeans_nationality.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_DepartureTransportMeans_nationality.TabIndex = 3;
            this.gcConsignment_DepartureTransportMeans_nationality.ValueMember = "";
            // 
            // gridView35
            // 
            this.gridView35.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView35.Name = "gridView35";
            this.gridView35.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView35.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView35.OptionsView.ShowAutoFilterRow = true;
            this.gridView35.OptionsView.ShowGroupPanel = false;
            // 
            // teConsignment_DepartureTransportMeans_identificationNumber
            // 
            this.teConsignment_DepartureTransportMeans_identificationNumber.EditValue = "";
            this.teConsignment_DepartureTransportMeans_identificationNumber.Location = new System.Drawing.Point(109, 52);
            this.teConsignment_DepartureTransportMeans_identificationNumber.Name = "teConsignment_DepartureTransportMeans_identificationNumber";
            this.teConsignment_DepartureTransportMeans_identificationNumber.Properties.MaxLength = 100;
            this.teConsignment_DepartureTransportMeans_identificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_DepartureTransportMeans_identificationNumber.Size = new System.Drawing.Size(183, 20);
            this.teConsignment_DepartureTransportMeans_identificationNumber.TabIndex = 2;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(7, 55);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(81, 13);
            this.labelControl56.TabIndex = 226;
            this.labelControl56.Text = "Identifikační číslo";
            // 
            // labelControl58
            // 
            this.labelControl58.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl58.Location = new System.Drawing.Point(7, 29);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(80, 13);
            this.labelControl58.TabIndex = 225;
            this.labelControl58.Text = "Druh identifikace";
            // 
            // gcConsignment_DepartureTransportMeans_typeOfIdentification
            // 
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.DataSource = null;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.DisplayMember = "";
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.DropDownWidth = 0;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Location = new System.Drawing.Point(109, 26);
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Name = "gcConsignment_DepartureTransportMeans_typeOfIdentification";
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.AllowMouseWheel = false;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.NullText = "";
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.PopupView = this.gridView37;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.SelectedValue = null;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.TabIndex = 1;
            this.gcConsignment_DepartureTransportMeans_typeOfIdentification.ValueMember = "";
            // 
            // gridView37
            // 
            this.gridView37.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView37.Name = "gridView37";
            this.gridView37.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView37.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView37.OptionsView.ShowAutoFilterRow = true;
            this.gridView37.OptionsView.ShowGroupPanel = false;
            // 
            // gcAdditionalInformation
            // 
            this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationAdd);
            this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationEdit);
            this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationDel);
            this.gcAdditionalInformation.Controls.Add(this.gridAdditionalInformation);
            this.gcAdditionalInformation.Location = new System.Drawing.Point(697, 488);
            this.gcAdditionalInformation.Margin = new System.Windows.Forms.Padding(2);
            this.gcAdditionalInformation.Name = "gcAdditionalInformation";
            this.gcAdditionalInformation.Size = new System.Drawing.Size(333, 88);
            this.gcAdditionalInformation.TabIndex = 22;
            this.gcAdditionalInformation.Text = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // btAdditionalInformationAdd
            // 
            this.btAdditionalInformationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalInformationAdd.Location = new System.Drawing.Point(221, 2);
            this.btAdditionalInformationAdd.Name = "btAdditionalInformationAdd";
            this.btAdditionalInformationAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalInformationAdd.TabIndex = 44;
            this.btAdditionalInformationAdd.Text = "+";
            // 
            // btAdditionalInformationEdit
            // 
            this.btAdditionalInformationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalInformationEdit.Location = new System.Drawing.Point(281, 2);
            this.btAdditionalInformationEdit.Name = "btAdditionalInformationEdit";
            this.btAdditionalInformationEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalInformationEdit.TabIndex = 46;
            this.btAdditionalInformationEdit.Text = "Upravit";
            // 
            // btAdditionalInformationDel
            // 
            this.btAdditionalInformationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalInformationDel.Location = new System.Drawing.Point(250, 2);
            this.btAdditionalInformationDel.Name = "btAdditionalInformationDel";
            this.btAdditionalInformationDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalInformationDel.TabIndex = 45;
            this.btAdditionalInformationDel.Text = "-";
            // 
            // gridAdditionalInformation
            // 
            this.gridAdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalInformation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalInformation.Location = new System.Drawing.Point(2, 23);
            this.gridAdditionalInformation.MainView = this.gridView60;
            this.gridAdditionalInformation.Name = "gridAdditionalInformation";
            this.gridAdditionalInformation.Size = new System.Drawing.Size(329, 63);
            this.gridAdditionalInformation.TabIndex = 43;
            this.gridAdditionalInformation.TabStop = false;
            this.gridAdditionalInformation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView60});
            // 
            // gridView60
            // 
            this.gridView60.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView60.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView60.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView60.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77});
            this.gridView60.GridControl = this.gridAdditionalInformation;
            this.gridView60.Name = "gridView60";
            this.gridView60.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView60.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView60.OptionsBehavior.Editable = false;
            this.gridView60.OptionsCustomization.AllowGroup = false;
            this.gridView60.OptionsFind.AllowFindPanel = false;
            this.gridView60.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView60.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView60.OptionsView.ShowGroupPanel = false;
            this.gridView60.ViewCaption = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "Pořadové číslo";
            this.gridColumn75.FieldName = "sequenceNumber";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 0;
            this.gridColumn75.Width = 137;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "Kód";
            this.gridColumn76.FieldName = "code";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 1;
            this.gridColumn76.Width = 155;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "Text";
            this.gridColumn77.FieldName = "text";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 2;
            this.gridColumn77.Width = 319;
            // 
            // gcAdditionalReference
            // 
            this.gcAdditionalReference.Controls.Add(this.btAdditionalReferenceAdd);
            this.gcAdditionalReference.Controls.Add(this.btAdditionalReferenceEdit);
            this.gcAdditionalReference.Controls.Add(this.btAdditionalReferenceDel);
            this.gcAdditionalReference.Controls.Add(this.gridAdditionalReference);
            this.gcAdditionalReference.Location = new System.Drawing.Point(697, 398);
            this.gcAdditionalReference.Margin = new System.Windows.Forms.Padding(2);
            this.gcAdditionalReference.Name = "gcAdditionalReference";
            this.gcAdditionalReference.Size = new System.Drawing.Size(333, 88);
            this.gcAdditionalReference.TabIndex = 21;
            this.gcAdditionalReference.Text = "DALŠÍ DOKLAD";
            // 
            // btAdditionalReferenceAdd
            // 
            this.btAdditionalReferenceAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalReferenceAdd.Location = new System.Drawing.Point(221, 2);
            this.btAdditionalReferenceAdd.Name = "btAdditionalReferenceAdd";
            this.btAdditionalReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalReferenceAdd.TabIndex = 40;
            this.btAdditionalReferenceAdd.Text = "+";
            // 
            // btAdditionalReferenceEdit
            // 
            this.btAdditionalReferenceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalReferenceEdit.Location = new System.Drawing.Point(281, 2);
            this.btAdditionalReferenceEdit.Name = "btAdditionalReferenceEdit";
            this.btAdditionalReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalReferenceEdit.TabIndex = 42;
            this.btAdditionalReferenceEdit.Text = "Upravit";
            // 
            // btAdditionalReferenceDel
            // 
            this.btAdditionalReferenceDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalReferenceDel.Location = new System.Drawing.Point(251, 2);
            this.btAdditionalReferenceDel.Name = "btAdditionalReferenceDel";
            this.btAdditionalReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalReferenceDel.TabIndex = 41;
            this.btAdditionalReferenceDel.Text = "-";
            // 
            // gridAdditionalReference
            // 
            this.gridAdditionalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalReference.Location = new System.Drawing.Point(2, 23);
            this.gridAdditionalReference.MainView = this.gridView61;
            this.gridAdditionalReference.Name = "gridAdditionalReference";
            this.gridAdditionalReference.Size = new System.Drawing.Size(329, 63);
            this.gridAdditionalReference.TabIndex = 39;
            this.gridAdditionalReference.TabStop = false;
            this.gridAdditionalReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView61});
            // 
            // gridView61
            // 
            this.gridView61.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView61.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView61.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView61.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80});
            this.gridView61.GridControl = this.gridAdditionalReference;
            this.gridView61.Name = "gridView61";
            this.gridView61.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView61.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView61.OptionsBehavior.Editable = false;
            this.gridView61.OptionsCustomization.AllowGroup = false;
            this.gridView61.OptionsFind.AllowFindPanel = false;
            this.gridView61.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView61.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView61.OptionsView.ShowGroupPanel = false;
            this.gridView61.ViewCaption = "DALŠÍ DOKLAD";
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "Pořadové číslo";
            this.gridColumn78.FieldName = "sequenceNumber";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 0;
            this.gridColumn78.Width = 137;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "Druh";
            this.gridColumn79.FieldName = "type";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 1;
            this.gridColumn79.Width = 79;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "Referenční číslo";
            this.gridColumn80.FieldName = "referenceNumber";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 2;
            this.gridColumn80.Width = 395;
            // 
            // gcTransportDocument
            // 
            this.gcTransportDocument.Controls.Add(this.btTransportDocumentAdd);
            this.gcTransportDocument.Controls.Add(this.btTransportDocumentEdit);
            this.gcTransportDocument.Controls.Add(this.btTransportDocumentDel);
            this.gcTransportDocument.Controls.Add(this.gridTransportDocument);
            this.gcTransportDocument.Location = new System.Drawing.Point(697, 306);
            this.gcTransportDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcTransportDocument.Name = "gcTransportDocument";
            this.gcTransportDocument.Size = new System.Drawing.Size(333, 88);
            this.gcTransportDocument.TabIndex = 20;
            this.gcTransportDocument.Text = "PŘEPRAVNÍ DOKLAD";
            // 
            // btTransportDocumentAdd
            // 
            this.btTransportDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransportDocumentAdd.Location = new System.Drawing.Point(221, 2);
            this.btTransportDocumentAdd.Name = "btTransportDocumentAdd";
            this.btTransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btTransportDocumentAdd.TabIndex = 36;
            this.btTransportDocumentAdd.Text = "+";
            // 
            // btTransportDocumentEdit
            // 
            this.btTransportDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransportDocumentEdit.Location = new System.Drawing.Point(281, 2);
            this.btTransportDocumentEdit.Name = "btTransportDocumentEdit";
            this.btTransportDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btTransportDocumentEdit.TabIndex = 38;
            this.btTransportDocumentEdit.Text = "Upravit";
            // 
            // btTransportDocumentDel
            // 
            this.btTransportDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransportDocumentDel.Location = new System.Drawing.Point(252, 2);
            this.btTransportDocumentDel.Name = "btTransportDocumentDel";
            this.btTransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btTransportDocumentDel.TabIndex = 37;
            this.btTransportDocumentDel.Text = "-";
            // 
            // gridTransportDocument
            // 
            this.gridTransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransportDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportDocument.Location = new System.Drawing.Point(2, 23);
            this.gridTransportDocument.MainView = this.gridView62;
            this.gridTransportDocument.Name = "gridTransportDocument";
        }
    }
}
