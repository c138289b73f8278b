namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormVVyvoz
    {
        #region Kód vygenerovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro správnou funkci návrháře - neupravujte
        /// její obsah v editoru kódu.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.BeginInit();
            this.gridView49.BeginInit();
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.BeginInit();
            this.gridView48.BeginInit();
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.BeginInit();
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.BeginInit();
            this.gridView47.BeginInit();
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.BeginInit();
            this.gridView46.BeginInit();
            this.gcGoodsShipment_Consignment_Consignee.BeginInit();
            this.gcGoodsShipment_Consignment_Consignee.SuspendLayout();
            this.beGoodsShipment_Consignment_Consignee_name.Properties.BeginInit();
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.BeginInit();
            this.gridView16.BeginInit();
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Properties.BeginInit();
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.Properties.BeginInit();
            this.teGoodsShipment_Consignment_Consignee_Address_city.Properties.BeginInit();
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Properties.BeginInit();
            this.gcGoodsShipment_Consignment_Consignor.BeginInit();
            this.gcGoodsShipment_Consignment_Consignor.SuspendLayout();
            this.beGoodsShipment_Consignment_Consignor_name.Properties.BeginInit();
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.BeginInit();
            this.gridView17.BeginInit();
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Properties.BeginInit();
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.Properties.BeginInit();
            this.teGoodsShipment_Consignment_Consignor_Address_city.Properties.BeginInit();
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Properties.BeginInit();
            this.gcGoodsShipment_Consignment_Carrier.BeginInit();
            this.gcGoodsShipment_Consignment_Carrier.SuspendLayout();
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.Properties.BeginInit();
            this.gcCustomOffices.BeginInit();
            this.gcCustomOffices.SuspendLayout();
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.BeginInit();
            this.gridView56.BeginInit();
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.BeginInit();
            this.gridView4.BeginInit();
            this.gcCustomsOfficeOfExport_referenceNumber.Properties.BeginInit();
            this.gridView7.BeginInit();
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.BeginInit();
            this.gridView5.BeginInit();
            this.gcRepresentative.BeginInit();
            this.gcRepresentative.SuspendLayout();
            this.beRepresentative_identificationNumber.Properties.BeginInit();
            this.gcRepresentative_status.Properties.BeginInit();
            this.gridView36.BeginInit();
            this.teRepresentative_ContactPerson_eMailAddress.Properties.BeginInit();
            this.teRepresentative_ContactPerson_phoneNumber.Properties.BeginInit();
            this.teRepresentative_ContactPerson_name.Properties.BeginInit();
            this.gcDeclarant.BeginInit();
            this.gcDeclarant.SuspendLayout();
            this.beDeclarant_name.Properties.BeginInit();
            this.gcDeclarant_Address_country.Properties.BeginInit();
            this.gridView42.BeginInit();
            this.teDeclarant_ContactPerson_eMailAddress.Properties.BeginInit();
            this.teDeclarant_ContactPerson_phoneNumber.Properties.BeginInit();
            this.teDeclarant_ContactPerson_name.Properties.BeginInit();
            this.teDeclarant_Address_streetAndNumber.Properties.BeginInit();
            this.teDeclarant_Address_postcode.Properties.BeginInit();
            this.teDeclarant_Address_city.Properties.BeginInit();
            this.teDeclarant_identificationNumber.Properties.BeginInit();
            this.gcExporter.BeginInit();
            this.gcExporter.SuspendLayout();
            this.beExporter_name.Properties.BeginInit();
            this.gcExporter_Address_country.Properties.BeginInit();
            this.gridView43.BeginInit();
            this.teExporter_Address_streetAndNumber.Properties.BeginInit();
            this.teExporter_Address_postcode.Properties.BeginInit();
            this.teExporter_Address_city.Properties.BeginInit();
            this.teExporter_identificationNumber.Properties.BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.gcGoodsItem.BeginInit();
            this.gcGoodsItem.SuspendLayout();
            this.gridGoodsItem.BeginInit();
            this.gvGoodsItem.BeginInit();
            this.pcGoodItem.BeginInit();
            this.pcGoodItem.SuspendLayout();
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Properties.BeginInit();
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.BeginInit();
            this.gridView64.BeginInit();
            this.panelCena.BeginInit();
            this.panelCena.SuspendLayout();
            this.teMetadata_Dopravne.Properties.BeginInit();
            this.teMetadata_Cena.Properties.BeginInit();
            this.teMetadata_CenaCizi.Properties.BeginInit();
            this.gcGI_AdditionalProcedure.BeginInit();
            this.gcGI_AdditionalProcedure.SuspendLayout();
            this.gridGI_AdditionalProcedure.BeginInit();
            this.gridView35.BeginInit();
            this.gcGoodsItem_NationalAdditionalCode.BeginInit();
            this.gcGoodsItem_NationalAdditionalCode.SuspendLayout();
            this.gridGI_NationalAdditionalCode.BeginInit();
            this.gridView54.BeginInit();
            this.gcGoodsItem_TARICAdditionalCode.BeginInit();
            this.gcGoodsItem_TARICAdditionalCode.SuspendLayout();
            this.gridGI_TARICAdditionalCode.BeginInit();
            this.gridView39.BeginInit();
            this.gcGI_AdditionalReference.BeginInit();
            this.gcGI_AdditionalReference.SuspendLayout();
            this.gridGI_AdditionalReference.BeginInit();
            this.gridView25.BeginInit();
            this.gcCI_TransportDocument.BeginInit();
            this.gcCI_TransportDocument.SuspendLayout();
            this.gridCI_TransportDocument.BeginInit();
            this.gridView27.BeginInit();
            this.gcGI_Packaging.BeginInit();
            this.gcGI_Packaging.SuspendLayout();
            this.gridGI_Packaging.BeginInit();
            this.gridView21.BeginInit();
            this.gcGI_PreviousDocument.BeginInit();
            this.gcGI_PreviousDocument.SuspendLayout();
            this.gridGI_PreviousDocument.BeginInit();
            this.gvCI_PreviousDocument.BeginInit();
            this.gcGI_SupportingDocument.BeginInit();
            this.gcGI_SupportingDocument.SuspendLayout();
            this.gridGI_SupportingDocument.BeginInit();
            this.gridView23.BeginInit();
            this.gcGI_AdditionalInformation.BeginInit();
            this.gcGI_AdditionalInformation.SuspendLayout();
            this.gridGI_AdditionalInformation.BeginInit();
            this.gridView24.BeginInit();
            this.gcGI_DangerousGoods.BeginInit();
            this.gcGI_DangerousGoods.SuspendLayout();
            this.gridGI_DangerousGoods.BeginInit();
            this.gridView55.BeginInit();
            this.gcGI_AdditionalSupplyChainActor.BeginInit();
            this.gcGI_AdditionalSupplyChainActor.SuspendLayout();
            this.gridGI_AdditionalSupplyChainActor.BeginInit();
            this.gvCI_AdditionalSupplyChainActor.BeginInit();
            this.gcGI_Consignor.BeginInit();
            this.gcGI_Consignor.SuspendLayout();
            this.beGI_Consignor_name.Properties.BeginInit();
            this.gcGI_Consignor_Address_country.Properties.BeginInit();
            this.gridView37.BeginInit();
            this.teGI_Consignor_Address_streetAndNumber.Properties.BeginInit();
            this.teGI_Consignor_Address_postcode.Properties.BeginInit();
            this.teGI_Consignor_Address_city.Properties.BeginInit();
            this.teGI_Consignor_identificationNumber.Properties.BeginInit();
            this.gcGI_Consignee.BeginInit();
            this.gcGI_Consignee.SuspendLayout();
            this.beGI_Consignee_name.Properties.BeginInit();
            this.gcGI_Consignee_Address_country.Properties.BeginInit();
            this.gridView38.BeginInit();
            this.teGI_Consignee_Address_streetAndNumber.Properties.BeginInit();
            this.teGI_Consignee_Address_postcode.Properties.BeginInit();
            this.teGI_Consignee_Address_city.Properties.BeginInit();
            this.teGI_Consignee_identificationNumber.Properties.BeginInit();
            this.gcGI_Procedure_requestedProcedure.Properties.BeginInit();
            this.gridView34.BeginInit();
            this.gcGI_countryOfDestination.Properties.BeginInit();
            this.gridView31.BeginInit();
            this.gcGI_countryOfExport.Properties.BeginInit();
            this.gridView32.BeginInit();
            this.gcGI_natureOfTransaction.Properties.BeginInit();
            this.gridView30.BeginInit();
            this.teGI_statisticalValue.Properties.BeginInit();
            this.gcGI_Procedure_previousProcedure.Properties.BeginInit();
            this.gridView22.BeginInit();
            this.teGI_referenceNumberUCR.Properties.BeginInit();
            this.gcGI_Origin_countryOfOrigin.Properties.BeginInit();
            this.gridView26.BeginInit();
            this.gcGI_TransportCharges_methodOfPayment.Properties.BeginInit();
            this.gridView28.BeginInit();
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Properties.BeginInit();
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.BeginInit();
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.BeginInit();
            this.meGI_Commodity_descriptionOfGoods.Properties.BeginInit();
            this.gcGI_Commodity_cusCode.Properties.BeginInit();
            this.gridView29.BeginInit();
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.gcCountryOfRoutingOfConsignment.BeginInit();
            this.gcCountryOfRoutingOfConsignment.SuspendLayout();
            this.gridCountryOfRoutingOfConsignment.BeginInit();
            this.gridView53.BeginInit();
            this.gcAdditionalSupplyChainActor.BeginInit();
            this.gcAdditionalSupplyChainActor.SuspendLayout();
            this.gridAdditionalSupplyChainActor.BeginInit();
            this.gridView44.BeginInit();
            this.gcAdHocSimplifiedAuthorisation.BeginInit();
            this.gcAdHocSimplifiedAuthorisation.SuspendLayout();
            this.gcCustomsOfficeOfSupervision.BeginInit();
            this.gcCustomsOfficeOfSupervision.SuspendLayout();
            this.gridCustomsOfficeOfSupervision.BeginInit();
            this.gridView15.BeginInit();
            this.gcEnhancedOrProcessedGoods.BeginInit();
            this.gcEnhancedOrProcessedGoods.SuspendLayout();
            this.gridEnhancedOrProcessedGoods.BeginInit();
            this.gridView33.BeginInit();
            this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.Properties.BeginInit();
            this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.Properties.BeginInit();
            this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.Properties.BeginInit();
            this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.Properties.BeginInit();
            this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Properties.BeginInit();
            this.gcExportOperationOTHERS.BeginInit();
            this.gcExportOperationOTHERS.SuspendLayout();
            this.ceExportOperation_fallbackProcedure.Properties.BeginInit();
            this.deExportOperation_releaseDate.Properties.CalendarTimeProperties.BeginInit();
            this.deExportOperation_releaseDate.Properties.BeginInit();
            this.teExportOperation_MRN.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1278, 610);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcTransportEquipment);
            this.xtraTabPage1.Controls.Add(this.gcAdditionalInformation);
            this.xtraTabPage1.Controls.Add(this.gcAdditionalReference);
            this.xtraTabPage1.Controls.Add(this.gcSupportingDocument);
            this.xtraTabPage1.Controls.Add(this.gcPreviousDocument);
            this.xtraTabPage1.Controls.Add(this.gcAuthorisation);
            this.xtraTabPage1.Controls.Add(this.gcTransportDocument);
            this.xtraTabPage1.Controls.Add(this.gcDepartureTransportMeans);
            this.xtraTabPage1.Controls.Add(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans);
            this.xtraTabPage1.Controls.Add(this.cbMetadata_AutoVystup);
            this.xtraTabPage1.Controls.Add(this.gcGoodsShipment_Consignment);
            this.xtraTabPage1.Controls.Add(this.gcGoodsShipment_Warehouse);
            this.xtraTabPage1.Controls.Add(this.gcGoodsShipment_DeliveryTerms);
            this.xtraTabPage1.Controls.Add(this.gcGoodsShipment);
            this.xtraTabPage1.Controls.Add(this.gcExportOperation);
            this.xtraTabPage1.Controls.Add(this.labelControl99);
            this.xtraTabPage1.Controls.Add(this.teMetadata_Poznamka);
            this.xtraTabPage1.Controls.Add(this.beMetadata_IdSubjektu);
            this.xtraTabPage1.Controls.Add(this.lblIdSubjektu);
            this.xtraTabPage1.Controls.Add(this.teMetadata_Nazev);
            this.xtraTabPage1.Controls.Add(this.lblNazev);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1276, 585);
            this.xtraTabPage1.Text = "Vývoz";
            // 
            // gcTransportEquipment
            // 
            this.gcTransportEquipment.Controls.Add(this.btGoodsShipment_Consignment_TransportEquipmentAdd);
            this.gcTransportEquipment.Controls.Add(this.btGoodsShipment_Consignment_TransportEquipmentEdit);
            this.gcTransportEquipment.Controls.Add(this.btGoodsShipment_Consignment_TransportEquipmentDel);
            this.gcTransportEquipment.Controls.Add(this.gridTransportEquipment);
            this.gcTransportEquipment.Location = new System.Drawing.Point(969, 32);
            this.gcTransportEquipment.Margin = new System.Windows.Forms.Padding(2);
            this.gcTransportEquipment.Name = "gcTransportEquipment";
            this.gcTransportEquipment.Size = new System.Drawing.Size(300, 103);
            this.gcTransportEquipment.TabIndex = 22;
            this.gcTransportEquipment.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
            // 
            // btGoodsShipment_Consignment_TransportEquipmentAdd
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Location = new System.Drawing.Point(187, 3);
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Name = "btGoodsShipment_Consignment_TransportEquipmentAdd";
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Size = new System.Drawing.Size(31, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.TabIndex = 37;
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Text = "+";
            // 
            // btGoodsShipment_Consignment_TransportEquipmentEdit
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Location = new System.Drawing.Point(247, 3);
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Name = "btGoodsShipment_Consignment_TransportEquipmentEdit";
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.TabIndex = 39;
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Text = "Upravit";
            // 
            // btGoodsShipment_Consignment_TransportEquipmentDel
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Location = new System.Drawing.Point(217, 3);
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Name = "btGoodsShipment_Consignment_TransportEquipmentDel";
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentDel.TabIndex = 38;
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Text = "-";
            // 
            // gridTransportEquipment
            // 
            this.gridTransportEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransportEquipment.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportEquipment.Location = new System.Drawing.Point(2, 23);
            this.gridTransportEquipment.MainView = this.gridView45;
            this.gridTransportEquipment.Name = "gridTransportEquipment";
            this.gridTransportEquipment.Size = new System.Drawing.Size(296, 78);
            this.gridTransportEquipment.TabIndex = 36;
            this.gridTransportEquipment.TabStop = false;
            this.gridTransportEquipment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView45});
            // 
            // gridView45
            // 
            this.gridView45.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView45.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView45.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView45.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58});
            this.gridView45.GridControl = this.gridTransportEquipment;
            this.gridView45.Name = "gridView45";
            this.gridView45.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView45.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView45.OptionsBehavior.Editable = false;
            this.gridView45.OptionsCustomization.AllowGroup = false;
            this.gridView45.OptionsDetail.EnableMasterViewMode = false;
            this.gridView45.OptionsFind.AllowFindPanel = false;
            this.gridView45.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView45.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView45.OptionsView.ShowGroupPanel = false;
            this.gridView45.ViewCaption = "PŘEPRAVNÍ ZAŘÍZENÍ";
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "Pořadové číslo";
            this.gridColumn56.FieldName = "sequenceNumber";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 0;
            this.gridColumn56.Width = 92;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "Identifikační číslo kontejneru";
            this.gridColumn57.FieldName = "containerIdentificationNumber";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 1;
            this.gridColumn57.Width = 428;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "Počet závěr";
            this.gridColumn58.FieldName = "numberOfSeals";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 2;
            this.gridColumn58.Width = 91;
            // 
            // gcAdditionalInformation
            // 
            this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationAdd);
            this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationEdit);
            this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationDel);
            this.gcAdditionalInformation.Controls.Add(this.gridAdditionalInformation);
            this.gcAdditionalInformation.Location = new System.Drawing.Point(662, 463);
            this.gcAdditionalInformation.Margin = new System.Windows.Forms.Padding(2);
            this.gcAdditionalInformation.Name = "gcAdditionalInformation";
            this.gcAdditionalInformation.Size = new System.Drawing.Size(300, 103);
            this.gcAdditionalInformation.TabIndex = 21;
            this.gcAdditionalInformation.Text = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // btAdditionalInformationAdd
            // 
            this.btAdditionalInformationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalInformationAdd.Location = new System.Drawing.Point(189, 2);
            this.btAdditionalInformationAdd.Name = "btAdditionalInformationAdd";
            this.btAdditionalInformationAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalInformationAdd.TabIndex = 33;
            this.btAdditionalInformationAdd.Text = "+";
            // 
            // btAdditionalInformationEdit
            // 
            this.btAdditionalInformationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalInformationEdit.Location = new System.Drawing.Point(249, 2);
            this.btAdditionalInformationEdit.Name = "btAdditionalInformationEdit";
            this.btAdditionalInformationEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalInformationEdit.TabIndex = 35;
            this.btAdditionalInformationEdit.Text = "Upravit";
            // 
            // btAdditionalInformationDel
            // 
            this.btAdditionalInformationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalInformationDel.Location = new System.Drawing.Point(219, 2);
            this.btAdditionalInformationDel.Name = "btAdditionalInformationDel";
            this.btAdditionalInformationDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalInformationDel.TabIndex = 34;
            this.btAdditionalInformationDel.Text = "-";
            // 
            // gridAdditionalInformation
            // 
            this.gridAdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalInformation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalInformation.Location = new System.Drawing.Point(2, 23);
            this.gridAdditionalInformation.MainView = this.gridView60;
            this.gridAdditionalInformation.Name = "gridAdditionalInformation";
            this.gridAdditionalInformation.Size = new System.Drawing.Size(296, 78);
            this.gridAdditionalInformation.TabIndex = 32;
            this.gridAdditionalInformation.TabStop = false;
            this.gridAdditionalInformation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView60});
            // 
            // gridView60
            // 
            this.gridView60.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView60.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView60.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView60.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77});
            this.gridView60.GridControl = this.gridAdditionalInformation;
            this.gridView60.Name = "gridView60";
            this.gridView60.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView60.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            this.gcAdditionalReference.Location = new System.Drawing.Point(660, 356);
            this.gcAdditionalReference.Margin = new System.Windows.Forms.Padding(2);
            this.gcAdditionalReference.Name = "gcAdditionalReference";
            this.gcAdditionalReference.Size = new System.Drawing.Size(300, 103);
            this.gcAdditionalReference.TabIndex = 20;
            this.gcAdditionalReference.Text = "DALŠÍ DOKLAD";
            // 
            // btAdditionalReferenceAdd
            // 
            this.btAdditionalReferenceAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalReferenceAdd.Location = new System.Drawing.Point(188, 1);
            this.btAdditionalReferenceAdd.Name = "btAdditionalReferenceAdd";
            this.btAdditionalReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalReferenceAdd.TabIndex = 29;
            this.btAdditionalReferenceAdd.Text = "+";
            // 
            // btAdditionalReferenceEdit
            // 
            this.btAdditionalReferenceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalReferenceEdit.Location = new System.Drawing.Point(248, 1);
            this.btAdditionalReferenceEdit.Name = "btAdditionalReferenceEdit";
            this.btAdditionalReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalReferenceEdit.TabIndex = 31;
            this.btAdditionalReferenceEdit.Text = "Upravit";
            // 
            // btAdditionalReferenceDel
            // 
            this.btAdditionalReferenceDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalReferenceDel.Location = new System.Drawing.Point(219, 1);
            this.btAdditionalReferenceDel.Name = "btAdditionalReferenceDel";
            this.btAdditionalReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalReferenceDel.TabIndex = 30;
            this.btAdditionalReferenceDel.Text = "-";
            // 
            // gridAdditionalReference
            // 
            this.gridAdditionalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalReference.Location = new System.Drawing.Point(2, 23);
            this.gridAdditionalReference.MainView = this.gridView61;
            this.gridAdditionalReference.Name = "gridAdditionalReference";
            this.gridAdditionalReference.Size = new System.Drawing.Size(296, 78);
            this.gridAdditionalReference.TabIndex = 28;
            this.gridAdditionalReference.TabStop = false;
            this.gridAdditionalReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView61});
            // 
            // gridView61
            // 
            this.gridView61.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView61.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView61.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView61.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80});
            this.gridView61.GridControl = this.gridAdditionalReference;
            this.gridView61.Name = "gridView61";
            this.gridView61.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView61.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            // gcSupportingDocument
            // 
            this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentAdd);
            this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentEdit);
            this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentDel);
            this.gcSupportingDocument.Controls.Add(this.gridSupportingDocument);
            this.gcSupportingDocument.Location = new System.Drawing.Point(662, 248);
            this.gcSupportingDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcSupportingDocument.Name = "gcSupportingDocument";
            this.gcSupportingDocument.Size = new System.Drawing.Size(300, 103);
            this.gcSupportingDocument.TabIndex = 19;
            this.gcSupportingDocument.Text = "PODKLAD";
            // 
            // btSupportingDocumentAdd
            // 
            this.btSupportingDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSupportingDocumentAdd.Location = new System.Drawing.Point(188, 2);
            this.btSupportingDocumentAdd.Name = "btSupportingDocumentAdd";
            this.btSupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btSupportingDocumentAdd.TabIndex = 25;
            this.btSupportingDocumentAdd.Text = "+";
            // 
            // btSupportingDocumentEdit
            // 
            this.btSupportingDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSupportingDocumentEdit.Location = new System.Drawing.Point(248, 2);
            this.btSupportingDocumentEdit.Name = "btSupportingDocumentEdit";
            this.btSupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btSupportingDocumentEdit.TabIndex = 27;
            this.btSupportingDocumentEdit.Text = "Upravit";
            // 
            // btSupportingDocumentDel
            // 
            this.btSupportingDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSupportingDocumentDel.Location = new System.Drawing.Point(218, 2);
            this.btSupportingDocumentDel.Name = "btSupportingDocumentDel";
            this.btSupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btSupportingDocumentDel.TabIndex = 26;
            this.btSupportingDocumentDel.Text = "-";
            // 
            // gridSupportingDocument
            // 
            this.gridSupportingDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridSupportingDocument.Location = new System.Drawing.Point(2, 23);
            this.gridSupportingDocument.MainView = this.gridView58;
            this.gridSupportingDocument.Name = "gridSupportingDocument";
            this.gridSupportingDocument.Size = new System.Drawing.Size(296, 78);
            this.gridSupportingDocument.TabIndex = 24;
            this.gridSupportingDocument.TabStop = false;
            this.gridSupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView58});
            // 
            // gridView58
            // 
            this.gridView58.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView58.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView58.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView58.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71});
            this.gridView58.GridControl = this.gridSupportingDocument;
            this.gridView58.Name = "gridView58";
            this.gridView58.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView58.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView58.OptionsBehavior.Editable = false;
            this.gridView58.OptionsCustomization.AllowGroup = false;
            this.gridView58.OptionsFind.AllowFindPanel = false;
            this.gridView58.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView58.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView58.OptionsView.ShowGroupPanel = false;
            this.gridView58.ViewCaption = "PODKLAD";
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "Pořadové číslo";
            this.gridColumn69.FieldName = "sequenceNumber";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            this.gridColumn69.Width = 137;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "Druh";
            this.gridColumn70.FieldName = "type";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 1;
            this.gridColumn70.Width = 79;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "Referenční číslo";
            this.gridColumn71.FieldName = "referenceNumber";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 2;
            this.gridColumn71.Width = 395;
            // 
            // gcPreviousDocument
            // 
            this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentAdd);
            this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentEdit);
            this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentDel);
            this.gcPreviousDocument.Controls.Add(this.gridPreviousDocument);
            this.gcPreviousDocument.Location = new System.Drawing.Point(661, 140);
            this.gcPreviousDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcPreviousDocument.Name = "gcPreviousDocument";
            this.gcPreviousDocument.Size = new System.Drawing.Size(300, 103);
            this.gcPreviousDocument.TabIndex = 18;
            this.gcPreviousDocument.Text = "PŘEDCHOZÍ DOKLAD";
            // 
            // btPreviousDocumentAdd
            // 
            this.btPreviousDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPreviousDocumentAdd.Location = new System.Drawing.Point(187, 2);
            this.btPreviousDocumentAdd.Name = "btPreviousDocumentAdd";
            this.btPreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btPreviousDocumentAdd.TabIndex = 21;
            this.btPreviousDocumentAdd.Text = "+";
            // 
            // btPreviousDocumentEdit
            // 
            this.btPreviousDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPreviousDocumentEdit.Location = new System.Drawing.Point(247, 2);
            this.btPreviousDocumentEdit.Name = "btPreviousDocumentEdit";
            this.btPreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btPreviousDocumentEdit.TabIndex = 23;
            this.btPreviousDocumentEdit.Text = "Upravit";
            // 
            // btPreviousDocumentDel
            // 
            this.btPreviousDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPreviousDocumentDel.Location = new System.Drawing.Point(217, 2);
            this.btPreviousDocumentDel.Name = "btPreviousDocumentDel";
            this.btPreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btPreviousDocumentDel.TabIndex = 22;
            this.btPreviousDocumentDel.Text = "-";
            // 
            // gridPreviousDocument
            // 
            this.gridPreviousDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridPreviousDocument.Location = new System.Drawing.Point(2, 23);
            this.gridPreviousDocument.MainView = this.gridView59;
            this.gridPreviousDocument.Name = "gridPreviousDocument";
            this.gridPreviousDocument.Size = new System.Drawing.Size(296, 78);
            this.gridPreviousDocument.TabIndex = 20;
            this.gridPreviousDocument.TabStop = false;
            this.gridPreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView59});
            // 
            // gridView59
            // 
            this.gridView59.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView59.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView59.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView59.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74});
            this.gridView59.GridControl = this.gridPreviousDocument;
            this.gridView59.Name = "gridView59";
            this.gridView59.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView59.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView59.OptionsBehavior.Editable = false;
            this.gridView59.OptionsCustomization.AllowGroup = false;
            this.gridView59.OptionsFind.AllowFindPanel = false;
            this.gridView59.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView59.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView59.OptionsView.ShowGroupPanel = false;
            this.gridView59.ViewCaption = "PŘEDCHOZÍ DOKLAD";
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "Pořadové číslo";
            this.gridColumn72.FieldName = "sequenceNumber";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 0;
            this.gridColumn72.Width = 137;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "Druh";
            this.gridColumn73.FieldName = "type";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 1;
            this.gridColumn73.Width = 79;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "Referenční číslo";
            this.gridColumn74.FieldName = "referenceNumber";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 2;
            this.gridColumn74.Width = 395;
            // 
            // gcAuthorisation
            // 
            this.gcAuthorisation.Controls.Add(this.btAuthorisationAdd);
            this.gcAuthorisation.Controls.Add(this.btAuthorisationEdit);
            this.gcAuthorisation.Controls.Add(this.btAuthorisationDel);
            this.gcAuthorisation.Controls.Add(this.gridAuthorisation);
            this.gcAuthorisation.Location = new System.Drawing.Point(661, 32);
            this.gcAuthorisation.Margin = new System.Windows.Forms.Padding(2);
            this.gcAuthorisation.Name = "gcAuthorisation";
            this.gcAuthorisation.Size = new System.Drawing.Size(300, 103);
            this.gcAuthorisation.TabIndex = 17;
            this.gcAuthorisation.Text = "POVOLENÍ";
            // 
            // btAuthorisationAdd
            // 
            this.btAuthorisationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationAdd.Location = new System.Drawing.Point(187, 3);
            this.btAuthorisationAdd.Name = "btAuthorisationAdd";
            this.btAuthorisationAdd.Size = new System.Drawing.Size(29, 18);
            this.btAuthorisationAdd.TabIndex = 6;
            this.btAuthorisationAdd.Text = "+";
            // 
            // btAuthorisationEdit
            // 
            this.btAuthorisationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationEdit.Location = new System.Drawing.Point(247, 3);
            this.btAuthorisationEdit.Name = "btAuthorisationEdit";
            this.btAuthorisationEdit.Size = new System.Drawing.Size(50, 18);
            this.btAuthorisationEdit.TabIndex = 8;
            this.btAuthorisationEdit.Text = "Upravit";
            // 
            // btAuthorisationDel
            // 
            this.btAuthorisationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        }

        #endregion
    }
}
