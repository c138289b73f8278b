namespace ZallaDor.Ncts.Klient.FormVManifest
{
    partial class FormVManifest
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            vManifestBindingSource = new System.Windows.Forms.BindingSource(components);
            btZavrit = new DevExpress.XtraEditors.SimpleButton();
            btUlozit = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tpManifest = new DevExpress.XtraTab.XtraTabPage();
            uclayoverAirports = new LayoverAirportsControl();
            gcExportOperation = new DevExpress.XtraEditors.GroupControl();
            teExportOperation_totalNumberOfPackages = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            gcExportOperation_destinationAirportCode = new Frm.GridCombo();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            gcExportOperation_departureAirportCode = new Frm.GridCombo();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            deExportOperation_presentationOfTheGoodsDateAndTime = new DevExpress.XtraEditors.DateEdit();
            teExportOperation_manifestReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gcCustomsOfficeOfExitActual_referenceNumber = new Frm.GridCombo();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            gcConsignment_Carrier = new DevExpress.XtraEditors.GroupControl();
            beExitCarrier_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            labelControl61 = new DevExpress.XtraEditors.LabelControl();
            teExitCarrier_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            labelControl62 = new DevExpress.XtraEditors.LabelControl();
            teExitCarrier_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl63 = new DevExpress.XtraEditors.LabelControl();
            teExitCarrier_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            labelControl64 = new DevExpress.XtraEditors.LabelControl();
            gcConsignment = new DevExpress.XtraEditors.GroupControl();
            teGoodsShipment_Consignment_grossMass = new DevExpress.XtraEditors.TextEdit();
            labelControl59 = new DevExpress.XtraEditors.LabelControl();
            labelControl56 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder = new Frm.GridCombo();
            gridView40 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcActiveBorderTransportMeans = new DevExpress.XtraEditors.GroupControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = new Frm.GridCombo();
            gridView38 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = new Frm.GridCombo();
            gridView37 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl99 = new DevExpress.XtraEditors.LabelControl();
            teMetadata_Poznamka = new DevExpress.XtraEditors.TextEdit();
            beMetadata_IdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            teMetadata_Nazev = new DevExpress.XtraEditors.TextEdit();
            lblNazev = new DevExpress.XtraEditors.LabelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tpManifestItems = new DevExpress.XtraTab.XtraTabPage();
            gcTransportDocumentData = new DevExpress.XtraEditors.GroupControl();
            pcTransportDocumentData = new DevExpress.XtraEditors.PanelControl();
            gcTransportDocumentData_destinationAirportCode = new Frm.GridCombo();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            gcTransportDocumentData_departureAirportCode = new Frm.GridCombo();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            gcConsignee = new DevExpress.XtraEditors.GroupControl();
            gcConsignee_Address_country = new Frm.GridCombo();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            teConsignee_name = new DevExpress.XtraEditors.TextEdit();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            teConsignee_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            teConsignee_Address_city = new DevExpress.XtraEditors.TextEdit();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            teConsignee_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            beConsignee_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            gcConsignor = new DevExpress.XtraEditors.GroupControl();
            gcConsignor_Address_country = new Frm.GridCombo();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            teConsignor_name = new DevExpress.XtraEditors.TextEdit();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            teConsignor_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            teConsignor_Address_city = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            teConsignor_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            beConsignor_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            meTransportDocumentData_descriptionOfGoods = new DevExpress.XtraEditors.MemoEdit();
            gcCustomsData = new DevExpress.XtraEditors.GroupControl();
            pcCustomsData2 = new DevExpress.XtraEditors.PanelControl();
            menoWriteOffReason = new DevExpress.XtraEditors.MemoEdit();
            lcpar245_state = new DevExpress.XtraEditors.LabelControl();
            lcMRN_LRN_NoWriteOff_state = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            cepar245 = new DevExpress.XtraEditors.CheckEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            ceMRN_LRN_NoWriteOff = new DevExpress.XtraEditors.CheckEdit();
            gridCustomsData = new DevExpress.XtraGrid.GridControl();
            gvCustomsData = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcsequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gcdeclarationGoodsItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gcMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            gcfinalOrPartialShipmentFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            gcnumberOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            gcgrossMass = new DevExpress.XtraGrid.Columns.GridColumn();
            btCustomsDataDown = new DevExpress.XtraEditors.SimpleButton();
            btCustomsDataUp = new DevExpress.XtraEditors.SimpleButton();
            btCustomsDataAdd = new DevExpress.XtraEditors.SimpleButton();
            btCustomsDataDel = new DevExpress.XtraEditors.SimpleButton();
            pcCustomsData = new DevExpress.XtraEditors.PanelControl();
            teMRN = new DevExpress.XtraEditors.TextEdit();
            lcMRN = new DevExpress.XtraEditors.LabelControl();
            teauxiliaryEvidenceNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            gccustomsStatus = new Frm.GridCombo();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            lcfinalOrPartialShipmentFlag_State = new DevExpress.XtraEditors.LabelControl();
            tedeclarationGoodsItemNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            tenumberOfPackages = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            tegrossMass = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            cefinalOrPartialShipmentFlag = new DevExpress.XtraEditors.CheckEdit();
            teLRN_ETD = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            gcTransportDocumentData_harmonizedSystemSubHeadingCode = new Frm.GridCombo();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teTransportDocumentData_grossMass = new DevExpress.XtraEditors.TextEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            teTransportDocumentData_transportDocumentReference = new DevExpress.XtraEditors.TextEdit();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            meTransportDocumentData_shippingMarks = new DevExpress.XtraEditors.MemoEdit();
            teTransportDocumentData_numberOfPackages = new DevExpress.XtraEditors.TextEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            gcTransportDocumentData_typeOfPackages = new Frm.GridCombo();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcManifestItem = new DevExpress.XtraEditors.GroupControl();
            btManifestItemDown = new DevExpress.XtraEditors.SimpleButton();
            btManifestItemUp = new DevExpress.XtraEditors.SimpleButton();
            btManifestItemAdd = new DevExpress.XtraEditors.SimpleButton();
            btManifestItemDel = new DevExpress.XtraEditors.SimpleButton();
            gridManifestItem = new DevExpress.XtraGrid.GridControl();
            gvManifestItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcolmanifestItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolTransportDocumentData_transportDocumentReference = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolTransportDocumentData_shippingMarks = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolTransportDocumentData_typeOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolTransportDocumentData_numberOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolTransportDocumentData_grossMass = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolTransportDocumentData_harmonizedSystemSubHeadingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            btKontrola = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)vManifestBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            tpManifest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcExportOperation).BeginInit();
            gcExportOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teExportOperation_totalNumberOfPackages.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcExportOperation_destinationAirportCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcExportOperation_departureAirportCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deExportOperation_presentationOfTheGoodsDateAndTime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deExportOperation_presentationOfTheGoodsDateAndTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teExportOperation_manifestReferenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfExitActual_referenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_Carrier).BeginInit();
            gcConsignment_Carrier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)beExitCarrier_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teExitCarrier_ContactPerson_eMailAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teExitCarrier_ContactPerson_phoneNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teExitCarrier_ContactPerson_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment).BeginInit();
            gcConsignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_grossMass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcActiveBorderTransportMeans).BeginInit();
            gcActiveBorderTransportMeans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Poznamka.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beMetadata_IdSubjektu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Nazev.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tpManifestItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData).BeginInit();
            gcTransportDocumentData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcTransportDocumentData).BeginInit();
            pcTransportDocumentData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_destinationAirportCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_departureAirportCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignee).BeginInit();
            gcConsignee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignee_Address_country.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_Address_postcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_Address_city.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_Address_streetAndNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beConsignee_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignor).BeginInit();
            gcConsignor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignor_Address_country.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_Address_postcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_Address_city.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_Address_streetAndNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beConsignor_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meTransportDocumentData_descriptionOfGoods.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomsData).BeginInit();
            gcCustomsData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcCustomsData2).BeginInit();
            pcCustomsData2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)menoWriteOffReason.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cepar245.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceMRN_LRN_NoWriteOff.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCustomsData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCustomsData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcCustomsData).BeginInit();
            pcCustomsData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teMRN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teauxiliaryEvidenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gccustomsStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tedeclarationGoodsItemNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tenumberOfPackages.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tegrossMass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cefinalOrPartialShipmentFlag.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teLRN_ETD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTransportDocumentData_grossMass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTransportDocumentData_transportDocumentReference.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meTransportDocumentData_shippingMarks.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTransportDocumentData_numberOfPackages.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_typeOfPackages.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcManifestItem).BeginInit();
            gcManifestItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridManifestItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvManifestItem).BeginInit();
            SuspendLayout();
            // 
            // vManifestBindingSource
            // 
            vManifestBindingSource.DataSource = typeof(PostLine.DataEF.Models.VManifest.VManifest);
            // 
            // btZavrit
            // 
            btZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btZavrit.Location = new System.Drawing.Point(1209, 658);
            btZavrit.Name = "btZavrit";
            btZavrit.Size = new System.Drawing.Size(64, 24);
            btZavrit.TabIndex = 3;
            btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            btUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btUlozit.Location = new System.Drawing.Point(1129, 658);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new System.Drawing.Size(75, 24);
            btUlozit.TabIndex = 4;
            btUlozit.Text = "Uložit";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            layoutControlGroup3.Location = new System.Drawing.Point(0, 597);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(1089, 165);
            // 
            // gridView5
            // 
            gridView5.Name = "gridView5";
            // 
            // tpManifest
            // 
            tpManifest.Controls.Add(uclayoverAirports);
            tpManifest.Controls.Add(gcExportOperation);
            tpManifest.Controls.Add(groupControl2);
            tpManifest.Controls.Add(gcConsignment_Carrier);
            tpManifest.Controls.Add(gcConsignment);
            tpManifest.Controls.Add(gcActiveBorderTransportMeans);
            tpManifest.Controls.Add(labelControl99);
            tpManifest.Controls.Add(teMetadata_Poznamka);
            tpManifest.Controls.Add(beMetadata_IdSubjektu);
            tpManifest.Controls.Add(lblIdSubjektu);
            tpManifest.Controls.Add(teMetadata_Nazev);
            tpManifest.Controls.Add(lblNazev);
            tpManifest.Name = "tpManifest";
            tpManifest.Size = new System.Drawing.Size(1276, 626);
            tpManifest.Text = "MANIFEST";
            // 
            // uclayoverAirports
            // 
            uclayoverAirports.Ciselniky = null;
            uclayoverAirports.LayoverAirports = null;
            uclayoverAirports.Location = new System.Drawing.Point(12, 393);
            uclayoverAirports.Name = "uclayoverAirports";
            uclayoverAirports.Size = new System.Drawing.Size(400, 167);
            uclayoverAirports.TabIndex = 6;
            // 
            // gcExportOperation
            // 
            gcExportOperation.Controls.Add(teExportOperation_totalNumberOfPackages);
            gcExportOperation.Controls.Add(labelControl5);
            gcExportOperation.Controls.Add(gcExportOperation_destinationAirportCode);
            gcExportOperation.Controls.Add(labelControl13);
            gcExportOperation.Controls.Add(gcExportOperation_departureAirportCode);
            gcExportOperation.Controls.Add(labelControl12);
            gcExportOperation.Controls.Add(labelControl6);
            gcExportOperation.Controls.Add(deExportOperation_presentationOfTheGoodsDateAndTime);
            gcExportOperation.Controls.Add(teExportOperation_manifestReferenceNumber);
            gcExportOperation.Controls.Add(labelControl7);
            gcExportOperation.Cursor = System.Windows.Forms.Cursors.Default;
            gcExportOperation.Location = new System.Drawing.Point(12, 34);
            gcExportOperation.Name = "gcExportOperation";
            gcExportOperation.ScrollBarSmallChange = 4;
            gcExportOperation.Size = new System.Drawing.Size(399, 158);
            gcExportOperation.TabIndex = 3;
            gcExportOperation.Text = "EXPORTNÍ OPERACE";
            // 
            // teExportOperation_totalNumberOfPackages
            // 
            teExportOperation_totalNumberOfPackages.EditValue = "";
            teExportOperation_totalNumberOfPackages.Location = new System.Drawing.Point(220, 78);
            teExportOperation_totalNumberOfPackages.Name = "teExportOperation_totalNumberOfPackages";
            teExportOperation_totalNumberOfPackages.Properties.MaxLength = 100;
            teExportOperation_totalNumberOfPackages.Properties.Tag = "Metadata_Nazev";
            teExportOperation_totalNumberOfPackages.Size = new System.Drawing.Size(70, 20);
            teExportOperation_totalNumberOfPackages.TabIndex = 2;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(10, 81);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(156, 13);
            labelControl5.TabIndex = 306;
            labelControl5.Text = "Celkový počet nákladových kusů";
            // 
            // gcExportOperation_destinationAirportCode
            // 
            gcExportOperation_destinationAirportCode.DataSource = null;
            gcExportOperation_destinationAirportCode.DisplayMember = "";
            gcExportOperation_destinationAirportCode.DropDownWidth = 0;
            gcExportOperation_destinationAirportCode.Location = new System.Drawing.Point(220, 130);
            gcExportOperation_destinationAirportCode.Name = "gcExportOperation_destinationAirportCode";
            gcExportOperation_destinationAirportCode.Properties.AllowMouseWheel = false;
            gcExportOperation_destinationAirportCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_destinationAirportCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcExportOperation_destinationAirportCode.Properties.NullText = "";
            gcExportOperation_destinationAirportCode.Properties.PopupView = gridView6;
            gcExportOperation_destinationAirportCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_destinationAirportCode.SelectedValue = null;
            gcExportOperation_destinationAirportCode.Size = new System.Drawing.Size(70, 20);
            gcExportOperation_destinationAirportCode.TabIndex = 4;
            gcExportOperation_destinationAirportCode.ValueMember = "";
            // 
            // gridView6
            // 
            gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView6.Name = "gridView6";
            gridView6.OptionsBehavior.AutoPopulateColumns = false;
            gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView6.OptionsView.ShowAutoFilterRow = true;
            gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(10, 133);
            labelControl13.Margin = new System.Windows.Forms.Padding(2);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(83, 13);
            labelControl13.TabIndex = 303;
            labelControl13.Text = "Kód letiště určení";
            // 
            // gcExportOperation_departureAirportCode
            // 
            gcExportOperation_departureAirportCode.DataSource = null;
            gcExportOperation_departureAirportCode.DisplayMember = "";
            gcExportOperation_departureAirportCode.DropDownWidth = 0;
            gcExportOperation_departureAirportCode.Location = new System.Drawing.Point(220, 104);
            gcExportOperation_departureAirportCode.Name = "gcExportOperation_departureAirportCode";
            gcExportOperation_departureAirportCode.Properties.AllowMouseWheel = false;
            gcExportOperation_departureAirportCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_departureAirportCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcExportOperation_departureAirportCode.Properties.NullText = "";
            gcExportOperation_departureAirportCode.Properties.PopupView = gridView2;
            gcExportOperation_departureAirportCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_departureAirportCode.SelectedValue = null;
            gcExportOperation_departureAirportCode.Size = new System.Drawing.Size(70, 20);
            gcExportOperation_departureAirportCode.TabIndex = 3;
            gcExportOperation_departureAirportCode.ValueMember = "";
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(10, 107);
            labelControl12.Margin = new System.Windows.Forms.Padding(2);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(93, 13);
            labelControl12.TabIndex = 301;
            labelControl12.Text = "Kód letiště odeslání";
            // 
            // labelControl6
            // 
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl6.Location = new System.Drawing.Point(10, 55);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(207, 13);
            labelControl6.TabIndex = 194;
            labelControl6.Text = "Předpokládaný datum a čas předložení";
            // 
            // deExportOperation_presentationOfTheGoodsDateAndTime
            // 
            deExportOperation_presentationOfTheGoodsDateAndTime.EditValue = null;
            deExportOperation_presentationOfTheGoodsDateAndTime.Location = new System.Drawing.Point(220, 52);
            deExportOperation_presentationOfTheGoodsDateAndTime.Name = "deExportOperation_presentationOfTheGoodsDateAndTime";
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deExportOperation_presentationOfTheGoodsDateAndTime.Size = new System.Drawing.Size(166, 20);
            deExportOperation_presentationOfTheGoodsDateAndTime.TabIndex = 1;
            // 
            // teExportOperation_manifestReferenceNumber
            // 
            teExportOperation_manifestReferenceNumber.EditValue = "";
            teExportOperation_manifestReferenceNumber.Location = new System.Drawing.Point(220, 26);
            teExportOperation_manifestReferenceNumber.Name = "teExportOperation_manifestReferenceNumber";
            teExportOperation_manifestReferenceNumber.Properties.MaxLength = 100;
            teExportOperation_manifestReferenceNumber.Properties.Tag = "Metadata_Nazev";
            teExportOperation_manifestReferenceNumber.Size = new System.Drawing.Size(166, 20);
            teExportOperation_manifestReferenceNumber.TabIndex = 0;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(10, 29);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(22, 13);
            labelControl7.TabIndex = 192;
            labelControl7.Text = "MRN";
            // 
            // groupControl2
            // 
            groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            groupControl2.Controls.Add(gcCustomsOfficeOfExitActual_referenceNumber);
            groupControl2.Controls.Add(labelControl4);
            groupControl2.Location = new System.Drawing.Point(12, 198);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(400, 55);
            groupControl2.TabIndex = 4;
            groupControl2.Text = "CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ)";
            // 
            // gcCustomsOfficeOfExitActual_referenceNumber
            // 
            gcCustomsOfficeOfExitActual_referenceNumber.DataSource = null;
            gcCustomsOfficeOfExitActual_referenceNumber.DisplayMember = "";
            gcCustomsOfficeOfExitActual_referenceNumber.DropDownWidth = 0;
            gcCustomsOfficeOfExitActual_referenceNumber.Location = new System.Drawing.Point(220, 30);
            gcCustomsOfficeOfExitActual_referenceNumber.Name = "gcCustomsOfficeOfExitActual_referenceNumber";
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.AllowMouseWheel = false;
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.NullText = "";
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.PopupView = gridView1;
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcCustomsOfficeOfExitActual_referenceNumber.SelectedValue = null;
            gcCustomsOfficeOfExitActual_referenceNumber.Size = new System.Drawing.Size(166, 20);
            gcCustomsOfficeOfExitActual_referenceNumber.TabIndex = 0;
            gcCustomsOfficeOfExitActual_referenceNumber.ValueMember = "";
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(10, 31);
            labelControl4.Margin = new System.Windows.Forms.Padding(2);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(75, 13);
            labelControl4.TabIndex = 52;
            labelControl4.Text = "Referenční číslo";
            // 
            // gcConsignment_Carrier
            // 
            gcConsignment_Carrier.Controls.Add(beExitCarrier_identificationNumber);
            gcConsignment_Carrier.Controls.Add(labelControl61);
            gcConsignment_Carrier.Controls.Add(teExitCarrier_ContactPerson_eMailAddress);
            gcConsignment_Carrier.Controls.Add(labelControl62);
            gcConsignment_Carrier.Controls.Add(teExitCarrier_ContactPerson_phoneNumber);
            gcConsignment_Carrier.Controls.Add(labelControl63);
            gcConsignment_Carrier.Controls.Add(teExitCarrier_ContactPerson_name);
            gcConsignment_Carrier.Controls.Add(labelControl64);
            gcConsignment_Carrier.Location = new System.Drawing.Point(12, 258);
            gcConsignment_Carrier.Margin = new System.Windows.Forms.Padding(2);
            gcConsignment_Carrier.Name = "gcConsignment_Carrier";
            gcConsignment_Carrier.Size = new System.Drawing.Size(400, 129);
            gcConsignment_Carrier.TabIndex = 5;
            gcConsignment_Carrier.Text = "DOPRAVCE NA VÝSTUPU";
            // 
            // beExitCarrier_identificationNumber
            // 
            beExitCarrier_identificationNumber.Location = new System.Drawing.Point(162, 28);
            beExitCarrier_identificationNumber.Name = "beExitCarrier_identificationNumber";
            beExitCarrier_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beExitCarrier_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beExitCarrier_identificationNumber.Size = new System.Drawing.Size(154, 20);
            beExitCarrier_identificationNumber.TabIndex = 0;
            // 
            // labelControl61
            // 
            labelControl61.Location = new System.Drawing.Point(8, 106);
            labelControl61.Margin = new System.Windows.Forms.Padding(2);
            labelControl61.Name = "labelControl61";
            labelControl61.Size = new System.Drawing.Size(122, 13);
            labelControl61.TabIndex = 56;
            labelControl61.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teExitCarrier_ContactPerson_eMailAddress
            // 
            teExitCarrier_ContactPerson_eMailAddress.EditValue = "";
            teExitCarrier_ContactPerson_eMailAddress.Location = new System.Drawing.Point(162, 103);
            teExitCarrier_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            teExitCarrier_ContactPerson_eMailAddress.Name = "teExitCarrier_ContactPerson_eMailAddress";
            teExitCarrier_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            teExitCarrier_ContactPerson_eMailAddress.Size = new System.Drawing.Size(224, 20);
            teExitCarrier_ContactPerson_eMailAddress.TabIndex = 3;
            // 
            // labelControl62
            // 
            labelControl62.Location = new System.Drawing.Point(8, 81);
            labelControl62.Margin = new System.Windows.Forms.Padding(2);
            labelControl62.Name = "labelControl62";
            labelControl62.Size = new System.Drawing.Size(132, 13);
            labelControl62.TabIndex = 54;
            labelControl62.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teExitCarrier_ContactPerson_phoneNumber
            // 
            teExitCarrier_ContactPerson_phoneNumber.EditValue = "";
            teExitCarrier_ContactPerson_phoneNumber.Location = new System.Drawing.Point(162, 78);
            teExitCarrier_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            teExitCarrier_ContactPerson_phoneNumber.Name = "teExitCarrier_ContactPerson_phoneNumber";
            teExitCarrier_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            teExitCarrier_ContactPerson_phoneNumber.Size = new System.Drawing.Size(224, 20);
            teExitCarrier_ContactPerson_phoneNumber.TabIndex = 2;
            // 
            // labelControl63
            // 
            labelControl63.Location = new System.Drawing.Point(8, 55);
            labelControl63.Margin = new System.Windows.Forms.Padding(2);
            labelControl63.Name = "labelControl63";
            labelControl63.Size = new System.Drawing.Size(127, 13);
            labelControl63.TabIndex = 52;
            labelControl63.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teExitCarrier_ContactPerson_name
            // 
            teExitCarrier_ContactPerson_name.EditValue = "";
            teExitCarrier_ContactPerson_name.Location = new System.Drawing.Point(162, 53);
            teExitCarrier_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            teExitCarrier_ContactPerson_name.Name = "teExitCarrier_ContactPerson_name";
            teExitCarrier_ContactPerson_name.Properties.MaxLength = 17;
            teExitCarrier_ContactPerson_name.Size = new System.Drawing.Size(224, 20);
            teExitCarrier_ContactPerson_name.TabIndex = 1;
            // 
            // labelControl64
            // 
            labelControl64.Location = new System.Drawing.Point(8, 31);
            labelControl64.Margin = new System.Windows.Forms.Padding(2);
            labelControl64.Name = "labelControl64";
            labelControl64.Size = new System.Drawing.Size(81, 13);
            labelControl64.TabIndex = 50;
            labelControl64.Text = "Identifikační číslo";
            // 
            // gcConsignment
            // 
            gcConsignment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            gcConsignment.Controls.Add(teGoodsShipment_Consignment_grossMass);
            gcConsignment.Controls.Add(labelControl59);
            gcConsignment.Controls.Add(labelControl56);
            gcConsignment.Controls.Add(gcGoodsShipment_Consignment_modeOfTransportAtTheBorder);
            gcConsignment.Location = new System.Drawing.Point(417, 32);
            gcConsignment.Name = "gcConsignment";
            gcConsignment.Size = new System.Drawing.Size(400, 80);
            gcConsignment.TabIndex = 7;
            gcConsignment.Text = "ZÁSILKA";
            // 
            // teGoodsShipment_Consignment_grossMass
            // 
            teGoodsShipment_Consignment_grossMass.EditValue = "";
            teGoodsShipment_Consignment_grossMass.Location = new System.Drawing.Point(151, 54);
            teGoodsShipment_Consignment_grossMass.Name = "teGoodsShipment_Consignment_grossMass";
            teGoodsShipment_Consignment_grossMass.Properties.MaxLength = 100;
            teGoodsShipment_Consignment_grossMass.Properties.Tag = "Metadata_Nazev";
            teGoodsShipment_Consignment_grossMass.Size = new System.Drawing.Size(97, 20);
            teGoodsShipment_Consignment_grossMass.TabIndex = 1;
            // 
            // labelControl59
            // 
            labelControl59.Location = new System.Drawing.Point(10, 57);
            labelControl59.Name = "labelControl59";
            labelControl59.Size = new System.Drawing.Size(77, 13);
            labelControl59.TabIndex = 304;
            labelControl59.Text = "Hrubá hmotnost";
            // 
            // labelControl56
            // 
            labelControl56.Location = new System.Drawing.Point(10, 31);
            labelControl56.Name = "labelControl56";
            labelControl56.Size = new System.Drawing.Size(127, 13);
            labelControl56.TabIndex = 302;
            labelControl56.Text = "Druh dopravy na hranici\t";
            // 
            // gcGoodsShipment_Consignment_modeOfTransportAtTheBorder
            // 
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataSource = null;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DisplayMember = "";
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DropDownWidth = 0;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Location = new System.Drawing.Point(151, 28);
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Name = "gcGoodsShipment_Consignment_modeOfTransportAtTheBorder";
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.AllowMouseWheel = false;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.NullText = "";
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.PopupView = gridView40;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.SelectedValue = null;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Size = new System.Drawing.Size(50, 20);
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.TabIndex = 0;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.ValueMember = "";
            // 
            // gridView40
            // 
            gridView40.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView40.Name = "gridView40";
            gridView40.OptionsBehavior.AutoPopulateColumns = false;
            gridView40.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView40.OptionsView.ShowAutoFilterRow = true;
            gridView40.OptionsView.ShowGroupPanel = false;
            // 
            // gcActiveBorderTransportMeans
            // 
            gcActiveBorderTransportMeans.Controls.Add(labelControl3);
            gcActiveBorderTransportMeans.Controls.Add(gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality);
            gcActiveBorderTransportMeans.Controls.Add(labelControl2);
            gcActiveBorderTransportMeans.Controls.Add(gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification);
            gcActiveBorderTransportMeans.Controls.Add(teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber);
            gcActiveBorderTransportMeans.Controls.Add(labelControl1);
            gcActiveBorderTransportMeans.Location = new System.Drawing.Point(417, 118);
            gcActiveBorderTransportMeans.Name = "gcActiveBorderTransportMeans";
            gcActiveBorderTransportMeans.Size = new System.Drawing.Size(400, 108);
            gcActiveBorderTransportMeans.TabIndex = 8;
            gcActiveBorderTransportMeans.Text = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(10, 85);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(94, 13);
            labelControl3.TabIndex = 310;
            labelControl3.Text = "Státní příslušnost\t";
            // 
            // gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality
            // 
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DataSource = null;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DisplayMember = "";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DropDownWidth = 0;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Location = new System.Drawing.Point(151, 82);
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Name = "gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.AllowMouseWheel = false;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.NullText = "";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.PopupView = gridView38;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.SelectedValue = null;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Size = new System.Drawing.Size(50, 20);
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.TabIndex = 2;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.ValueMember = "";
            // 
            // gridView38
            // 
            gridView38.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView38.Name = "gridView38";
            gridView38.OptionsBehavior.AutoPopulateColumns = false;
            gridView38.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView38.OptionsView.ShowAutoFilterRow = true;
            gridView38.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(10, 31);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(80, 13);
            labelControl2.TabIndex = 308;
            labelControl2.Text = "Druh identifikace";
            // 
            // gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification
            // 
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.DataSource = null;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.DisplayMember = "";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.DropDownWidth = 0;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Location = new System.Drawing.Point(151, 28);
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Name = "gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties.AllowMouseWheel = false;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties.NullText = "";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties.PopupView = gridView37;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.SelectedValue = null;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Size = new System.Drawing.Size(50, 20);
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.TabIndex = 0;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.ValueMember = "";
            // 
            // gridView37
            // 
            gridView37.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView37.Name = "gridView37";
            gridView37.OptionsBehavior.AutoPopulateColumns = false;
            gridView37.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView37.OptionsView.ShowAutoFilterRow = true;
            gridView37.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber
            // 
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.EditValue = "";
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Location = new System.Drawing.Point(151, 54);
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Name = "teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber";
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.MaxLength = 100;
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.Tag = "Metadata_Nazev";
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Size = new System.Drawing.Size(233, 20);
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 57);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(81, 13);
            labelControl1.TabIndex = 306;
            labelControl1.Text = "Identifikační číslo";
            // 
            // labelControl99
            // 
            labelControl99.Location = new System.Drawing.Point(659, 8);
            labelControl99.Name = "labelControl99";
            labelControl99.Size = new System.Drawing.Size(48, 13);
            labelControl99.TabIndex = 332;
            labelControl99.Text = "Poznámka";
            // 
            // teMetadata_Poznamka
            // 
            teMetadata_Poznamka.EditValue = "";
            teMetadata_Poznamka.Location = new System.Drawing.Point(713, 5);
            teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            teMetadata_Poznamka.Properties.MaxLength = 100;
            teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            teMetadata_Poznamka.Size = new System.Drawing.Size(552, 20);
            teMetadata_Poznamka.TabIndex = 2;
            // 
            // beMetadata_IdSubjektu
            // 
            beMetadata_IdSubjektu.Location = new System.Drawing.Point(477, 5);
            beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            beMetadata_IdSubjektu.Size = new System.Drawing.Size(151, 20);
            beMetadata_IdSubjektu.TabIndex = 1;
            // 
            // lblIdSubjektu
            // 
            lblIdSubjektu.Location = new System.Drawing.Point(419, 8);
            lblIdSubjektu.Name = "lblIdSubjektu";
            lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            lblIdSubjektu.TabIndex = 205;
            lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            teMetadata_Nazev.EditValue = "";
            teMetadata_Nazev.Location = new System.Drawing.Point(53, 5);
            teMetadata_Nazev.Name = "teMetadata_Nazev";
            teMetadata_Nazev.Properties.MaxLength = 100;
            teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            teMetadata_Nazev.Size = new System.Drawing.Size(358, 20);
            teMetadata_Nazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            lblNazev.Location = new System.Drawing.Point(12, 8);
            lblNazev.Name = "lblNazev";
            lblNazev.Size = new System.Drawing.Size(30, 13);
            lblNazev.TabIndex = 190;
            lblNazev.Text = "Název";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tpManifest;
            xtraTabControl1.Size = new System.Drawing.Size(1278, 651);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpManifest, tpManifestItems });
            // 
            // tpManifestItems
            // 
            tpManifestItems.Controls.Add(gcTransportDocumentData);
            tpManifestItems.Controls.Add(gcManifestItem);
            tpManifestItems.Name = "tpManifestItems";
            tpManifestItems.Size = new System.Drawing.Size(1276, 626);
            tpManifestItems.Text = "POLOŽKY MANIFESTU";
            // 
            // gcTransportDocumentData
            // 
            gcTransportDocumentData.Controls.Add(pcTransportDocumentData);
            gcTransportDocumentData.Dock = System.Windows.Forms.DockStyle.Fill;
            gcTransportDocumentData.Location = new System.Drawing.Point(0, 205);
            gcTransportDocumentData.Name = "gcTransportDocumentData";
            gcTransportDocumentData.Size = new System.Drawing.Size(1276, 421);
            gcTransportDocumentData.TabIndex = 5;
            gcTransportDocumentData.Text = "DATA PŘEPRAVNÍHO DOKLADU";
            // 
            // pcTransportDocumentData
            // 
            pcTransportDocumentData.Controls.Add(gcTransportDocumentData_destinationAirportCode);
            pcTransportDocumentData.Controls.Add(labelControl21);
            pcTransportDocumentData.Controls.Add(gcTransportDocumentData_departureAirportCode);
            pcTransportDocumentData.Controls.Add(labelControl19);
            pcTransportDocumentData.Controls.Add(gcConsignee);
            pcTransportDocumentData.Controls.Add(gcConsignor);
            pcTransportDocumentData.Controls.Add(meTransportDocumentData_descriptionOfGoods);
            pcTransportDocumentData.Controls.Add(gcCustomsData);
            pcTransportDocumentData.Controls.Add(labelControl45);
            pcTransportDocumentData.Controls.Add(labelControl44);
            pcTransportDocumentData.Controls.Add(gcTransportDocumentData_harmonizedSystemSubHeadingCode);
            pcTransportDocumentData.Controls.Add(teTransportDocumentData_grossMass);
            pcTransportDocumentData.Controls.Add(labelControl43);
            pcTransportDocumentData.Controls.Add(teTransportDocumentData_transportDocumentReference);
            pcTransportDocumentData.Controls.Add(labelControl41);
            pcTransportDocumentData.Controls.Add(meTransportDocumentData_shippingMarks);
            pcTransportDocumentData.Controls.Add(teTransportDocumentData_numberOfPackages);
            pcTransportDocumentData.Controls.Add(labelControl22);
            pcTransportDocumentData.Controls.Add(labelControl40);
            pcTransportDocumentData.Controls.Add(gcTransportDocumentData_typeOfPackages);
            pcTransportDocumentData.Dock = System.Windows.Forms.DockStyle.Fill;
            pcTransportDocumentData.Location = new System.Drawing.Point(2, 23);
            pcTransportDocumentData.Name = "pcTransportDocumentData";
            pcTransportDocumentData.Size = new System.Drawing.Size(1272, 396);
            pcTransportDocumentData.TabIndex = 1;
            // 
            // gcTransportDocumentData_destinationAirportCode
            // 
            gcTransportDocumentData_destinationAirportCode.DataSource = null;
            gcTransportDocumentData_destinationAirportCode.DisplayMember = "";
            gcTransportDocumentData_destinationAirportCode.DropDownWidth = 0;
            gcTransportDocumentData_destinationAirportCode.Location = new System.Drawing.Point(347, 88);
            gcTransportDocumentData_destinationAirportCode.Name = "gcTransportDocumentData_destinationAirportCode";
            gcTransportDocumentData_destinationAirportCode.Properties.AllowMouseWheel = false;
            gcTransportDocumentData_destinationAirportCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcTransportDocumentData_destinationAirportCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTransportDocumentData_destinationAirportCode.Properties.NullText = "";
            gcTransportDocumentData_destinationAirportCode.Properties.PopupView = gridView9;
            gcTransportDocumentData_destinationAirportCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTransportDocumentData_destinationAirportCode.SelectedValue = null;
            gcTransportDocumentData_destinationAirportCode.Size = new System.Drawing.Size(70, 20);
            gcTransportDocumentData_destinationAirportCode.TabIndex = 304;
            gcTransportDocumentData_destinationAirportCode.ValueMember = "";
            // 
            // gridView9
            // 
            gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView9.Name = "gridView9";
            gridView9.OptionsBehavior.AutoPopulateColumns = false;
            gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView9.OptionsView.ShowAutoFilterRow = true;
            gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl21
            // 
            labelControl21.Location = new System.Drawing.Point(256, 90);
            labelControl21.Margin = new System.Windows.Forms.Padding(2);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(83, 13);
            labelControl21.TabIndex = 305;
            labelControl21.Text = "Kód letiště určení";
            // 
            // gcTransportDocumentData_departureAirportCode
            // 
            gcTransportDocumentData_departureAirportCode.DataSource = null;
            gcTransportDocumentData_departureAirportCode.DisplayMember = "";
            gcTransportDocumentData_departureAirportCode.DropDownWidth = 0;
            gcTransportDocumentData_departureAirportCode.Location = new System.Drawing.Point(143, 88);
            gcTransportDocumentData_departureAirportCode.Name = "gcTransportDocumentData_departureAirportCode";
            gcTransportDocumentData_departureAirportCode.Properties.AllowMouseWheel = false;
            gcTransportDocumentData_departureAirportCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcTransportDocumentData_departureAirportCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTransportDocumentData_departureAirportCode.Properties.NullText = "";
            gcTransportDocumentData_departureAirportCode.Properties.PopupView = gridView8;
            gcTransportDocumentData_departureAirportCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTransportDocumentData_departureAirportCode.SelectedValue = null;
            gcTransportDocumentData_departureAirportCode.Size = new System.Drawing.Size(70, 20);
            gcTransportDocumentData_departureAirportCode.TabIndex = 302;
            gcTransportDocumentData_departureAirportCode.ValueMember = "";
            // 
            // gridView8
            // 
            gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView8.Name = "gridView8";
            gridView8.OptionsBehavior.AutoPopulateColumns = false;
            gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView8.OptionsView.ShowAutoFilterRow = true;
            gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(12, 90);
            labelControl19.Margin = new System.Windows.Forms.Padding(2);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(93, 13);
            labelControl19.TabIndex = 303;
            labelControl19.Text = "Kód letiště odeslání";
            // 
            // gcConsignee
            // 
            gcConsignee.Controls.Add(gcConsignee_Address_country);
            gcConsignee.Controls.Add(labelControl31);
            gcConsignee.Controls.Add(teConsignee_name);
            gcConsignee.Controls.Add(labelControl32);
            gcConsignee.Controls.Add(labelControl33);
            gcConsignee.Controls.Add(teConsignee_Address_postcode);
            gcConsignee.Controls.Add(labelControl34);
            gcConsignee.Controls.Add(teConsignee_Address_city);
            gcConsignee.Controls.Add(labelControl35);
            gcConsignee.Controls.Add(teConsignee_Address_streetAndNumber);
            gcConsignee.Controls.Add(labelControl36);
            gcConsignee.Controls.Add(beConsignee_identificationNumber);
            gcConsignee.Location = new System.Drawing.Point(877, 206);
            gcConsignee.Margin = new System.Windows.Forms.Padding(2);
            gcConsignee.Name = "gcConsignee";
            gcConsignee.Size = new System.Drawing.Size(385, 192);
            gcConsignee.TabIndex = 8;
            gcConsignee.Text = "PŘÍJEMCE";
            // 
            // gcConsignee_Address_country
            // 
            gcConsignee_Address_country.DataSource = null;
            gcConsignee_Address_country.DisplayMember = "";
            gcConsignee_Address_country.DropDownWidth = 0;
            gcConsignee_Address_country.Location = new System.Drawing.Point(161, 151);
            gcConsignee_Address_country.Name = "gcConsignee_Address_country";
            gcConsignee_Address_country.Properties.AllowMouseWheel = false;
            gcConsignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcConsignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignee_Address_country.Properties.NullText = "";
            gcConsignee_Address_country.Properties.PopupView = gridView11;
            gcConsignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignee_Address_country.SelectedValue = null;
            gcConsignee_Address_country.Size = new System.Drawing.Size(47, 20);
            gcConsignee_Address_country.TabIndex = 5;
            gcConsignee_Address_country.ValueMember = "";
            // 
            // gridView11
            // 
            gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView11.Name = "gridView11";
            gridView11.OptionsBehavior.AutoPopulateColumns = false;
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsView.ShowAutoFilterRow = true;
            gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl31
            // 
            labelControl31.Location = new System.Drawing.Point(7, 154);
            labelControl31.Margin = new System.Windows.Forms.Padding(2);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(76, 13);
            labelControl31.TabIndex = 231;
            labelControl31.Text = "ADRESA - Země";
            // 
            // teConsignee_name
            // 
            teConsignee_name.EditValue = "";
            teConsignee_name.Location = new System.Drawing.Point(161, 53);
            teConsignee_name.Margin = new System.Windows.Forms.Padding(2);
            teConsignee_name.Name = "teConsignee_name";
            teConsignee_name.Properties.MaxLength = 17;
            teConsignee_name.Size = new System.Drawing.Size(217, 20);
            teConsignee_name.TabIndex = 1;
            // 
            // labelControl32
            // 
            labelControl32.Location = new System.Drawing.Point(7, 56);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new System.Drawing.Size(31, 13);
            labelControl32.TabIndex = 228;
            labelControl32.Text = "Jméno";
            // 
            // labelControl33
            // 
            labelControl33.Location = new System.Drawing.Point(7, 130);
            labelControl33.Margin = new System.Windows.Forms.Padding(2);
            labelControl33.Name = "labelControl33";
            labelControl33.Size = new System.Drawing.Size(62, 13);
            labelControl33.TabIndex = 56;
            labelControl33.Text = "ADRESA PSČ";
            // 
            // teConsignee_Address_postcode
            // 
            teConsignee_Address_postcode.EditValue = "";
            teConsignee_Address_postcode.Location = new System.Drawing.Point(161, 127);
            teConsignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            teConsignee_Address_postcode.Name = "teConsignee_Address_postcode";
            teConsignee_Address_postcode.Properties.MaxLength = 17;
            teConsignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
            teConsignee_Address_postcode.TabIndex = 4;
            // 
            // labelControl34
            // 
            labelControl34.Location = new System.Drawing.Point(7, 105);
            labelControl34.Margin = new System.Windows.Forms.Padding(2);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new System.Drawing.Size(72, 13);
            labelControl34.TabIndex = 54;
            labelControl34.Text = "ADRESA Město";
            // 
            // teConsignee_Address_city
            // 
            teConsignee_Address_city.EditValue = "";
            teConsignee_Address_city.Location = new System.Drawing.Point(161, 102);
            teConsignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
            teConsignee_Address_city.Name = "teConsignee_Address_city";
            teConsignee_Address_city.Properties.MaxLength = 17;
            teConsignee_Address_city.Size = new System.Drawing.Size(217, 20);
            teConsignee_Address_city.TabIndex = 3;
            // 
            // labelControl35
            // 
            labelControl35.Location = new System.Drawing.Point(7, 79);
            labelControl35.Margin = new System.Windows.Forms.Padding(2);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new System.Drawing.Size(97, 13);
            labelControl35.TabIndex = 52;
            labelControl35.Text = "ADRESA Ulice a číslo";
            // 
            // teConsignee_Address_streetAndNumber
            // 
            teConsignee_Address_streetAndNumber.EditValue = "";
            teConsignee_Address_streetAndNumber.Location = new System.Drawing.Point(161, 77);
            teConsignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            teConsignee_Address_streetAndNumber.Name = "teConsignee_Address_streetAndNumber";
            teConsignee_Address_streetAndNumber.Properties.MaxLength = 17;
            teConsignee_Address_streetAndNumber.Size = new System.Drawing.Size(217, 20);
            teConsignee_Address_streetAndNumber.TabIndex = 2;
            // 
            // labelControl36
            // 
            labelControl36.Location = new System.Drawing.Point(7, 31);
            labelControl36.Margin = new System.Windows.Forms.Padding(2);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new System.Drawing.Size(81, 13);
            labelControl36.TabIndex = 50;
            labelControl36.Text = "Identifikační číslo";
            // 
            // beConsignee_identificationNumber
            // 
            beConsignee_identificationNumber.EditValue = "";
            beConsignee_identificationNumber.Location = new System.Drawing.Point(161, 29);
            beConsignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            beConsignee_identificationNumber.Name = "beConsignee_identificationNumber";
            beConsignee_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beConsignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            beConsignee_identificationNumber.Properties.MaxLength = 17;
            beConsignee_identificationNumber.Size = new System.Drawing.Size(217, 20);
            beConsignee_identificationNumber.TabIndex = 0;
            // 
            // gcConsignor
            // 
            gcConsignor.Controls.Add(gcConsignor_Address_country);
            gcConsignor.Controls.Add(labelControl37);
            gcConsignor.Controls.Add(teConsignor_name);
            gcConsignor.Controls.Add(labelControl38);
            gcConsignor.Controls.Add(labelControl39);
            gcConsignor.Controls.Add(teConsignor_Address_postcode);
            gcConsignor.Controls.Add(labelControl14);
            gcConsignor.Controls.Add(teConsignor_Address_city);
            gcConsignor.Controls.Add(labelControl15);
            gcConsignor.Controls.Add(teConsignor_Address_streetAndNumber);
            gcConsignor.Controls.Add(labelControl16);
            gcConsignor.Controls.Add(beConsignor_identificationNumber);
            gcConsignor.Location = new System.Drawing.Point(877, 11);
            gcConsignor.Margin = new System.Windows.Forms.Padding(2);
            gcConsignor.Name = "gcConsignor";
            gcConsignor.Size = new System.Drawing.Size(385, 191);
            gcConsignor.TabIndex = 7;
            gcConsignor.Text = "ODESÍLATEL";
            // 
            // gcConsignor_Address_country
            // 
            gcConsignor_Address_country.DataSource = null;
            gcConsignor_Address_country.DisplayMember = "";
            gcConsignor_Address_country.DropDownWidth = 0;
            gcConsignor_Address_country.Location = new System.Drawing.Point(161, 151);
            gcConsignor_Address_country.Name = "gcConsignor_Address_country";
            gcConsignor_Address_country.Properties.AllowMouseWheel = false;
            gcConsignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcConsignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignor_Address_country.Properties.NullText = "";
            gcConsignor_Address_country.Properties.PopupView = gridView10;
            gcConsignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignor_Address_country.SelectedValue = null;
            gcConsignor_Address_country.Size = new System.Drawing.Size(47, 20);
            gcConsignor_Address_country.TabIndex = 5;
            gcConsignor_Address_country.ValueMember = "";
            // 
            // gridView10
            // 
            gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView10.Name = "gridView10";
            gridView10.OptionsBehavior.AutoPopulateColumns = false;
            gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView10.OptionsView.ShowAutoFilterRow = true;
            gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl37
            // 
            labelControl37.Location = new System.Drawing.Point(7, 154);
            labelControl37.Margin = new System.Windows.Forms.Padding(2);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new System.Drawing.Size(76, 13);
            labelControl37.TabIndex = 231;
            labelControl37.Text = "ADRESA - Země";
            // 
            // teConsignor_name
            // 
            teConsignor_name.EditValue = "";
            teConsignor_name.Location = new System.Drawing.Point(161, 53);
            teConsignor_name.Margin = new System.Windows.Forms.Padding(2);
            teConsignor_name.Name = "teConsignor_name";
            teConsignor_name.Properties.MaxLength = 17;
            teConsignor_name.Size = new System.Drawing.Size(217, 20);
            teConsignor_name.TabIndex = 1;
            // 
            // labelControl38
            // 
            labelControl38.Location = new System.Drawing.Point(7, 56);
            labelControl38.Name = "labelControl38";
            labelControl38.Size = new System.Drawing.Size(31, 13);
            labelControl38.TabIndex = 228;
            labelControl38.Text = "Jméno";
            // 
            // labelControl39
            // 
            labelControl39.Location = new System.Drawing.Point(7, 130);
            labelControl39.Margin = new System.Windows.Forms.Padding(2);
            labelControl39.Name = "labelControl39";
            labelControl39.Size = new System.Drawing.Size(62, 13);
            labelControl39.TabIndex = 56;
            labelControl39.Text = "ADRESA PSČ";
            // 
            // teConsignor_Address_postcode
            // 
            teConsignor_Address_postcode.EditValue = "";
            teConsignor_Address_postcode.Location = new System.Drawing.Point(161, 127);
            teConsignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            teConsignor_Address_postcode.Name = "teConsignor_Address_postcode";
            teConsignor_Address_postcode.Properties.MaxLength = 17;
            teConsignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
            teConsignor_Address_postcode.TabIndex = 4;
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(7, 105);
            labelControl14.Margin = new System.Windows.Forms.Padding(2);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(72, 13);
            labelControl14.TabIndex = 54;
            labelControl14.Text = "ADRESA Město";
            // 
            // teConsignor_Address_city
            // 
            teConsignor_Address_city.EditValue = "";
            teConsignor_Address_city.Location = new System.Drawing.Point(161, 102);
            teConsignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
            teConsignor_Address_city.Name = "teConsignor_Address_city";
            teConsignor_Address_city.Properties.MaxLength = 17;
            teConsignor_Address_city.Size = new System.Drawing.Size(217, 20);
            teConsignor_Address_city.TabIndex = 3;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(7, 79);
            labelControl15.Margin = new System.Windows.Forms.Padding(2);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(97, 13);
            labelControl15.TabIndex = 52;
            labelControl15.Text = "ADRESA Ulice a číslo";
            // 
            // teConsignor_Address_streetAndNumber
            // 
            teConsignor_Address_streetAndNumber.EditValue = "";
            teConsignor_Address_streetAndNumber.Location = new System.Drawing.Point(161, 77);
            teConsignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            teConsignor_Address_streetAndNumber.Name = "teConsignor_Address_streetAndNumber";
            teConsignor_Address_streetAndNumber.Properties.MaxLength = 17;
            teConsignor_Address_streetAndNumber.Size = new System.Drawing.Size(217, 20);
            teConsignor_Address_streetAndNumber.TabIndex = 2;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(7, 31);
            labelControl16.Margin = new System.Windows.Forms.Padding(2);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(81, 13);
            labelControl16.TabIndex = 50;
            labelControl16.Text = "Identifikační číslo";
            // 
            // beConsignor_identificationNumber
            // 
            beConsignor_identificationNumber.EditValue = "";
            beConsignor_identificationNumber.Location = new System.Drawing.Point(161, 29);
            beConsignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            beConsignor_identificationNumber.Name = "beConsignor_identificationNumber";
            beConsignor_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beConsignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            beConsignor_identificationNumber.Properties.MaxLength = 17;
            beConsignor_identificationNumber.Size = new System.Drawing.Size(217, 20);
            beConsignor_identificationNumber.TabIndex = 0;
            // 
            // meTransportDocumentData_descriptionOfGoods
            // 
            meTransportDocumentData_descriptionOfGoods.Location = new System.Drawing.Point(449, 61);
            meTransportDocumentData_descriptionOfGoods.Name = "meTransportDocumentData_descriptionOfGoods";
            meTransportDocumentData_descriptionOfGoods.Properties.NullValuePrompt = "Popis zboží";
            meTransportDocumentData_descriptionOfGoods.Size = new System.Drawing.Size(421, 47);
            meTransportDocumentData_descriptionOfGoods.TabIndex = 6;
            // 
            // gcCustomsData
            // 
            gcCustomsData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gcCustomsData.Controls.Add(pcCustomsData2);
            gcCustomsData.Controls.Add(gridCustomsData);
            gcCustomsData.Controls.Add(btCustomsDataDown);
            gcCustomsData.Controls.Add(btCustomsDataUp);
            gcCustomsData.Controls.Add(btCustomsDataAdd);
            gcCustomsData.Controls.Add(btCustomsDataDel);
            gcCustomsData.Controls.Add(pcCustomsData);
            gcCustomsData.Location = new System.Drawing.Point(9, 113);
            gcCustomsData.Name = "gcCustomsData";
            gcCustomsData.Size = new System.Drawing.Size(863, 285);
            gcCustomsData.TabIndex = 6;
            gcCustomsData.Text = "CELNÍ ZÁZNAMY";
            // 
            // pcCustomsData2
            // 
            pcCustomsData2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pcCustomsData2.Appearance.BackColor = System.Drawing.Color.Transparent;
            pcCustomsData2.Appearance.Options.UseBackColor = true;
            pcCustomsData2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pcCustomsData2.Controls.Add(menoWriteOffReason);
            pcCustomsData2.Controls.Add(lcpar245_state);
            pcCustomsData2.Controls.Add(lcMRN_LRN_NoWriteOff_state);
            pcCustomsData2.Controls.Add(labelControl23);
            pcCustomsData2.Controls.Add(cepar245);
            pcCustomsData2.Controls.Add(labelControl20);
            pcCustomsData2.Controls.Add(ceMRN_LRN_NoWriteOff);
            pcCustomsData2.Location = new System.Drawing.Point(2, 234);
            pcCustomsData2.Name = "pcCustomsData2";
            pcCustomsData2.Size = new System.Drawing.Size(861, 48);
            pcCustomsData2.TabIndex = 242;
            // 
            // menoWriteOffReason
            // 
            menoWriteOffReason.Location = new System.Drawing.Point(235, 5);
            menoWriteOffReason.Name = "menoWriteOffReason";
            menoWriteOffReason.Properties.NullValuePrompt = "Důvod neuvedení odpisů u MRN nebo LRN_ETD";
            menoWriteOffReason.Size = new System.Drawing.Size(618, 39);
            menoWriteOffReason.TabIndex = 11;
            // 
            // lcpar245_state
            // 
            lcpar245_state.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lcpar245_state.Appearance.Options.UseForeColor = true;
            lcpar245_state.ImeMode = System.Windows.Forms.ImeMode.Disable;
            lcpar245_state.Location = new System.Drawing.Point(166, 29);
            lcpar245_state.Name = "lcpar245_state";
            lcpar245_state.Size = new System.Drawing.Size(13, 13);
            lcpar245_state.TabIndex = 300;
            lcpar245_state.Text = "Ne";
            // 
            // lcMRN_LRN_NoWriteOff_state
            // 
            lcMRN_LRN_NoWriteOff_state.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lcMRN_LRN_NoWriteOff_state.Appearance.Options.UseForeColor = true;
            lcMRN_LRN_NoWriteOff_state.ImeMode = System.Windows.Forms.ImeMode.Disable;
            lcMRN_LRN_NoWriteOff_state.Location = new System.Drawing.Point(166, 7);
            lcMRN_LRN_NoWriteOff_state.Name = "lcMRN_LRN_NoWriteOff_state";
            lcMRN_LRN_NoWriteOff_state.Size = new System.Drawing.Size(13, 13);
            lcMRN_LRN_NoWriteOff_state.TabIndex = 298;
            lcMRN_LRN_NoWriteOff_state.Text = "Ne";
            // 
            // labelControl23
            // 
            labelControl23.Location = new System.Drawing.Point(3, 29);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(122, 13);
            labelControl23.TabIndex = 302;
            labelControl23.Text = "Zboží podle §245 DA UCC";
            // 
            // cepar245
            // 
            cepar245.Location = new System.Drawing.Point(140, 26);
            cepar245.Name = "cepar245";
            cepar245.Properties.AllowGrayed = true;
            cepar245.Properties.Caption = "";
            cepar245.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            cepar245.Size = new System.Drawing.Size(20, 20);
            cepar245.TabIndex = 10;
            // 
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(3, 7);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(125, 13);
            labelControl20.TabIndex = 300;
            labelControl20.Text = "MRN nebo LRN bez odpisu";
            // 
            // ceMRN_LRN_NoWriteOff
            // 
            ceMRN_LRN_NoWriteOff.Location = new System.Drawing.Point(140, 5);
            ceMRN_LRN_NoWriteOff.Name = "ceMRN_LRN_NoWriteOff";
            ceMRN_LRN_NoWriteOff.Properties.AllowGrayed = true;
            ceMRN_LRN_NoWriteOff.Properties.Caption = "";
            ceMRN_LRN_NoWriteOff.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceMRN_LRN_NoWriteOff.Size = new System.Drawing.Size(20, 20);
            ceMRN_LRN_NoWriteOff.TabIndex = 9;
            // 
            // gridCustomsData
            // 
            gridCustomsData.Dock = System.Windows.Forms.DockStyle.Top;
            gridCustomsData.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridCustomsData.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridCustomsData.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridCustomsData.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridCustomsData.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridCustomsData.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridCustomsData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridCustomsData.Location = new System.Drawing.Point(2, 23);
            gridCustomsData.MainView = gvCustomsData;
            gridCustomsData.Margin = new System.Windows.Forms.Padding(2);
            gridCustomsData.Name = "gridCustomsData";
            gridCustomsData.Size = new System.Drawing.Size(581, 211);
            gridCustomsData.TabIndex = 4;
            gridCustomsData.TabStop = false;
            gridCustomsData.UseEmbeddedNavigator = true;
            gridCustomsData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCustomsData });
            // 
            // gvCustomsData
            // 
            gvCustomsData.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvCustomsData.Appearance.HeaderPanel.Options.UseFont = true;
            gvCustomsData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvCustomsData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvCustomsData.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvCustomsData.Appearance.ViewCaption.Options.UseFont = true;
            gvCustomsData.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvCustomsData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvCustomsData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcsequenceNumber, gcdeclarationGoodsItemNumber, gcMRN, gcfinalOrPartialShipmentFlag, gcnumberOfPackages, gcgrossMass });
            gvCustomsData.DetailHeight = 239;
            gvCustomsData.FixedLineWidth = 1;
            gvCustomsData.GridControl = gridCustomsData;
            gvCustomsData.Name = "gvCustomsData";
            gvCustomsData.OptionsBehavior.Editable = false;
            gvCustomsData.OptionsDetail.EnableMasterViewMode = false;
            gvCustomsData.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvCustomsData.OptionsView.ShowGroupPanel = false;
            gvCustomsData.OptionsView.ShowIndicator = false;
            gvCustomsData.ViewCaption = "POLOŽKA ZÁSILKY";
            // 
            // gcsequenceNumber
            // 
            gcsequenceNumber.Caption = "Pořadové číslo";
            gcsequenceNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcsequenceNumber.FieldName = "sequenceNumber";
            gcsequenceNumber.Name = "gcsequenceNumber";
            gcsequenceNumber.Visible = true;
            gcsequenceNumber.VisibleIndex = 0;
            gcsequenceNumber.Width = 92;
            // 
            // gcdeclarationGoodsItemNumber
            // 
            gcdeclarationGoodsItemNumber.Caption = "Číslo položky zboží";
            gcdeclarationGoodsItemNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcdeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            gcdeclarationGoodsItemNumber.Name = "gcdeclarationGoodsItemNumber";
            gcdeclarationGoodsItemNumber.Visible = true;
            gcdeclarationGoodsItemNumber.VisibleIndex = 1;
            gcdeclarationGoodsItemNumber.Width = 116;
            // 
            // gcMRN
            // 
            gcMRN.Caption = "MRN";
            gcMRN.FieldName = "MRN";
            gcMRN.Name = "gcMRN";
            gcMRN.Visible = true;
            gcMRN.VisibleIndex = 2;
            gcMRN.Width = 124;
            // 
            // gcfinalOrPartialShipmentFlag
            // 
            gcfinalOrPartialShipmentFlag.Caption = "Konečná zásilka";
            gcfinalOrPartialShipmentFlag.FieldName = "finalOrPartialShipmentFlag";
            gcfinalOrPartialShipmentFlag.Name = "gcfinalOrPartialShipmentFlag";
            gcfinalOrPartialShipmentFlag.Visible = true;
            gcfinalOrPartialShipmentFlag.VisibleIndex = 3;
            gcfinalOrPartialShipmentFlag.Width = 95;
            // 
            // gcnumberOfPackages
            // 
            gcnumberOfPackages.Caption = "Počet nákladových kusů";
            gcnumberOfPackages.FieldName = "numberOfPackages";
            gcnumberOfPackages.Name = "gcnumberOfPackages";
            gcnumberOfPackages.Visible = true;
            gcnumberOfPackages.VisibleIndex = 4;
            gcnumberOfPackages.Width = 120;
            // 
            // gcgrossMass
            // 
            gcgrossMass.Caption = "Hrubá hmotnost";
            gcgrossMass.FieldName = "grossMass";
            gcgrossMass.Name = "gcgrossMass";
            gcgrossMass.Visible = true;
            gcgrossMass.VisibleIndex = 5;
            gcgrossMass.Width = 161;
            // 
            // btCustomsDataDown
            // 
            btCustomsDataDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btCustomsDataDown.Enabled = false;
            btCustomsDataDown.Location = new System.Drawing.Point(549, 3);
            btCustomsDataDown.Margin = new System.Windows.Forms.Padding(2);
            btCustomsDataDown.Name = "btCustomsDataDown";
            btCustomsDataDown.Size = new System.Drawing.Size(25, 17);
            btCustomsDataDown.TabIndex = 3;
            btCustomsDataDown.Text = "˅";
            // 
            // btCustomsDataUp
            // 
            btCustomsDataUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btCustomsDataUp.Enabled = false;
            btCustomsDataUp.Location = new System.Drawing.Point(524, 3);
            btCustomsDataUp.Margin = new System.Windows.Forms.Padding(2);
            btCustomsDataUp.Name = "btCustomsDataUp";
            btCustomsDataUp.Size = new System.Drawing.Size(24, 17);
            btCustomsDataUp.TabIndex = 2;
            btCustomsDataUp.Text = "˄";
            // 
            // btCustomsDataAdd
            // 
            btCustomsDataAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btCustomsDataAdd.Location = new System.Drawing.Point(349, 3);
            btCustomsDataAdd.Margin = new System.Windows.Forms.Padding(2);
            btCustomsDataAdd.Name = "btCustomsDataAdd";
            btCustomsDataAdd.Size = new System.Drawing.Size(85, 17);
            btCustomsDataAdd.TabIndex = 0;
            btCustomsDataAdd.Text = "+";
            // 
            // btCustomsDataDel
            // 
            btCustomsDataDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btCustomsDataDel.Enabled = false;
            btCustomsDataDel.Location = new System.Drawing.Point(435, 3);
            btCustomsDataDel.Margin = new System.Windows.Forms.Padding(2);
            btCustomsDataDel.Name = "btCustomsDataDel";
            btCustomsDataDel.Size = new System.Drawing.Size(85, 17);
            btCustomsDataDel.TabIndex = 1;
            btCustomsDataDel.Text = "-";
            // 
            // pcCustomsData
            // 
            pcCustomsData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pcCustomsData.Controls.Add(teMRN);
            pcCustomsData.Controls.Add(lcMRN);
            pcCustomsData.Controls.Add(teauxiliaryEvidenceNumber);
            pcCustomsData.Controls.Add(labelControl18);
            pcCustomsData.Controls.Add(gccustomsStatus);
            pcCustomsData.Controls.Add(labelControl17);
            pcCustomsData.Controls.Add(lcfinalOrPartialShipmentFlag_State);
            pcCustomsData.Controls.Add(tedeclarationGoodsItemNumber);
            pcCustomsData.Controls.Add(labelControl42);
            pcCustomsData.Controls.Add(tenumberOfPackages);
            pcCustomsData.Controls.Add(labelControl10);
            pcCustomsData.Controls.Add(tegrossMass);
            pcCustomsData.Controls.Add(labelControl11);
            pcCustomsData.Controls.Add(labelControl9);
            pcCustomsData.Controls.Add(cefinalOrPartialShipmentFlag);
            pcCustomsData.Controls.Add(teLRN_ETD);
            pcCustomsData.Controls.Add(labelControl8);
            pcCustomsData.Dock = System.Windows.Forms.DockStyle.Right;
            pcCustomsData.Location = new System.Drawing.Point(583, 23);
            pcCustomsData.Name = "pcCustomsData";
            pcCustomsData.Size = new System.Drawing.Size(278, 260);
            pcCustomsData.TabIndex = 5;
            // 
            // teMRN
            // 
            teMRN.EditValue = "";
            teMRN.Location = new System.Drawing.Point(135, 29);
            teMRN.Name = "teMRN";
            teMRN.Properties.MaxLength = 100;
            teMRN.Properties.Tag = "Metadata_Nazev";
            teMRN.Size = new System.Drawing.Size(137, 20);
            teMRN.TabIndex = 1;
            // 
            // lcMRN
            // 
            lcMRN.Location = new System.Drawing.Point(5, 32);
            lcMRN.Name = "lcMRN";
            lcMRN.Size = new System.Drawing.Size(22, 13);
            lcMRN.TabIndex = 299;
            lcMRN.Text = "MRN";
            // 
            // teauxiliaryEvidenceNumber
            // 
            teauxiliaryEvidenceNumber.EditValue = "";
            teauxiliaryEvidenceNumber.Location = new System.Drawing.Point(135, 55);
            teauxiliaryEvidenceNumber.Name = "teauxiliaryEvidenceNumber";
            teauxiliaryEvidenceNumber.Properties.MaxLength = 100;
            teauxiliaryEvidenceNumber.Properties.Tag = "Metadata_Nazev";
            teauxiliaryEvidenceNumber.Size = new System.Drawing.Size(137, 20);
            teauxiliaryEvidenceNumber.TabIndex = 2;
            // 
            // labelControl18
            // 
            labelControl18.Location = new System.Drawing.Point(5, 58);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(120, 13);
            labelControl18.TabIndex = 294;
            labelControl18.Text = "Číslo doplňkové evidence";
            // 
            // gccustomsStatus
            // 
            gccustomsStatus.DataSource = null;
            gccustomsStatus.DisplayMember = "";
            gccustomsStatus.DropDownWidth = 0;
            gccustomsStatus.Location = new System.Drawing.Point(135, 81);
            gccustomsStatus.Name = "gccustomsStatus";
            gccustomsStatus.Properties.AllowMouseWheel = false;
            gccustomsStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gccustomsStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gccustomsStatus.Properties.NullText = "";
            gccustomsStatus.Properties.PopupView = gridView7;
            gccustomsStatus.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gccustomsStatus.SelectedValue = null;
            gccustomsStatus.Size = new System.Drawing.Size(47, 20);
            gccustomsStatus.TabIndex = 3;
            gccustomsStatus.ValueMember = "";
            // 
            // gridView7
            // 
            gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView7.Name = "gridView7";
            gridView7.OptionsBehavior.AutoPopulateColumns = false;
            gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView7.OptionsView.ShowAutoFilterRow = true;
            gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl17
            // 
            labelControl17.Location = new System.Drawing.Point(5, 84);
            labelControl17.Margin = new System.Windows.Forms.Padding(2);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(56, 13);
            labelControl17.TabIndex = 292;
            labelControl17.Text = "Celní status";
            // 
            // lcfinalOrPartialShipmentFlag_State
            // 
            lcfinalOrPartialShipmentFlag_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lcfinalOrPartialShipmentFlag_State.Appearance.Options.UseForeColor = true;
            lcfinalOrPartialShipmentFlag_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            lcfinalOrPartialShipmentFlag_State.Location = new System.Drawing.Point(157, 110);
            lcfinalOrPartialShipmentFlag_State.Name = "lcfinalOrPartialShipmentFlag_State";
            lcfinalOrPartialShipmentFlag_State.Size = new System.Drawing.Size(13, 13);
            lcfinalOrPartialShipmentFlag_State.TabIndex = 2;
            lcfinalOrPartialShipmentFlag_State.Text = "Ne";
            // 
            // tedeclarationGoodsItemNumber
            // 
            tedeclarationGoodsItemNumber.EditValue = "";
            tedeclarationGoodsItemNumber.Location = new System.Drawing.Point(135, 3);
            tedeclarationGoodsItemNumber.Name = "tedeclarationGoodsItemNumber";
            tedeclarationGoodsItemNumber.Properties.MaxLength = 100;
            tedeclarationGoodsItemNumber.Properties.Tag = "Metadata_Nazev";
            tedeclarationGoodsItemNumber.Size = new System.Drawing.Size(97, 20);
            tedeclarationGoodsItemNumber.TabIndex = 0;
            // 
            // labelControl42
            // 
            labelControl42.Location = new System.Drawing.Point(5, 6);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(110, 13);
            labelControl42.TabIndex = 290;
            labelControl42.Text = "Číslo položky deklarace";
            // 
            // tenumberOfPackages
            // 
            tenumberOfPackages.EditValue = "";
            tenumberOfPackages.Location = new System.Drawing.Point(135, 137);
            tenumberOfPackages.Name = "tenumberOfPackages";
            tenumberOfPackages.Properties.MaxLength = 100;
            tenumberOfPackages.Properties.Tag = "Metadata_Nazev";
            tenumberOfPackages.Size = new System.Drawing.Size(97, 20);
            tenumberOfPackages.TabIndex = 5;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(5, 140);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(115, 13);
            labelControl10.TabIndex = 288;
            labelControl10.Text = "Počet nákladových kusů";
            // 
            // tegrossMass
            // 
            tegrossMass.EditValue = "";
            tegrossMass.Location = new System.Drawing.Point(135, 163);
            tegrossMass.Name = "tegrossMass";
            tegrossMass.Properties.MaxLength = 100;
            tegrossMass.Properties.Tag = "Metadata_Nazev";
            tegrossMass.Size = new System.Drawing.Size(97, 20);
            tegrossMass.TabIndex = 6;
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(5, 166);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(77, 13);
            labelControl11.TabIndex = 287;
            labelControl11.Text = "Hrubá hmotnost";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(5, 110);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(75, 13);
            labelControl9.TabIndex = 201;
            labelControl9.Text = "Konečná zásilka";
            // 
            // cefinalOrPartialShipmentFlag
            // 
            cefinalOrPartialShipmentFlag.EditValue = null;
            cefinalOrPartialShipmentFlag.Location = new System.Drawing.Point(133, 107);
            cefinalOrPartialShipmentFlag.Name = "cefinalOrPartialShipmentFlag";
            cefinalOrPartialShipmentFlag.Properties.AllowGrayed = true;
            cefinalOrPartialShipmentFlag.Properties.Caption = "";
            cefinalOrPartialShipmentFlag.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            cefinalOrPartialShipmentFlag.Size = new System.Drawing.Size(20, 20);
            cefinalOrPartialShipmentFlag.TabIndex = 4;
            // 
            // teLRN_ETD
            // 
            teLRN_ETD.EditValue = "";
            teLRN_ETD.Location = new System.Drawing.Point(135, 189);
            teLRN_ETD.Name = "teLRN_ETD";
            teLRN_ETD.Properties.MaxLength = 100;
            teLRN_ETD.Properties.Tag = "Metadata_Nazev";
            teLRN_ETD.Size = new System.Drawing.Size(137, 20);
            teLRN_ETD.TabIndex = 7;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(5, 192);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(44, 13);
            labelControl8.TabIndex = 199;
            labelControl8.Text = "LRN_ETD";
            // 
            // labelControl45
            // 
            labelControl45.Location = new System.Drawing.Point(783, 3);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(0, 13);
            labelControl45.TabIndex = 293;
            // 
            // labelControl44
            // 
            labelControl44.ImeMode = System.Windows.Forms.ImeMode.Disable;
            labelControl44.Location = new System.Drawing.Point(12, 38);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new System.Drawing.Size(73, 13);
            labelControl44.TabIndex = 291;
            labelControl44.Text = "Kód položky HS";
            // 
            // gcTransportDocumentData_harmonizedSystemSubHeadingCode
            // 
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.DataSource = null;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.DisplayMember = "";
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.DropDownWidth = 0;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Location = new System.Drawing.Point(143, 35);
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Name = "gcTransportDocumentData_harmonizedSystemSubHeadingCode";
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties.AllowMouseWheel = false;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties.NullText = "";
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties.PopupView = gridView4;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.SelectedValue = null;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.Size = new System.Drawing.Size(97, 20);
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.TabIndex = 1;
            gcTransportDocumentData_harmonizedSystemSubHeadingCode.ValueMember = "";
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsBehavior.AutoPopulateColumns = false;
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowAutoFilterRow = true;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // teTransportDocumentData_grossMass
            // 
            teTransportDocumentData_grossMass.EditValue = "";
            teTransportDocumentData_grossMass.Location = new System.Drawing.Point(347, 35);
            teTransportDocumentData_grossMass.Name = "teTransportDocumentData_grossMass";
            teTransportDocumentData_grossMass.Properties.MaxLength = 100;
            teTransportDocumentData_grossMass.Properties.Tag = "Metadata_Nazev";
            teTransportDocumentData_grossMass.Size = new System.Drawing.Size(97, 20);
            teTransportDocumentData_grossMass.TabIndex = 2;
            // 
            // labelControl43
            // 
            labelControl43.Location = new System.Drawing.Point(262, 38);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(77, 13);
            labelControl43.TabIndex = 289;
            labelControl43.Text = "Hrubá hmotnost";
            // 
            // teTransportDocumentData_transportDocumentReference
            // 
            teTransportDocumentData_transportDocumentReference.EditValue = "";
            teTransportDocumentData_transportDocumentReference.Location = new System.Drawing.Point(143, 9);
            teTransportDocumentData_transportDocumentReference.Name = "teTransportDocumentData_transportDocumentReference";
            teTransportDocumentData_transportDocumentReference.Properties.MaxLength = 100;
            teTransportDocumentData_transportDocumentReference.Properties.Tag = "Metadata_Nazev";
            teTransportDocumentData_transportDocumentReference.Size = new System.Drawing.Size(301, 20);
            teTransportDocumentData_transportDocumentReference.TabIndex = 0;
            // 
            // labelControl41
            // 
            labelControl41.Location = new System.Drawing.Point(12, 12);
            labelControl41.Name = "labelControl41";
            labelControl41.Size = new System.Drawing.Size(123, 13);
            labelControl41.TabIndex = 234;
            labelControl41.Text = "Číslo přepravního dokladu";
            // 
            // meTransportDocumentData_shippingMarks
            // 
            meTransportDocumentData_shippingMarks.Location = new System.Drawing.Point(449, 10);
            meTransportDocumentData_shippingMarks.Name = "meTransportDocumentData_shippingMarks";
            meTransportDocumentData_shippingMarks.Properties.NullValuePrompt = "Dopravní označení obalu";
            meTransportDocumentData_shippingMarks.Size = new System.Drawing.Size(421, 45);
            meTransportDocumentData_shippingMarks.TabIndex = 5;
            // 
            // teTransportDocumentData_numberOfPackages
            // 
            teTransportDocumentData_numberOfPackages.EditValue = "";
            teTransportDocumentData_numberOfPackages.Location = new System.Drawing.Point(347, 62);
            teTransportDocumentData_numberOfPackages.Name = "teTransportDocumentData_numberOfPackages";
            teTransportDocumentData_numberOfPackages.Properties.MaxLength = 100;
            teTransportDocumentData_numberOfPackages.Properties.Tag = "Metadata_Nazev";
            teTransportDocumentData_numberOfPackages.Size = new System.Drawing.Size(97, 20);
            teTransportDocumentData_numberOfPackages.TabIndex = 4;
            // 
            // labelControl22
            // 
            labelControl22.Location = new System.Drawing.Point(226, 65);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(115, 13);
            labelControl22.TabIndex = 231;
            labelControl22.Text = "Počet nákladových kusů";
            // 
            // labelControl40
            // 
            labelControl40.ImeMode = System.Windows.Forms.ImeMode.Disable;
            labelControl40.Location = new System.Drawing.Point(13, 65);
            labelControl40.Name = "labelControl40";
            labelControl40.Size = new System.Drawing.Size(111, 13);
            labelControl40.TabIndex = 230;
            labelControl40.Text = "Druh nákladových kusů";
            // 
            // gcTransportDocumentData_typeOfPackages
            // 
            gcTransportDocumentData_typeOfPackages.DataSource = null;
            gcTransportDocumentData_typeOfPackages.DisplayMember = "";
            gcTransportDocumentData_typeOfPackages.DropDownWidth = 0;
            gcTransportDocumentData_typeOfPackages.Location = new System.Drawing.Point(144, 62);
            gcTransportDocumentData_typeOfPackages.Name = "gcTransportDocumentData_typeOfPackages";
            gcTransportDocumentData_typeOfPackages.Properties.AllowMouseWheel = false;
            gcTransportDocumentData_typeOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcTransportDocumentData_typeOfPackages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTransportDocumentData_typeOfPackages.Properties.NullText = "";
            gcTransportDocumentData_typeOfPackages.Properties.PopupView = gridView3;
            gcTransportDocumentData_typeOfPackages.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTransportDocumentData_typeOfPackages.SelectedValue = null;
            gcTransportDocumentData_typeOfPackages.Size = new System.Drawing.Size(47, 20);
            gcTransportDocumentData_typeOfPackages.TabIndex = 3;
            gcTransportDocumentData_typeOfPackages.ValueMember = "";
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.AutoPopulateColumns = false;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowAutoFilterRow = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gcManifestItem
            // 
            gcManifestItem.Controls.Add(btManifestItemDown);
            gcManifestItem.Controls.Add(btManifestItemUp);
            gcManifestItem.Controls.Add(btManifestItemAdd);
            gcManifestItem.Controls.Add(btManifestItemDel);
            gcManifestItem.Controls.Add(gridManifestItem);
            gcManifestItem.Dock = System.Windows.Forms.DockStyle.Top;
            gcManifestItem.Location = new System.Drawing.Point(0, 0);
            gcManifestItem.Name = "gcManifestItem";
            gcManifestItem.Size = new System.Drawing.Size(1276, 205);
            gcManifestItem.TabIndex = 244;
            gcManifestItem.Text = "POLOŽKA MANIFESTU";
            // 
            // btManifestItemDown
            // 
            btManifestItemDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btManifestItemDown.Enabled = false;
            btManifestItemDown.Location = new System.Drawing.Point(1239, 3);
            btManifestItemDown.Margin = new System.Windows.Forms.Padding(2);
            btManifestItemDown.Name = "btManifestItemDown";
            btManifestItemDown.Size = new System.Drawing.Size(25, 17);
            btManifestItemDown.TabIndex = 3;
            btManifestItemDown.Text = "˅";
            // 
            // btManifestItemUp
            // 
            btManifestItemUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btManifestItemUp.Enabled = false;
            btManifestItemUp.Location = new System.Drawing.Point(1214, 3);
            btManifestItemUp.Margin = new System.Windows.Forms.Padding(2);
            btManifestItemUp.Name = "btManifestItemUp";
            btManifestItemUp.Size = new System.Drawing.Size(24, 17);
            btManifestItemUp.TabIndex = 2;
            btManifestItemUp.Text = "˄";
            // 
            // btManifestItemAdd
            // 
            btManifestItemAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btManifestItemAdd.Location = new System.Drawing.Point(1039, 3);
            btManifestItemAdd.Margin = new System.Windows.Forms.Padding(2);
            btManifestItemAdd.Name = "btManifestItemAdd";
            btManifestItemAdd.Size = new System.Drawing.Size(85, 17);
            btManifestItemAdd.TabIndex = 0;
            btManifestItemAdd.Text = "+";
            // 
            // btManifestItemDel
            // 
            btManifestItemDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btManifestItemDel.Enabled = false;
            btManifestItemDel.Location = new System.Drawing.Point(1125, 3);
            btManifestItemDel.Margin = new System.Windows.Forms.Padding(2);
            btManifestItemDel.Name = "btManifestItemDel";
            btManifestItemDel.Size = new System.Drawing.Size(85, 17);
            btManifestItemDel.TabIndex = 1;
            btManifestItemDel.Text = "-";
            // 
            // gridManifestItem
            // 
            gridManifestItem.Dock = System.Windows.Forms.DockStyle.Fill;
            gridManifestItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridManifestItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridManifestItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridManifestItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridManifestItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridManifestItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridManifestItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridManifestItem.Location = new System.Drawing.Point(2, 23);
            gridManifestItem.MainView = gvManifestItem;
            gridManifestItem.Margin = new System.Windows.Forms.Padding(2);
            gridManifestItem.Name = "gridManifestItem";
            gridManifestItem.Size = new System.Drawing.Size(1272, 180);
            gridManifestItem.TabIndex = 4;
            gridManifestItem.TabStop = false;
            gridManifestItem.UseEmbeddedNavigator = true;
            gridManifestItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvManifestItem });
            // 
            // gvManifestItem
            // 
            gvManifestItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvManifestItem.Appearance.HeaderPanel.Options.UseFont = true;
            gvManifestItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvManifestItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvManifestItem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvManifestItem.Appearance.ViewCaption.Options.UseFont = true;
            gvManifestItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvManifestItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvManifestItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcolmanifestItemNumber, gcolTransportDocumentData_transportDocumentReference, gcolTransportDocumentData_shippingMarks, gcolTransportDocumentData_typeOfPackages, gcolTransportDocumentData_numberOfPackages, gcolTransportDocumentData_grossMass, gcolTransportDocumentData_harmonizedSystemSubHeadingCode });
            gvManifestItem.DetailHeight = 239;
            gvManifestItem.FixedLineWidth = 1;
            gvManifestItem.GridControl = gridManifestItem;
            gvManifestItem.Name = "gvManifestItem";
            gvManifestItem.OptionsBehavior.Editable = false;
            gvManifestItem.OptionsBehavior.ReadOnly = true;
            gvManifestItem.OptionsDetail.EnableMasterViewMode = false;
            gvManifestItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvManifestItem.OptionsView.ShowGroupPanel = false;
            gvManifestItem.OptionsView.ShowIndicator = false;
            gvManifestItem.ViewCaption = "POLOŽKA ZÁSILKY";
            // 
            // gcolmanifestItemNumber
            // 
            gcolmanifestItemNumber.Caption = "Číslo položky";
            gcolmanifestItemNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolmanifestItemNumber.FieldName = "manifestItemNumber";
            gcolmanifestItemNumber.Name = "gcolmanifestItemNumber";
            gcolmanifestItemNumber.Visible = true;
            gcolmanifestItemNumber.VisibleIndex = 0;
            gcolmanifestItemNumber.Width = 79;
            // 
            // gcolTransportDocumentData_transportDocumentReference
            // 
            gcolTransportDocumentData_transportDocumentReference.Caption = "Číslo přepravního dokladu";
            gcolTransportDocumentData_transportDocumentReference.FieldName = "TransportDocumentData_transportDocumentReference";
            gcolTransportDocumentData_transportDocumentReference.Name = "gcolTransportDocumentData_transportDocumentReference";
            gcolTransportDocumentData_transportDocumentReference.Visible = true;
            gcolTransportDocumentData_transportDocumentReference.VisibleIndex = 1;
            gcolTransportDocumentData_transportDocumentReference.Width = 153;
            // 
            // gcolTransportDocumentData_shippingMarks
            // 
            gcolTransportDocumentData_shippingMarks.Caption = "Dopravní označení obalu";
            gcolTransportDocumentData_shippingMarks.FieldName = "TransportDocumentData_shippingMarks";
            gcolTransportDocumentData_shippingMarks.Name = "gcolTransportDocumentData_shippingMarks";
            gcolTransportDocumentData_shippingMarks.Visible = true;
            gcolTransportDocumentData_shippingMarks.VisibleIndex = 2;
            gcolTransportDocumentData_shippingMarks.Width = 271;
            // 
            // gcolTransportDocumentData_typeOfPackages
            // 
            gcolTransportDocumentData_typeOfPackages.Caption = "Druh nákladových kusů";
            gcolTransportDocumentData_typeOfPackages.FieldName = "TransportDocumentData_typeOfPackages";
            gcolTransportDocumentData_typeOfPackages.Name = "gcolTransportDocumentData_typeOfPackages";
            gcolTransportDocumentData_typeOfPackages.Visible = true;
            gcolTransportDocumentData_typeOfPackages.VisibleIndex = 3;
            gcolTransportDocumentData_typeOfPackages.Width = 149;
            // 
            // gcolTransportDocumentData_numberOfPackages
            // 
            gcolTransportDocumentData_numberOfPackages.Caption = "Počet nákladových kusů";
            gcolTransportDocumentData_numberOfPackages.FieldName = "TransportDocumentData_numberOfPackages";
            gcolTransportDocumentData_numberOfPackages.Name = "gcolTransportDocumentData_numberOfPackages";
            gcolTransportDocumentData_numberOfPackages.Visible = true;
            gcolTransportDocumentData_numberOfPackages.VisibleIndex = 4;
            gcolTransportDocumentData_numberOfPackages.Width = 149;
            // 
            // gcolTransportDocumentData_grossMass
            // 
            gcolTransportDocumentData_grossMass.Caption = "Hrubá hmotnost";
            gcolTransportDocumentData_grossMass.FieldName = "TransportDocumentData_grossMass";
            gcolTransportDocumentData_grossMass.Name = "gcolTransportDocumentData_grossMass";
            gcolTransportDocumentData_grossMass.Visible = true;
            gcolTransportDocumentData_grossMass.VisibleIndex = 5;
            gcolTransportDocumentData_grossMass.Width = 102;
            // 
            // gcolTransportDocumentData_harmonizedSystemSubHeadingCode
            // 
            gcolTransportDocumentData_harmonizedSystemSubHeadingCode.Caption = "Kód položky HS";
            gcolTransportDocumentData_harmonizedSystemSubHeadingCode.FieldName = "TransportDocumentData_harmonizedSystemSubHeadingCode";
            gcolTransportDocumentData_harmonizedSystemSubHeadingCode.Name = "gcolTransportDocumentData_harmonizedSystemSubHeadingCode";
            gcolTransportDocumentData_harmonizedSystemSubHeadingCode.Visible = true;
            gcolTransportDocumentData_harmonizedSystemSubHeadingCode.VisibleIndex = 6;
            gcolTransportDocumentData_harmonizedSystemSubHeadingCode.Width = 95;
            // 
            // btKontrola
            // 
            btKontrola.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btKontrola.Location = new System.Drawing.Point(1048, 658);
            btKontrola.Name = "btKontrola";
            btKontrola.Size = new System.Drawing.Size(75, 24);
            btKontrola.TabIndex = 346;
            btKontrola.Text = "Kontrola";
            // 
            // FormVManifest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1278, 688);
            Controls.Add(btKontrola);
            Controls.Add(btZavrit);
            Controls.Add(btUlozit);
            Controls.Add(xtraTabControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(2);
            Name = "FormVManifest";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Manifest";
            ((System.ComponentModel.ISupportInitialize)vManifestBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            tpManifest.ResumeLayout(false);
            tpManifest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcExportOperation).EndInit();
            gcExportOperation.ResumeLayout(false);
            gcExportOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teExportOperation_totalNumberOfPackages.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcExportOperation_destinationAirportCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcExportOperation_departureAirportCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)deExportOperation_presentationOfTheGoodsDateAndTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deExportOperation_presentationOfTheGoodsDateAndTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teExportOperation_manifestReferenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfExitActual_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_Carrier).EndInit();
            gcConsignment_Carrier.ResumeLayout(false);
            gcConsignment_Carrier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)beExitCarrier_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teExitCarrier_ContactPerson_eMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teExitCarrier_ContactPerson_phoneNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teExitCarrier_ContactPerson_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment).EndInit();
            gcConsignment.ResumeLayout(false);
            gcConsignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_grossMass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView40).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcActiveBorderTransportMeans).EndInit();
            gcActiveBorderTransportMeans.ResumeLayout(false);
            gcActiveBorderTransportMeans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView38).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView37).EndInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Poznamka.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beMetadata_IdSubjektu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Nazev.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tpManifestItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData).EndInit();
            gcTransportDocumentData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcTransportDocumentData).EndInit();
            pcTransportDocumentData.ResumeLayout(false);
            pcTransportDocumentData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_destinationAirportCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_departureAirportCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignee).EndInit();
            gcConsignee.ResumeLayout(false);
            gcConsignee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignee_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignee_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beConsignee_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignor).EndInit();
            gcConsignor.ResumeLayout(false);
            gcConsignor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignor_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView10).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignor_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beConsignor_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)meTransportDocumentData_descriptionOfGoods.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomsData).EndInit();
            gcCustomsData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcCustomsData2).EndInit();
            pcCustomsData2.ResumeLayout(false);
            pcCustomsData2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)menoWriteOffReason.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cepar245.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceMRN_LRN_NoWriteOff.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCustomsData).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvCustomsData).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcCustomsData).EndInit();
            pcCustomsData.ResumeLayout(false);
            pcCustomsData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teMRN.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teauxiliaryEvidenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gccustomsStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)tedeclarationGoodsItemNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tenumberOfPackages.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tegrossMass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cefinalOrPartialShipmentFlag.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teLRN_ETD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTransportDocumentData_grossMass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTransportDocumentData_transportDocumentReference.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)meTransportDocumentData_shippingMarks.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTransportDocumentData_numberOfPackages.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocumentData_typeOfPackages.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcManifestItem).EndInit();
            gcManifestItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridManifestItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvManifestItem).EndInit();
            ResumeLayout(false);
        }
    }
}
