#pragma warning disable 1591

using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH {
    public partial class FormDDovozZNH {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabHeader = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel13 = new DevExpress.Utils.Layout.TablePanel();
            this.teMetadata_Poznamka = new DevExpress.XtraEditors.TextEdit();
            this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
            this.beMetadata_IdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.teMetadata_Nazev = new DevExpress.XtraEditors.TextEdit();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.ucGuarantee = new GuaranteeMasterDetailControl();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.grcAdditionalFiscalReference = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel16 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_AdditionalFiscalReference_role = new GridCombo();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.ucGoodsShipment_AdditionalInformation = new AdditionalInformationControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.sbImportFormDU = new DevExpress.XtraEditors.SimpleButton();
            this.teGoodsShipment_Consignment_referenceNumberUCR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl97 = new DevExpress.XtraEditors.LabelControl();
            this.gcCustomsOfficeOfImport_referenceNumber = new GridCombo();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.gcImportOperation_additionalDeclarationType = new GridCombo();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ucGoodsShipment_SupportingDocument = new SupportingDocumentControl();
            this.teDeferredPayment_deferredPayment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ucGoodsShipment_AdditionalReference = new AdditionalReferenceControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_methodOfPayment = new GridCombo();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.tabGoodsShipment = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.grcConsignment = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel20 = new DevExpress.Utils.Layout.TablePanel();
            this.grcGoodsShipment_Consignment_LocationOfGoods = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel50 = new DevExpress.Utils.Layout.TablePanel();
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.grcGoodsShipment_LocationOfGoods_Address = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel49 = new DevExpress.Utils.Layout.TablePanel();
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country = new GridCombo();
            this.gridView50 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl209 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.labelControl210 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl211 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl212 = new DevExpress.XtraEditors.LabelControl();
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation = new GridCombo();
            this.gridView46 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = new GridCombo();
            this.gridView47 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = new GridCombo();
            this.gridView49 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl199 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl200 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl201 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl203 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl207 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl208 = new DevExpress.XtraEditors.LabelControl();
            this.ucGoodsShipment_Consignment_TransportDocument = new TransportDocumentControl();
            this.teGoodsShipment_Consignment_grossMass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            this.grcGoodsShipmentExporter = new DevExpress.XtraEditors.GroupControl();
            this.ceIsSingleExporterForDocument = new DevExpress.XtraEditors.CheckEdit();
            this.tablePanel46 = new DevExpress.Utils.Layout.TablePanel();
            this.gcGoodsShipment_Exporter_Address_country = new GridCombo();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teGoodsShipment_Exporter_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.teGoodsShipment_Exporter_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.teGoodsShipment_Exporter_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.teGoodsShipment_Exporter_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.labelControl191 = new DevExpress.XtraEditors.LabelControl();
            this.beGoodsShipment_Exporter_name = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl192 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl193 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl194 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl195 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl196 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl197 = new DevExpress.XtraEditors.LabelControl();
            this.grcRepresentative = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel19 = new DevExpress.Utils.Layout.TablePanel();
            this.teRepresentative_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.teRepresentative_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            this.teRepresentative_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.beRepresentative_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.gcRepresentative_status = new GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btRepresentativeFill = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel8 = new DevExpress.Utils.Layout.TablePanel();
            this.grcDeclarant = new DevExpress.XtraEditors.GroupControl();
            this.tp01 = new DevExpress.Utils.Layout.TablePanel();
            this.btDeclarantFill = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.gcDeclarant_Address_country = new GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teDeclarant_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            this.teDeclarant_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.teDeclarant_CRSKey = new DevExpress.XtraEditors.TextEdit();
            this.teDeclarant_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.beDeclarant_name = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.teDeclarant_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.teDeclarant_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.teDeclarant_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teDeclarant_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.grcImporter = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel26 = new DevExpress.Utils.Layout.TablePanel();
            this.gcImporter_Address_country = new GridCombo();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.beImporter_name = new DevExpress.XtraEditors.ButtonEdit();
            this.teImporter_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.teImporter_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.teImporter_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.teImporter_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.tabItems = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel9 = new DevExpress.Utils.Layout.TablePanel();
            this.tcGoodsShipmentItem = new DevExpress.XtraTab.XtraTabControl();
            this.tabGoodsShipmentItem = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel12 = new DevExpress.Utils.Layout.TablePanel();
            this.ucAdditionalInformation = new AdditionalInformationControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel17 = new DevExpress.Utils.Layout.TablePanel();
            this.btnADD_AdditionalCosts = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.gcIntrinsicValue_currency = new GridCombo();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.teTransportAndInsuranceCostToTheDestination_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.gcTransportAndInsuranceCostToTheDestination_currency = new GridCombo();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.teIntrinsicValue_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.teMetadata_CostToTheDestinationRate = new DevExpress.XtraEditors.TextEdit();
            this.teMetadata_IntrinsicValueExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.teMetadata_IntrinsicValueCZK = new DevExpress.XtraEditors.TextEdit();
            this.teMetadata_CostToTheDestinationCZK = new DevExpress.XtraEditors.TextEdit();
            this.teMetadata_AdditionalCosts = new DevExpress.XtraEditors.TextEdit();
            this.teMetadata_VatBase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.teMetadata_Vat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel10 = new DevExpress.Utils.Layout.TablePanel();
            this.ucAdditionalReference = new AdditionalReferenceControl();
            this.ucTransportDocument = new TransportDocumentControl();
            this.ucSupportingDocument = new SupportingDocumentControl();
            this.ucPreviousDocument = new PreviousDocumentControl();
            this.ucPackaging = new PackagingControl();
            this.ucProcedure_AdditionalProcedure = new AdditionalProcedureControl();
            this.tablePanel11 = new DevExpress.Utils.Layout.TablePanel();
            this.teCommodity_CommodityCode_VATRateAdditionalCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.teCommodity_GoodsMeasure_netMass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.teCommodity_GoodsMeasure_grossMass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.meCommodity_descriptionOfGoods = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.tabPersonas = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel21 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel23 = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel22 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.gcExporter_Address_country = new GridCombo();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teExporter_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.teExporter_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.teExporter_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.teExporter_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.beExporter_name = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.ucGoodsShipmentItem = new GoodsShipmentItemGridControl();
            this.tedataItem_Metadata_Amount = new DevExpress.XtraEditors.TextEdit();
            this.btZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.btPrilohy = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel14 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel13)).BeginInit();
            this.tablePanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Poznamka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMetadata_IdSubjektu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Nazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcAdditionalFiscalReference)).BeginInit();
            this.grcAdditionalFiscalReference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel16)).BeginInit();
            this.tablePanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_AdditionalFiscalReference_role.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_referenceNumberUCR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfImport_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportOperation_additionalDeclarationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeferredPayment_deferredPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_methodOfPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.tabGoodsShipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcConsignment)).BeginInit();
            this.grcConsignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel20)).BeginInit();
            this.tablePanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcGoodsShipment_Consignment_LocationOfGoods)).BeginInit();
            this.grcGoodsShipment_Consignment_LocationOfGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel50)).BeginInit();
            this.tablePanel50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGoodsShipment_LocationOfGoods_Address)).BeginInit();
            this.grcGoodsShipment_LocationOfGoods_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel49)).BeginInit();
            this.tablePanel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_grossMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcGoodsShipmentExporter)).BeginInit();
            this.grcGoodsShipmentExporter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsSingleExporterForDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel46)).BeginInit();
            this.tablePanel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Exporter_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Exporter_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Exporter_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Exporter_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Exporter_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Exporter_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcRepresentative)).BeginInit();
            this.grcRepresentative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel19)).BeginInit();
            this.tablePanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_eMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_phoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beRepresentative_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepresentative_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).BeginInit();
            this.tablePanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcDeclarant)).BeginInit();
            this.grcDeclarant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tp01)).BeginInit();
            this.tp01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDeclarant_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_ContactPerson_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_ContactPerson_eMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_CRSKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_ContactPerson_phoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDeclarant_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcImporter)).BeginInit();
            this.grcImporter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel26)).BeginInit();
            this.tablePanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImporter_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beImporter_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporter_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporter_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporter_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporter_identificationNumber.Properties)).BeginInit();
            this.tabItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).BeginInit();
            this.tablePanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcGoodsShipmentItem)).BeginInit();
            this.tcGoodsShipmentItem.SuspendLayout();
            this.tabGoodsShipmentItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel12)).BeginInit();
            this.tablePanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel17)).BeginInit();
            this.tablePanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcIntrinsicValue_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransportAndInsuranceCostToTheDestination_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportAndInsuranceCostToTheDestination_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIntrinsicValue_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_CostToTheDestinationRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_IntrinsicValueExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_IntrinsicValueCZK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_CostToTheDestinationCZK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_AdditionalCosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_VatBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Vat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel10)).BeginInit();
            this.tablePanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).BeginInit();
            this.tablePanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCommodity_CommodityCode_VATRateAdditionalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCommodity_GoodsMeasure_netMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCommodity_GoodsMeasure_grossMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meCommodity_descriptionOfGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Properties)).BeginInit();
            this.tabPersonas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel21)).BeginInit();
            this.tablePanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel23)).BeginInit();
            this.tablePanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel22)).BeginInit();
            this.tablePanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExporter_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExporter_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExporter_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExporter_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExporter_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExporter_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedataItem_Metadata_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel14)).BeginInit();
            this.tablePanel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tablePanel14.SetColumn(this.tabControlMain, 0);
            this.tablePanel14.SetColumnSpan(this.tabControlMain, 7);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(3, 3);
            this.tabControlMain.Name = "tabControlMain";
            this.tablePanel14.SetRow(this.tabControlMain, 0);
            this.tabControlMain.SelectedTabPage = this.tabHeader;
            this.tabControlMain.Size = new System.Drawing.Size(1272, 612);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHeader,
            this.tabGoodsShipment,
            this.tabItems});
            // 
            // tabHeader
            // 
            this.tabHeader.Controls.Add(this.tablePanel1);
            this.tabHeader.Name = "tabHeader";
            this.tabHeader.Size = new System.Drawing.Size(1270, 587);
            this.tabHeader.Text = "Dovoz ZNH";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.tablePanel13);
            this.tablePanel1.Controls.Add(this.tablePanel4);
            this.tablePanel1.Controls.Add(this.tablePanel3);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 8F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 0.64F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10.36F)});
            this.tablePanel1.Size = new System.Drawing.Size(1270, 587);
            this.tablePanel1.TabIndex = 0;
            // 
            // tablePanel13
            // 
            this.tablePanel1.SetColumn(this.tablePanel13, 0);
            this.tablePanel13.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 91.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15.2F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 14.24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 135.44F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel13, 3);
            this.tablePanel13.Controls.Add(this.teMetadata_Poznamka);
            this.tablePanel13.Controls.Add(this.labelControl99);
            this.tablePanel13.Controls.Add(this.beMetadata_IdSubjektu);
            this.tablePanel13.Controls.Add(this.lblIdSubjektu);
            this.tablePanel13.Controls.Add(this.teMetadata_Nazev);
            this.tablePanel13.Controls.Add(this.lblNazev);
            this.tablePanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel13.Location = new System.Drawing.Point(3, 11);
            this.tablePanel13.Name = "tablePanel13";
            this.tablePanel1.SetRow(this.tablePanel13, 1);
            this.tablePanel13.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel13.Size = new System.Drawing.Size(1264, 28);
            this.tablePanel13.TabIndex = 2;
            // 
            // teMetadata_Poznamka
            // 
            this.tablePanel13.SetColumn(this.teMetadata_Poznamka, 5);
            this.teMetadata_Poznamka.EditValue = "";
            this.teMetadata_Poznamka.Location = new System.Drawing.Point(696, 4);
            this.teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            this.teMetadata_Poznamka.Properties.MaxLength = 100;
            this.teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            this.tablePanel13.SetRow(this.teMetadata_Poznamka, 0);
            this.teMetadata_Poznamka.Size = new System.Drawing.Size(565, 20);
            this.teMetadata_Poznamka.TabIndex = 6;
            // 
            // labelControl99
            // 
            this.tablePanel13.SetColumn(this.labelControl99, 4);
            this.labelControl99.Location = new System.Drawing.Point(642, 7);
            this.labelControl99.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.labelControl99.Name = "labelControl99";
            this.tablePanel13.SetRow(this.labelControl99, 0);
            this.labelControl99.Size = new System.Drawing.Size(48, 13);
            this.labelControl99.TabIndex = 353;
            this.labelControl99.Text = "Poznámka";
            // 
            // beMetadata_IdSubjektu
            // 
            this.tablePanel13.SetColumn(this.beMetadata_IdSubjektu, 3);
            this.beMetadata_IdSubjektu.Location = new System.Drawing.Point(488, 4);
            this.beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMetadata_IdSubjektu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel13.SetRow(this.beMetadata_IdSubjektu, 0);
            this.beMetadata_IdSubjektu.Size = new System.Drawing.Size(142, 20);
            this.beMetadata_IdSubjektu.TabIndex = 4;
            // 
            // lblIdSubjektu
            // 
            this.tablePanel13.SetColumn(this.lblIdSubjektu, 2);
            this.lblIdSubjektu.Location = new System.Drawing.Point(430, 7);
            this.lblIdSubjektu.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.tablePanel13.SetRow(this.lblIdSubjektu, 0);
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 351;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            this.tablePanel13.SetColumn(this.teMetadata_Nazev, 1);
            this.teMetadata_Nazev.EditValue = "";
            this.teMetadata_Nazev.Location = new System.Drawing.Point(41, 4);
            this.teMetadata_Nazev.Name = "teMetadata_Nazev";
            this.teMetadata_Nazev.Properties.MaxLength = 100;
            this.teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            this.tablePanel13.SetRow(this.teMetadata_Nazev, 0);
            this.teMetadata_Nazev.Size = new System.Drawing.Size(378, 20);
            this.teMetadata_Nazev.TabIndex = 2;
            // 
            // lblNazev
            // 
            this.tablePanel13.SetColumn(this.lblNazev, 0);
            this.lblNazev.Location = new System.Drawing.Point(6, 7);
            this.lblNazev.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.lblNazev.Name = "lblNazev";
            this.tablePanel13.SetRow(this.lblNazev, 0);
            this.lblNazev.Size = new System.Drawing.Size(30, 13);
            this.lblNazev.TabIndex = 349;
            this.lblNazev.Text = "Název";
            // 
            // tablePanel4
            // 
            this.tablePanel1.SetColumn(this.tablePanel4, 2);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel4.Controls.Add(this.ucGuarantee);
            this.tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel4.Location = new System.Drawing.Point(850, 45);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel1.SetRow(this.tablePanel4, 2);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F)});
            this.tablePanel4.Size = new System.Drawing.Size(417, 539);
            this.tablePanel4.TabIndex = 1;
            // 
            // ucGuarantee
            // 
            this.ucGuarantee.CheckBoxChecked = false;
            this.ucGuarantee.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.InitialState;
            this.ucGuarantee.CheckBoxText = "Celý dokad";
            this.ucGuarantee.Ciselniky = null;
            this.tablePanel4.SetColumn(this.ucGuarantee, 0);
            this.ucGuarantee.ContentEnabled = true;
            this.ucGuarantee.DataContext = null;
            this.ucGuarantee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGuarantee.HeaderExpandedText = null;
            this.ucGuarantee.HeaderText = "JISTOTA";
            this.ucGuarantee.Items = null;
            this.ucGuarantee.Location = new System.Drawing.Point(3, 3);
            this.ucGuarantee.MasterSizePercent = 50;
            this.ucGuarantee.MaxItemsCount = 9;
            this.ucGuarantee.Name = "ucGuarantee";
            this.tablePanel4.SetRow(this.ucGuarantee, 0);
            this.ucGuarantee.ServerConnection = null;
            this.ucGuarantee.Size = new System.Drawing.Size(411, 533);
            this.ucGuarantee.SplitOrientation = System.Windows.Forms.Orientation.Vertical;
            this.ucGuarantee.TabIndex = 24;
            this.ucGuarantee.UzivatelskeCiselniky = null;
            // 
            // tablePanel3
            // 
            this.tablePanel1.SetColumn(this.tablePanel3, 1);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel3.Controls.Add(this.grcAdditionalFiscalReference);
            this.tablePanel3.Controls.Add(this.ucGoodsShipment_AdditionalInformation);
            this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel3.Location = new System.Drawing.Point(426, 45);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel1.SetRow(this.tablePanel3, 2);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.16F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12.56F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.28F)});
            this.tablePanel3.Size = new System.Drawing.Size(417, 539);
            this.tablePanel3.TabIndex = 1;
            // 
            // grcAdditionalFiscalReference
            // 
            this.tablePanel3.SetColumn(this.grcAdditionalFiscalReference, 0);
            this.grcAdditionalFiscalReference.Controls.Add(this.tablePanel16);
            this.grcAdditionalFiscalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcAdditionalFiscalReference.Location = new System.Drawing.Point(3, 274);
            this.grcAdditionalFiscalReference.Name = "grcAdditionalFiscalReference";
            this.tablePanel3.SetRow(this.grcAdditionalFiscalReference, 1);
            this.grcAdditionalFiscalReference.Size = new System.Drawing.Size(411, 81);
            this.grcAdditionalFiscalReference.TabIndex = 22;
            this.grcAdditionalFiscalReference.Text = "Dodatečné daňové údaje";
            // 
            // tablePanel16
            // 
            this.tablePanel16.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tablePanel16.Controls.Add(this.labelControl37);
            this.tablePanel16.Controls.Add(this.labelControl38);
            this.tablePanel16.Controls.Add(this.gcGoodsShipment_AdditionalFiscalReference_role);
            this.tablePanel16.Controls.Add(this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber);
            this.tablePanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel16.Location = new System.Drawing.Point(2, 23);
            this.tablePanel16.Name = "tablePanel16";
            this.tablePanel16.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel16.Size = new System.Drawing.Size(407, 56);
            this.tablePanel16.TabIndex = 0;
            // 
            // labelControl37
            // 
            this.tablePanel16.SetColumn(this.labelControl37, 0);
            this.labelControl37.Location = new System.Drawing.Point(6, 9);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl37.Name = "labelControl37";
            this.tablePanel16.SetRow(this.labelControl37, 0);
            this.labelControl37.Size = new System.Drawing.Size(21, 13);
            this.labelControl37.TabIndex = 224;
            this.labelControl37.Text = "Role";
            // 
            // labelControl38
            // 
            this.tablePanel16.SetColumn(this.labelControl38, 0);
            this.labelControl38.Location = new System.Drawing.Point(6, 35);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl38.Name = "labelControl38";
            this.tablePanel16.SetRow(this.labelControl38, 1);
            this.labelControl38.Size = new System.Drawing.Size(103, 13);
            this.labelControl38.TabIndex = 224;
            this.labelControl38.Text = "Identifikační číslo VAT";
            // 
            // gcGoodsShipment_AdditionalFiscalReference_role
            // 
            this.tablePanel16.SetColumn(this.gcGoodsShipment_AdditionalFiscalReference_role, 1);
            this.gcGoodsShipment_AdditionalFiscalReference_role.DataSource = null;
            this.gcGoodsShipment_AdditionalFiscalReference_role.DisplayMember = "";
            this.gcGoodsShipment_AdditionalFiscalReference_role.DropDownHeight = 0;
            this.gcGoodsShipment_AdditionalFiscalReference_role.DropDownWidth = 0;
            this.gcGoodsShipment_AdditionalFiscalReference_role.Location = new System.Drawing.Point(166, 6);
            this.gcGoodsShipment_AdditionalFiscalReference_role.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
            this.gcGoodsShipment_AdditionalFiscalReference_role.Name = "gcGoodsShipment_AdditionalFiscalReference_role";
            this.gcGoodsShipment_AdditionalFiscalReference_role.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_AdditionalFiscalReference_role.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_AdditionalFiscalReference_role.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_AdditionalFiscalReference_role.Properties.MaxLength = 3;
            this.gcGoodsShipment_AdditionalFiscalReference_role.Properties.NullText = "";
            this.gcGoodsShipment_AdditionalFiscalReference_role.Properties.PopupView = this.gridView7;
            this.gcGoodsShipment_AdditionalFiscalReference_role.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel16.SetRow(this.gcGoodsShipment_AdditionalFiscalReference_role, 0);
            this.gcGoodsShipment_AdditionalFiscalReference_role.SelectedValue = null;
            this.gcGoodsShipment_AdditionalFiscalReference_role.Size = new System.Drawing.Size(113, 20);
            this.gcGoodsShipment_AdditionalFiscalReference_role.TabIndex = 2;
            this.gcGoodsShipment_AdditionalFiscalReference_role.ValueMember = "";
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
            // teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber
            // 
            this.tablePanel16.SetColumn(this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber, 1);
            this.tablePanel16.SetColumnSpan(this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber, 2);
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.EditValue = "";
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Location = new System.Drawing.Point(166, 32);
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Name = "teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber";
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Properties.Tag = "Metadata_Nazev";
            this.tablePanel16.SetRow(this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber, 1);
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.Size = new System.Drawing.Size(235, 20);
            this.teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.TabIndex = 4;
            // 
            // ucGoodsShipment_AdditionalInformation
            // 
            this.ucGoodsShipment_AdditionalInformation.CheckBoxChecked = false;
            this.ucGoodsShipment_AdditionalInformation.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.InitialState;
            this.ucGoodsShipment_AdditionalInformation.CheckBoxText = "Celý dokad";
            this.ucGoodsShipment_AdditionalInformation.Ciselniky = null;
            this.tablePanel3.SetColumn(this.ucGoodsShipment_AdditionalInformation, 0);
            this.ucGoodsShipment_AdditionalInformation.ContentEnabled = true;
            this.ucGoodsShipment_AdditionalInformation.DataContext = null;
            this.ucGoodsShipment_AdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodsShipment_AdditionalInformation.HeaderExpandedText = null;
            this.ucGoodsShipment_AdditionalInformation.HeaderText = "ZVLÁŠTNÍ ZÁZNAMY";
            this.ucGoodsShipment_AdditionalInformation.Items = null;
            this.ucGoodsShipment_AdditionalInformation.Location = new System.Drawing.Point(3, 3);
            this.ucGoodsShipment_AdditionalInformation.MaxItemsCount = 99;
            this.ucGoodsShipment_AdditionalInformation.Name = "ucGoodsShipment_AdditionalInformation";
            this.tablePanel3.SetRow(this.ucGoodsShipment_AdditionalInformation, 0);
            this.ucGoodsShipment_AdditionalInformation.ServerConnection = null;
            this.ucGoodsShipment_AdditionalInformation.Size = new System.Drawing.Size(411, 265);
            this.ucGoodsShipment_AdditionalInformation.TabIndex = 20;
            this.ucGoodsShipment_AdditionalInformation.UzivatelskeCiselniky = null;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
