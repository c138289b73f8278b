namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormVVystupZ : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btZavrit = new DevExpress.XtraEditors.SimpleButton();
            btUlozit = new DevExpress.XtraEditors.SimpleButton();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            gcLocationOfGoods = new DevExpress.XtraEditors.GroupControl();
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson = new DevExpress.XtraEditors.PanelControl();
            labelControl90 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl89 = new DevExpress.XtraEditors.LabelControl();
            labelControl88 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress = new DevExpress.XtraEditors.PanelControl();
            labelControl92 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = new DevExpress.XtraEditors.TextEdit();
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = new Frm.GridCombo();
            gridView51 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = new DevExpress.XtraEditors.TextEdit();
            labelControl98 = new DevExpress.XtraEditors.LabelControl();
            labelControl97 = new DevExpress.XtraEditors.LabelControl();
            panelGoodsShipment_Consignment_LocationOfGoods_Address = new DevExpress.XtraEditors.PanelControl();
            labelControl96 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_LocationOfGoods_Address_city = new DevExpress.XtraEditors.TextEdit();
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl94 = new DevExpress.XtraEditors.LabelControl();
            labelControl93 = new DevExpress.XtraEditors.LabelControl();
            labelControl91 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country = new Frm.GridCombo();
            gridView50 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelGoodsShipment_Consignment_LocationOfGoods_GNSS = new DevExpress.XtraEditors.PanelControl();
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = new DevExpress.XtraEditors.TextEdit();
            labelControl86 = new DevExpress.XtraEditors.LabelControl();
            labelControl87 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = new DevExpress.XtraEditors.TextEdit();
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            labelControl95 = new DevExpress.XtraEditors.LabelControl();
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber = new DevExpress.XtraEditors.ButtonEdit();
            labelControl85 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = new Frm.GridCombo();
            gridView49 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl84 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode = new Frm.GridCombo();
            gridView48 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = new DevExpress.XtraEditors.TextEdit();
            labelControl83 = new DevExpress.XtraEditors.LabelControl();
            labelControl82 = new DevExpress.XtraEditors.LabelControl();
            labelControl81 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = new Frm.GridCombo();
            gridView47 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl80 = new DevExpress.XtraEditors.LabelControl();
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation = new Frm.GridCombo();
            gridView46 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcCustomOffices = new DevExpress.XtraEditors.GroupControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            gcCustomsOfficeOfExitDeclared_referenceNumber = new Frm.GridCombo();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            btGoodsShipment_Consignment_TransportDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            btGoodsShipment_Consignment_TransportDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            btGoodsShipment_Consignment_TransportDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            gridTransportDocument = new DevExpress.XtraGrid.GridControl();
            gridView62 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            btGoodsShipment_Consignment_TransportEquipmentAdd = new DevExpress.XtraEditors.SimpleButton();
            btGoodsShipment_Consignment_TransportEquipmentDel = new DevExpress.XtraEditors.SimpleButton();
            btGoodsShipment_Consignment_TransportEquipmentEdit = new DevExpress.XtraEditors.SimpleButton();
            gridTransportEquipment = new DevExpress.XtraGrid.GridControl();
            gridView45 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcConsignment = new DevExpress.XtraEditors.GroupControl();
            lcGoodsShipment_Consignment_containerIndicator_State = new DevExpress.XtraEditors.LabelControl();
            ceGoodsShipment_Consignment_containerIndicator = new DevExpress.XtraEditors.CheckEdit();
            btAdditionalInformationAdd = new DevExpress.XtraEditors.SimpleButton();
            btAdditionalInformationDel = new DevExpress.XtraEditors.SimpleButton();
            btAdditionalInformationEdit = new DevExpress.XtraEditors.SimpleButton();
            gridAdditionalInformation = new DevExpress.XtraGrid.GridControl();
            gridView60 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            btAdditionalReferenceAdd = new DevExpress.XtraEditors.SimpleButton();
            btAdditionalReferenceDel = new DevExpress.XtraEditors.SimpleButton();
            btAdditionalReferenceEdit = new DevExpress.XtraEditors.SimpleButton();
            gridAdditionalReference = new DevExpress.XtraGrid.GridControl();
            gridView61 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            btSupportingDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            btSupportingDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            btSupportingDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            gridSupportingDocument = new DevExpress.XtraGrid.GridControl();
            gridView58 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            btPreviousDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            btPreviousDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            btPreviousDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            gridPreviousDocument = new DevExpress.XtraGrid.GridControl();
            gridView59 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcExportOperation = new DevExpress.XtraEditors.GroupControl();
            lcExportOperation_storingFlag_State = new DevExpress.XtraEditors.LabelControl();
            ceExportOperation_storingFlag = new DevExpress.XtraEditors.CheckEdit();
            labelControl99 = new DevExpress.XtraEditors.LabelControl();
            teMetadata_Poznamka = new DevExpress.XtraEditors.TextEdit();
            beMetadata_IdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            teMetadata_Nazev = new DevExpress.XtraEditors.TextEdit();
            lblNazev = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gcConsignment_Carrier = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            teGoodsShipment_Consignment_Carrier_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            beGoodsShipment_Consignment_Carrier_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            labelControl64 = new DevExpress.XtraEditors.LabelControl();
            btAdditionalSupplyChainActorAdd = new DevExpress.XtraEditors.SimpleButton();
            btAdditionalSupplyChainActorDel = new DevExpress.XtraEditors.SimpleButton();
            btAdditionalSupplyChainActorEdit = new DevExpress.XtraEditors.SimpleButton();
            gridAdditionalSupplyChainActor = new DevExpress.XtraGrid.GridControl();
            gridView44 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcRepresentative = new DevExpress.XtraEditors.GroupControl();
            btRepresentative_fill = new DevExpress.XtraEditors.SimpleButton();
            beRepresentative_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            gcRepresentative_status = new Frm.GridCombo();
            gridView36 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            teRepresentative_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            teRepresentative_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            teRepresentative_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            labelControl55 = new DevExpress.XtraEditors.LabelControl();
            labelControl57 = new DevExpress.XtraEditors.LabelControl();
            gcDeclarant = new DevExpress.XtraEditors.GroupControl();
            labelControl65 = new DevExpress.XtraEditors.LabelControl();
            teDeclarant_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            labelControl66 = new DevExpress.XtraEditors.LabelControl();
            teDeclarant_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl67 = new DevExpress.XtraEditors.LabelControl();
            teDeclarant_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            labelControl72 = new DevExpress.XtraEditors.LabelControl();
            beDeclarant_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            pcGoodItem = new DevExpress.XtraEditors.PanelControl();
            btGI_AdditionalInformationAdd = new DevExpress.XtraEditors.SimpleButton();
            btGI_AdditionalInformationDel = new DevExpress.XtraEditors.SimpleButton();
            btGI_AdditionalInformationEdit = new DevExpress.XtraEditors.SimpleButton();
            gridGI_AdditionalInformation = new DevExpress.XtraGrid.GridControl();
            gridView24 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            btGI_AdditionalReferenceAdd = new DevExpress.XtraEditors.SimpleButton();
            btGI_AdditionalReferenceDel = new DevExpress.XtraEditors.SimpleButton();
            btGI_AdditionalReferenceEdit = new DevExpress.XtraEditors.SimpleButton();
            gridGI_AdditionalReference = new DevExpress.XtraGrid.GridControl();
            gridView25 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            btGI_TransportDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            btGI_TransportDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            btGI_TransportDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            gridCI_TransportDocument = new DevExpress.XtraGrid.GridControl();
            gridView27 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            btGI_SupportingDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            btGI_SupportingDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            btGI_SupportingDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            gridGI_SupportingDocument = new DevExpress.XtraGrid.GridControl();
            gridView23 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            btGI_PreviousDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            btGI_PreviousDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            btGI_PreviousDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            gridGI_PreviousDocument = new DevExpress.XtraGrid.GridControl();
            gvCI_PreviousDocument = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            btCI_AdditionalSupplyChainActorAdd = new DevExpress.XtraEditors.SimpleButton();
            btCI_AdditionalSupplyChainActorDel = new DevExpress.XtraEditors.SimpleButton();
            btCI_AdditionalSupplyChainActorEdit = new DevExpress.XtraEditors.SimpleButton();
            gridGI_AdditionalSupplyChainActor = new DevExpress.XtraGrid.GridControl();
            gvCI_AdditionalSupplyChainActor = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            btGI_PackagingAdd = new DevExpress.XtraEditors.SimpleButton();
            btGI_PackagingDel = new DevExpress.XtraEditors.SimpleButton();
            btGI_PackagingEdit = new DevExpress.XtraEditors.SimpleButton();
            gridGI_Packaging = new DevExpress.XtraGrid.GridControl();
            gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            btGoodsItemDown = new DevExpress.XtraEditors.SimpleButton();
            btGoodsItemUp = new DevExpress.XtraEditors.SimpleButton();
            btGoodsItemDel = new DevExpress.XtraEditors.SimpleButton();
            btGoodsItemAdd = new DevExpress.XtraEditors.SimpleButton();
            gridGoodsItem = new DevExpress.XtraGrid.GridControl();
            gvGoodsItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDeclarationGoodsItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            btKontrola = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcLocationOfGoods).BeginInit();
            gcLocationOfGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson).BeginInit();
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress).BeginInit();
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView51).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelGoodsShipment_Consignment_LocationOfGoods_Address).BeginInit();
            panelGoodsShipment_Consignment_LocationOfGoods_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView50).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelGoodsShipment_Consignment_LocationOfGoods_GNSS).BeginInit();
            panelGoodsShipment_Consignment_LocationOfGoods_GNSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView49).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView48).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView47).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView46).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomOffices).BeginInit();
            gcCustomOffices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfExitDeclared_referenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTransportDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView62).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTransportEquipment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView45).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment).BeginInit();
            gcConsignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ceGoodsShipment_Consignment_containerIndicator.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAdditionalInformation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView60).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAdditionalReference).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView61).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridSupportingDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView58).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridPreviousDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView59).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcExportOperation).BeginInit();
            gcExportOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ceExportOperation_storingFlag.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Poznamka.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beMetadata_IdSubjektu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Nazev.Properties).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_Carrier).BeginInit();
            gcConsignment_Carrier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGoodsShipment_Consignment_Carrier_ContactPerson_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beGoodsShipment_Consignment_Carrier_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAdditionalSupplyChainActor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative).BeginInit();
            gcRepresentative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)beRepresentative_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative_status.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_ContactPerson_eMailAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_ContactPerson_phoneNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_ContactPerson_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcDeclarant).BeginInit();
            gcDeclarant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_ContactPerson_eMailAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_ContactPerson_phoneNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_ContactPerson_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beDeclarant_identificationNumber.Properties).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcGoodItem).BeginInit();
            pcGoodItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridGI_AdditionalInformation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGI_AdditionalReference).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCI_TransportDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGI_SupportingDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGI_PreviousDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCI_PreviousDocument).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGI_AdditionalSupplyChainActor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCI_AdditionalSupplyChainActor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGI_Packaging).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGoodsItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGoodsItem).BeginInit();
            SuspendLayout();
            // 
            // btZavrit
            // 
            btZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btZavrit.Location = new System.Drawing.Point(1202, 617);
            btZavrit.Name = "btZavrit";
            btZavrit.Size = new System.Drawing.Size(64, 24);
            btZavrit.TabIndex = 5;
            btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            btUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btUlozit.Location = new System.Drawing.Point(1122, 617);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new System.Drawing.Size(75, 24);
            btUlozit.TabIndex = 6;
            btUlozit.Text = "Uložit";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1278, 610);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(gcLocationOfGoods);
            xtraTabPage1.Controls.Add(gcCustomOffices);
            xtraTabPage1.Controls.Add(btGoodsShipment_Consignment_TransportDocumentAdd);
            xtraTabPage1.Controls.Add(btGoodsShipment_Consignment_TransportDocumentDel);
            xtraTabPage1.Controls.Add(btGoodsShipment_Consignment_TransportDocumentEdit);
            xtraTabPage1.Controls.Add(gridTransportDocument);
            xtraTabPage1.Controls.Add(btGoodsShipment_Consignment_TransportEquipmentAdd);
            xtraTabPage1.Controls.Add(btGoodsShipment_Consignment_TransportEquipmentDel);
            xtraTabPage1.Controls.Add(btGoodsShipment_Consignment_TransportEquipmentEdit);
            xtraTabPage1.Controls.Add(gridTransportEquipment);
            xtraTabPage1.Controls.Add(gcConsignment);
            xtraTabPage1.Controls.Add(btAdditionalInformationAdd);
            xtraTabPage1.Controls.Add(btAdditionalInformationDel);
            xtraTabPage1.Controls.Add(btAdditionalInformationEdit);
            xtraTabPage1.Controls.Add(gridAdditionalInformation);
            xtraTabPage1.Controls.Add(btAdditionalReferenceAdd);
            xtraTabPage1.Controls.Add(btAdditionalReferenceDel);
            xtraTabPage1.Controls.Add(btAdditionalReferenceEdit);
            xtraTabPage1.Controls.Add(gridAdditionalReference);
            xtraTabPage1.Controls.Add(btSupportingDocumentAdd);
            xtraTabPage1.Controls.Add(btSupportingDocumentDel);
            xtraTabPage1.Controls.Add(btSupportingDocumentEdit);
            xtraTabPage1.Controls.Add(gridSupportingDocument);
            xtraTabPage1.Controls.Add(btPreviousDocumentAdd);
            xtraTabPage1.Controls.Add(btPreviousDocumentDel);
            xtraTabPage1.Controls.Add(btPreviousDocumentEdit);
            xtraTabPage1.Controls.Add(gridPreviousDocument);
            xtraTabPage1.Controls.Add(gcExportOperation);
            xtraTabPage1.Controls.Add(labelControl99);
            xtraTabPage1.Controls.Add(teMetadata_Poznamka);
            xtraTabPage1.Controls.Add(beMetadata_IdSubjektu);
            xtraTabPage1.Controls.Add(lblIdSubjektu);
            xtraTabPage1.Controls.Add(teMetadata_Nazev);
            xtraTabPage1.Controls.Add(lblNazev);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1276, 585);
            xtraTabPage1.Text = "Zpětný výstup";
            // 
            // gcLocationOfGoods
            // 
            gcLocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson);
            gcLocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress);
            gcLocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_Address);
            gcLocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_GNSS);
            gcLocationOfGoods.Controls.Add(beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
            gcLocationOfGoods.Controls.Add(labelControl95);
            gcLocationOfGoods.Controls.Add(beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber);
            gcLocationOfGoods.Controls.Add(labelControl85);
            gcLocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
            gcLocationOfGoods.Controls.Add(labelControl84);
            gcLocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_UNLocode);
            gcLocationOfGoods.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier);
            gcLocationOfGoods.Controls.Add(labelControl83);
            gcLocationOfGoods.Controls.Add(labelControl82);
            gcLocationOfGoods.Controls.Add(labelControl81);
            gcLocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification);
            gcLocationOfGoods.Controls.Add(labelControl80);
            gcLocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation);
            gcLocationOfGoods.Location = new System.Drawing.Point(862, 31);
            gcLocationOfGoods.Name = "gcLocationOfGoods";
            gcLocationOfGoods.Size = new System.Drawing.Size(403, 535);
            gcLocationOfGoods.TabIndex = 30;
            gcLocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson
            // 
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(labelControl90);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(labelControl89);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(labelControl88);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Location = new System.Drawing.Point(6, 446);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Name = "panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson";
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Size = new System.Drawing.Size(390, 80);
            panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.TabIndex = 345;
            // 
            // labelControl90
            // 
            labelControl90.Location = new System.Drawing.Point(7, 7);
            labelControl90.Margin = new System.Windows.Forms.Padding(2);
            labelControl90.Name = "labelControl90";
            labelControl90.Size = new System.Drawing.Size(127, 13);
            labelControl90.TabIndex = 327;
            labelControl90.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name
            // 
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Location = new System.Drawing.Point(161, 5);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name";
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 17;
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Size = new System.Drawing.Size(180, 20);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.TabIndex = 16;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber
            // 
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Location = new System.Drawing.Point(161, 30);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber";
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Size = new System.Drawing.Size(180, 20);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.TabIndex = 17;
            // 
            // labelControl89
            // 
            labelControl89.Location = new System.Drawing.Point(7, 33);
            labelControl89.Margin = new System.Windows.Forms.Padding(2);
            labelControl89.Name = "labelControl89";
            labelControl89.Size = new System.Drawing.Size(132, 13);
            labelControl89.TabIndex = 329;
            labelControl89.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // labelControl88
            // 
            labelControl88.Location = new System.Drawing.Point(7, 58);
            labelControl88.Margin = new System.Windows.Forms.Padding(2);
            labelControl88.Name = "labelControl88";
            labelControl88.Size = new System.Drawing.Size(122, 13);
            labelControl88.TabIndex = 331;
            labelControl88.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress
            // 
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Location = new System.Drawing.Point(161, 55);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress";
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Size = new System.Drawing.Size(180, 20);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.TabIndex = 18;
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress
            // 
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl92);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl98);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl97);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Location = new System.Drawing.Point(6, 359);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Name = "panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress";
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Size = new System.Drawing.Size(390, 80);
            panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.TabIndex = 345;
            // 
            // labelControl92
            // 
            labelControl92.Location = new System.Drawing.Point(7, 8);
            labelControl92.Margin = new System.Windows.Forms.Padding(2);
            labelControl92.Name = "labelControl92";
            labelControl92.Size = new System.Drawing.Size(95, 13);
            labelControl92.TabIndex = 336;
            labelControl92.Text = "Poštovní Číslo domu";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber
            // 
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Location = new System.Drawing.Point(160, 6);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber";
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Size = new System.Drawing.Size(180, 20);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 13;
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country
            // 
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = null;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Location = new System.Drawing.Point(160, 56);
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = gridView51;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Size = new System.Drawing.Size(47, 20);
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.TabIndex = 15;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
            // 
            // gridView51
            // 
            gridView51.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView51.Name = "gridView51";
            gridView51.OptionsBehavior.AutoPopulateColumns = false;
            gridView51.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView51.OptionsView.ShowAutoFilterRow = true;
            gridView51.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode
            // 
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Location = new System.Drawing.Point(160, 31);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode";
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 9;
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Size = new System.Drawing.Size(85, 20);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 14;
            // 
            // labelControl98
            // 
            labelControl98.Location = new System.Drawing.Point(6, 57);
            labelControl98.Margin = new System.Windows.Forms.Padding(2);
            labelControl98.Name = "labelControl98";
            labelControl98.Size = new System.Drawing.Size(70, 13);
            labelControl98.TabIndex = 338;
            labelControl98.Text = "Poštovní Země";
            // 
            // labelControl97
            // 
            labelControl97.Location = new System.Drawing.Point(7, 34);
            labelControl97.Margin = new System.Windows.Forms.Padding(2);
            labelControl97.Name = "labelControl97";
            labelControl97.Size = new System.Drawing.Size(63, 13);
            labelControl97.TabIndex = 337;
            labelControl97.Text = "Poštovní PSČ";
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_Address
            // 
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(labelControl96);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_Address_city);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_Address_postcode);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(labelControl94);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(labelControl93);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(labelControl91);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_Address_country);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Location = new System.Drawing.Point(6, 273);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Name = "panelGoodsShipment_Consignment_LocationOfGoods_Address";
            panelGoodsShipment_Consignment_LocationOfGoods_Address.Size = new System.Drawing.Size(390, 80);
            panelGoodsShipment_Consignment_LocationOfGoods_Address.TabIndex = 345;
            // 
            // labelControl96
            // 
            labelControl96.Location = new System.Drawing.Point(7, 8);
            labelControl96.Margin = new System.Windows.Forms.Padding(2);
            labelControl96.Name = "labelControl96";
            labelControl96.Size = new System.Drawing.Size(54, 13);
            labelControl96.TabIndex = 321;
            labelControl96.Text = "Ulice a číslo";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_city
            // 
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Location = new System.Drawing.Point(160, 30);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_city";
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Size = new System.Drawing.Size(180, 20);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.TabIndex = 10;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_postcode
            // 
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Location = new System.Drawing.Point(160, 55);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_postcode";
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 9;
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Size = new System.Drawing.Size(85, 20);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.TabIndex = 11;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber
            // 
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Location = new System.Drawing.Point(160, 5);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber";
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 100;
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Size = new System.Drawing.Size(180, 20);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.TabIndex = 9;
            // 
            // labelControl94
            // 
            labelControl94.Location = new System.Drawing.Point(262, 58);
            labelControl94.Margin = new System.Windows.Forms.Padding(2);
            labelControl94.Name = "labelControl94";
            labelControl94.Size = new System.Drawing.Size(26, 13);
            labelControl94.TabIndex = 323;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart5();
            InitializeComponentPart4();
        }

        #endregion
    }
}
