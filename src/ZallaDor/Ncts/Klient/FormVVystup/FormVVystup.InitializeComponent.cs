/*
 * Builds a fixed-size export form: one tab of read-only grids, text editors and lookup combos,
 * plus close, save and check buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormVVystup
{
    /// <summary>
    /// Formulář s daty pro výstup
    /// </summary>
	public partial class FormVVystup : DevExpress.XtraEditors.XtraForm, IDocumentForm
	{
        /// <summary>
        /// Grids, panels and editors enter init mode before any property is set and leave it at the
        /// end, after all settings are applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.btZavrit = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelGoods = new DevExpress.XtraEditors.PanelControl();
            this.gcGI_TransportDocument = new DevExpress.XtraEditors.GroupControl();
            this.btGI_TransportDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btGI_TransportDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btGI_TransportDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            this.gridGI_TransportDocument = new DevExpress.XtraGrid.GridControl();
            this.gridView27 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCI_Packaging = new DevExpress.XtraEditors.GroupControl();
            this.btCI_PackagingAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btCI_PackagingDel = new DevExpress.XtraEditors.SimpleButton();
            this.gridCI_Packaging = new DevExpress.XtraGrid.GridControl();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btCI_PackagingEdit = new DevExpress.XtraEditors.SimpleButton();
            this.panelGI_Commodity_GoodsMeasure = new DevExpress.XtraEditors.PanelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.teGI_Commodity_GoodsMeasure_netMass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.teGI_Commodity_GoodsMeasure_grossMass = new DevExpress.XtraEditors.TextEdit();
            this.teGI_ReferenceNumberUCR = new DevExpress.XtraEditors.TextEdit();
            this.gcGoodsItem = new DevExpress.XtraEditors.GroupControl();
            this.gridGoodsItem = new DevExpress.XtraGrid.GridControl();
            this.gvGoodsItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeclarationGoodsItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommodity_CommodityCode_combinedNomenclatureCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommodity_descriptionOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGoodsItemAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsItemDown = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsItemUp = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsItemDel = new DevExpress.XtraEditors.SimpleButton();
            this.gcTransportEquipment = new DevExpress.XtraEditors.GroupControl();
            this.gridTransportEquipment = new DevExpress.XtraGrid.GridControl();
            this.gridView45 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGoodsShipment_Consignment_TransportEquipmentAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsShipment_Consignment_TransportEquipmentEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsShipment_Consignment_TransportEquipmentDel = new DevExpress.XtraEditors.SimpleButton();
            this.gcAuthorisation = new DevExpress.XtraEditors.GroupControl();
            this.gridAuthorisation = new DevExpress.XtraGrid.GridControl();
            this.gvAuthorisation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btAuthorisationAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btAuthorisationEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btAuthorisationDel = new DevExpress.XtraEditors.SimpleButton();
            this.gcTransportDocument = new DevExpress.XtraEditors.GroupControl();
            this.gridTransportDocument = new DevExpress.XtraGrid.GridControl();
            this.gridView62 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btGoodsShipment_Consignment_TransportDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsShipment_Consignment_TransportDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsShipment_Consignment_TransportDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            this.gcLocationOfGoods = new DevExpress.XtraEditors.GroupControl();
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson = new DevExpress.XtraEditors.PanelControl();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress = new DevExpress.XtraEditors.PanelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl97 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView51 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl98 = new DevExpress.XtraEditors.LabelControl();
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address = new DevExpress.XtraEditors.PanelControl();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView50 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS = new DevExpress.XtraEditors.PanelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = new DevExpress.XtraEditors.TextEdit();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = new DevExpress.XtraEditors.TextEdit();
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView49 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView48 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = new DevExpress.XtraEditors.TextEdit();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView47 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView46 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGoodsShipment_Consignment_ExitCarrier = new DevExpress.XtraEditors.GroupControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.gcCustomOffices = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gcCustomsOfficeOfExitActual_referenceNumber = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans = new DevExpress.XtraEditors.GroupControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView19 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcConsignment = new DevExpress.XtraEditors.GroupControl();
            this.teGoodsShipment_Consignment_referenceNumberUCR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView40 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcExportOperation = new DevExpress.XtraEditors.GroupControl();
            this.lcExportOperation_discrepanciesExist_State = new DevExpress.XtraEditors.LabelControl();
            this.lcExportOperation_singleTransportContract_State = new DevExpress.XtraEditors.LabelControl();
            this.ceExportOperation_singleTransportContract = new DevExpress.XtraEditors.CheckEdit();
            this.teExportOperation_arrivalNotificationPlace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ceExportOperation_discrepanciesExist = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.deExportOperation_arrivalNotificationDateAndTime = new DevExpress.XtraEditors.DateEdit();
            this.teExportOperation_MRN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ceExportOperation_storingFlag = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
            this.teMetadata_Poznamka = new DevExpress.XtraEditors.TextEdit();
            this.beMetadata_IdSubjektu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.teMetadata_Nazev = new DevExpress.XtraEditors.TextEdit();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btKontrola = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoods)).BeginInit();
            this.panelGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGI_TransportDocument)).BeginInit();
            this.gcGI_TransportDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_TransportDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCI_Packaging)).BeginInit();
            this.gcCI_Packaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_Packaging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGI_Commodity_GoodsMeasure)).BeginInit();
            this.panelGI_Commodity_GoodsMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGI_Commodity_GoodsMeasure_netMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGI_Commodity_GoodsMeasure_grossMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGI_ReferenceNumberUCR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsItem)).BeginInit();
            this.gcGoodsItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportEquipment)).BeginInit();
            this.gcTransportEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAuthorisation)).BeginInit();
            this.gcAuthorisation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAuthorisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAuthorisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportDocument)).BeginInit();
            this.gcTransportDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocationOfGoods)).BeginInit();
            this.gcLocationOfGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson)).BeginInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress)).BeginInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_Address)).BeginInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS)).BeginInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ExitCarrier)).BeginInit();
            this.gcGoodsShipment_Consignment_ExitCarrier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomOffices)).BeginInit();
            this.gcCustomOffices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfExitActual_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans)).BeginInit();
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment)).BeginInit();
            this.gcConsignment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_referenceNumberUCR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation)).BeginInit();
            this.gcExportOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_singleTransportContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExportOperation_arrivalNotificationPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_discrepanciesExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_arrivalNotificationDateAndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_arrivalNotificationDateAndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExportOperation_MRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_storingFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Poznamka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMetadata_IdSubjektu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Nazev.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btZavrit
            // 
            this.btZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(1203, 620);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(64, 24);
            this.btZavrit.TabIndex = 30;
            this.btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.Location = new System.Drawing.Point(1123, 620);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 29;
            this.btUlozit.Text = "Uložit";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1278, 616);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelGoods);
            this.xtraTabPage1.Controls.Add(this.gcTransportEquipment);
            this.xtraTabPage1.Controls.Add(this.gcAuthorisation);
            this.xtraTabPage1.Controls.Add(this.gcTransportDocument);
            this.xtraTabPage1.Controls.Add(this.gcLocationOfGoods);
            this.xtraTabPage1.Controls.Add(this.gcGoodsShipment_Consignment_ExitCarrier);
            this.xtraTabPage1.Controls.Add(this.gcCustomOffices);
            this.xtraTabPage1.Controls.Add(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans);
            this.xtraTabPage1.Controls.Add(this.gcConsignment);
            this.xtraTabPage1.Controls.Add(this.gcExportOperation);
            this.xtraTabPage1.Controls.Add(this.labelControl99);
            this.xtraTabPage1.Controls.Add(this.teMetadata_Poznamka);
            this.xtraTabPage1.Controls.Add(this.beMetadata_IdSubjektu);
            this.xtraTabPage1.Controls.Add(this.lblIdSubjektu);
            this.xtraTabPage1.Controls.Add(this.teMetadata_Nazev);
            this.xtraTabPage1.Controls.Add(this.lblNazev);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1276, 591);
            this.xtraTabPage1.Text = "Výstup";
            // 
            // panelGoods
            // 
            this.panelGoods.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelGoods.Appearance.Options.UseBackColor = true;
            this.panelGoods.Controls.Add(this.gcGI_TransportDocument);
            this.panelGoods.Controls.Add(this.gcCI_Packaging);
            this.panelGoods.Controls.Add(this.panelGI_Commodity_GoodsMeasure);
            this.panelGoods.Controls.Add(this.gcGoodsItem);
            this.panelGoods.Location = new System.Drawing.Point(350, 373);
            this.panelGoods.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoods.Name = "panelGoods";
            this.panelGoods.Size = new System.Drawing.Size(915, 212);
            this.panelGoods.TabIndex = 348;
            // 
            // gcGI_TransportDocument
            // 
            this.gcGI_TransportDocument.Controls.Add(this.btGI_TransportDocumentAdd);
            this.gcGI_TransportDocument.Controls.Add(this.btGI_TransportDocumentEdit);
            this.gcGI_TransportDocument.Controls.Add(this.btGI_TransportDocumentDel);
            this.gcGI_TransportDocument.Controls.Add(this.gridGI_TransportDocument);
            this.gcGI_TransportDocument.Location = new System.Drawing.Point(572, 112);
            this.gcGI_TransportDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_TransportDocument.Name = "gcGI_TransportDocument";
            this.gcGI_TransportDocument.Size = new System.Drawing.Size(337, 92);
            this.gcGI_TransportDocument.TabIndex = 32;
            this.gcGI_TransportDocument.Text = "PŘEPRAVNÍ DOKLAD";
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
            // gridGI_TransportDocument
            // 
            this.gridGI_TransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_TransportDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_TransportDocument.Location = new System.Drawing.Point(2, 23);
            this.gridGI_TransportDocument.MainView = this.gridView27;
            this.gridGI_TransportDocument.Name = "gridGI_TransportDocument";
            this.gridGI_TransportDocument.Size = new System.Drawing.Size(333, 67);
            this.gridGI_TransportDocument.TabIndex = 404;
            this.gridGI_TransportDocument.TabStop = false;
            this.gridGI_TransportDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.gridView27.GridControl = this.gridGI_TransportDocument;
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
            // gcCI_Packaging
            // 
            this.gcCI_Packaging.Controls.Add(this.btCI_PackagingAdd);
            this.gcCI_Packaging.Controls.Add(this.btCI_PackagingDel);
            this.gcCI_Packaging.Controls.Add(this.gridCI_Packaging);
            this.gcCI_Packaging.Controls.Add(this.btCI_PackagingEdit);
            this.gcCI_Packaging.Location = new System.Drawing.Point(242, 112);
            this.gcCI_Packaging.Margin = new System.Windows.Forms.Padding(2);
            this.gcCI_Packaging.Name = "gcCI_Packaging";
            this.gcCI_Packaging.Size = new System.Drawing.Size(325, 92);
            this.gcCI_Packaging.TabIndex = 28;
            this.gcCI_Packaging.Text = "BALENÍ";
            // 
            // btCI_PackagingAdd
            // 
            this.btCI_PackagingAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PackagingAdd.Location = new System.Drawing.Point(211, 3);
            this.btCI_PackagingAdd.Name = "btCI_PackagingAdd";
            this.btCI_PackagingAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_PackagingAdd.TabIndex = 9;
            this.btCI_PackagingAdd.Text = "+";
            // 
            // btCI_PackagingDel
            // 
            this.btCI_PackagingDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PackagingDel.Location = new System.Drawing.Point(240, 3);
            this.btCI_PackagingDel.Name = "btCI_PackagingDel";
            this.btCI_PackagingDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_PackagingDel.TabIndex = 10;
            this.btCI_PackagingDel.Text = "-";
            // 
            // gridCI_Packaging
            // 
            this.gridCI_Packaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCI_Packaging.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_Packaging.Location = new System.Drawing.Point(2, 23);
            this.gridCI_Packaging.MainView = this.gridView21;
            this.gridCI_Packaging.Name = "gridCI_Packaging";
            this.gridCI_Packaging.Size = new System.Drawing.Size(321, 67);
            this.gridCI_Packaging.TabIndex = 8;
            this.gridCI_Packaging.TabStop = false;
            this.gridCI_Packaging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.gridView21.GridControl = this.gridCI_Packaging;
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
            // btCI_PackagingEdit
            // 
            this.btCI_PackagingEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PackagingEdit.Location = new System.Drawing.Point(271, 3);
            this.btCI_PackagingEdit.Name = "btCI_PackagingEdit";
            this.btCI_PackagingEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_PackagingEdit.TabIndex = 11;
            this.btCI_PackagingEdit.Text = "Upravit";
            // 
            // panelGI_Commodity_GoodsMeasure
            // 
            this.panelGI_Commodity_GoodsMeasure.Controls.Add(this.labelControl63);
            this.panelGI_Commodity_GoodsMeasure.Controls.Add(this.teGI_Commodity_GoodsMeasure_netMass);
            this.panelGI_Commodity_GoodsMeasure.Controls.Add(this.labelControl47);
            this.panelGI_Commodity_GoodsMeasure.Controls.Add(this.labelControl62);
            this.panelGI_Commodity_GoodsMeasure.Controls.Add(this.teGI_Commodity_GoodsMeasure_grossMass);
            this.panelGI_Commodity_GoodsMeasure.Controls.Add(this.teGI_ReferenceNumberUCR);
            this.panelGI_Commodity_GoodsMeasure.Location = new System.Drawing.Point(6, 112);
            this.panelGI_Commodity_GoodsMeasure.Margin = new System.Windows.Forms.Padding(2);
            this.panelGI_Commodity_GoodsMeasure.Name = "panelGI_Commodity_GoodsMeasure";
            this.panelGI_Commodity_GoodsMeasure.Size = new System.Drawing.Size(232, 92);
            this.panelGI_Commodity_GoodsMeasure.TabIndex = 27;
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(6, 14);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(77, 13);
            this.labelControl63.TabIndex = 328;
            this.labelControl63.Text = "Hrubá hmotnost";
            // 
            // teGI_Commodity_GoodsMeasure_netMass
            // 
            this.teGI_Commodity_GoodsMeasure_netMass.EditValue = "";
            this.teGI_Commodity_GoodsMeasure_netMass.Location = new System.Drawing.Point(111, 37);
            this.teGI_Commodity_GoodsMeasure_netMass.Name = "teGI_Commodity_GoodsMeasure_netMass";
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.MaxLength = 100;
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.Tag = "Metadata_Nazev";
            this.teGI_Commodity_GoodsMeasure_netMass.Size = new System.Drawing.Size(116, 20);
            this.teGI_Commodity_GoodsMeasure_netMass.TabIndex = 2;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(6, 65);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(99, 13);
            this.labelControl47.TabIndex = 335;
            this.labelControl47.Text = "Referenční číslo UCR";
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(6, 39);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(72, 13);
            this.labelControl62.TabIndex = 329;
            this.labelControl62.Text = "Čistá hmotnost";
            // 
            // teGI_Commodity_GoodsMeasure_grossMass
            // 
            this.teGI_Commodity_GoodsMeasure_grossMass.EditValue = "";
            this.teGI_Commodity_GoodsMeasure_grossMass.Location = new System.Drawing.Point(111, 11);
            this.teGI_Commodity_GoodsMeasure_grossMass.Name = "teGI_Commodity_GoodsMeasure_grossMass";
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.MaxLength = 100;
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teGI_Commodity_GoodsMeasure_grossMass.Size = new System.Drawing.Size(116, 20);
            this.teGI_Commodity_GoodsMeasure_grossMass.TabIndex = 1;
            // 
            // teGI_ReferenceNumberUCR
            // 
            this.teGI_ReferenceNumberUCR.EditValue = "";
            this.teGI_ReferenceNumberUCR.Location = new System.Drawing.Point(111, 63);
            this.teGI_ReferenceNumberUCR.Name = "teGI_ReferenceNumberUCR";
            this.teGI_ReferenceNumberUCR.Properties.MaxLength = 100;
            this.teGI_ReferenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teGI_ReferenceNumberUCR.Size = new System.Drawing.Size(116, 20);
            this.teGI_ReferenceNumberUCR.TabIndex = 3;
            // 
            // gcGoodsItem
            // 
            this.gcGoodsItem.Controls.Add(this.gridGoodsItem);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemAdd);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemDown);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemUp);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemDel);
            this.gcGoodsItem.Location = new System.Drawing.Point(6, 3);
            this.gcGoodsItem.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsItem.Name = "gcGoodsItem";
            this.gcGoodsItem.Size = new System.Drawing.Size(903, 107);
            this.gcGoodsItem.TabIndex = 26;
            this.gcGoodsItem.Text = "POLOŽKA ZBOŽÍ";
            // 
            // gridGoodsItem
            // 
            this.gridGoodsItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Location = new System.Drawing.Point(2, 23);
            this.gridGoodsItem.MainView = this.gvGoodsItem;
            this.gridGoodsItem.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Name = "gridGoodsItem";
            this.gridGoodsItem.Size = new System.Drawing.Size(899, 82);
            this.gridGoodsItem.TabIndex = 0;
            this.gridGoodsItem.TabStop = false;
            this.gridGoodsItem.UseEmbeddedNavigator = true;
            this.gridGoodsItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsItem});
            // 
            // gvGoodsItem
            // 
            this.gvGoodsItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvGoodsItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvGoodsItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvGoodsItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvGoodsItem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvGoodsItem.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGoodsItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvGoodsItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvGoodsItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeclarationGoodsItemNumber,
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode,
            this.colCommodity_CommodityCode_combinedNomenclatureCode,
            this.colCommodity_descriptionOfGoods});
            this.gvGoodsItem.DetailHeight = 239;
            this.gvGoodsItem.FixedLineWidth = 1;
            this.gvGoodsItem.GridControl = this.gridGoodsItem;
            this.gvGoodsItem.Name = "gvGoodsItem";
            this.gvGoodsItem.OptionsBehavior.Editable = false;
            this.gvGoodsItem.OptionsDetail.EnableMasterViewMode = false;
            this.gvGoodsItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGoodsItem.OptionsView.ShowGroupPanel = false;
            this.gvGoodsItem.OptionsView.ShowIndicator = false;
            this.gvGoodsItem.ViewCaption = "POLOŽKA ZBOŽÍ";
            // 
            // colDeclarationGoodsItemNumber
            // 
            this.colDeclarationGoodsItemNumber.Caption = "Číslo položky";
            this.colDeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Name = "colDeclarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Visible = true;
            this.colDeclarationGoodsItemNumber.VisibleIndex = 0;
            this.colDeclarationGoodsItemNumber.Width = 48;
            // 
            // gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode
            // 
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Caption = "Zbožový kód";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.FieldName = "Commodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Visible = true;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.VisibleIndex = 1;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Width = 77;
            // 
            // colCommodity_CommodityCode_combinedNomenclatureCode
            // 
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Caption = "Kombinovaný kód";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.FieldName = "Commodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Name = "colCommodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Visible = true;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.VisibleIndex = 2;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Width = 30;
            // 
            // colCommodity_descriptionOfGoods
            // 
            this.colCommodity_descriptionOfGoods.Caption = "Popis";
            this.colCommodity_descriptionOfGoods.FieldName = "Commodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Name = "colCommodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Visible = true;
            this.colCommodity_descriptionOfGoods.VisibleIndex = 3;
            this.colCommodity_descriptionOfGoods.Width = 433;
            // 
            // btGoodsItemAdd
            // 
            this.btGoodsItemAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemAdd.Location = new System.Drawing.Point(673, 3);
            this.btGoodsItemAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemAdd.Name = "btGoodsItemAdd";
            this.btGoodsItemAdd.Size = new System.Drawing.Size(85, 17);
            this.btGoodsItemAdd.TabIndex = 1;
            this.btGoodsItemAdd.Text = "+";
            // 
            // btGoodsItemDown
            // 
            this.btGoodsItemDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDown.Location = new System.Drawing.Point(873, 3);
            this.btGoodsItemDown.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDown.Name = "btGoodsItemDown";
            this.btGoodsItemDown.Size = new System.Drawing.Size(25, 17);
            this.btGoodsItemDown.TabIndex = 4;
            this.btGoodsItemDown.Text = "˅";
            // 
            // btGoodsItemUp
            // 
            this.btGoodsItemUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemUp.Location = new System.Drawing.Point(848, 3);
            this.btGoodsItemUp.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemUp.Name = "btGoodsItemUp";
            this.btGoodsItemUp.Size = new System.Drawing.Size(24, 17);
            this.btGoodsItemUp.TabIndex = 3;
            this.btGoodsItemUp.Text = "˄";
            // 
            // btGoodsItemDel
            // 
            this.btGoodsItemDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDel.Location = new System.Drawing.Point(759, 3);
            this.btGoodsItemDel.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDel.Name = "btGoodsItemDel";
            this.btGoodsItemDel.Size = new System.Drawing.Size(85, 17);
            this.btGoodsItemDel.TabIndex = 2;
            this.btGoodsItemDel.Text = "-";
            // 
            // gcTransportEquipment
            // 
            this.gcTransportEquipment.Controls.Add(this.gridTransportEquipment);
            this.gcTransportEquipment.Controls.Add(this.btGoodsShipment_Consignment_TransportEquipmentAdd);
            this.gcTransportEquipment.Controls.Add(this.btGoodsShipment_Consignment_TransportEquipmentEdit);
            this.gcTransportEquipment.Controls.Add(this.btGoodsShipment_Consignment_TransportEquipmentDel);
            this.gcTransportEquipment.Location = new System.Drawing.Point(4, 462);
            this.gcTransportEquipment.Margin = new System.Windows.Forms.Padding(2);
            this.gcTransportEquipment.Name = "gcTransportEquipment";
            this.gcTransportEquipment.Size = new System.Drawing.Size(340, 123);
            this.gcTransportEquipment.TabIndex = 10;
            this.gcTransportEquipment.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
            // 
            // gridTransportEquipment
            // 
            this.gridTransportEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransportEquipment.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportEquipment.Location = new System.Drawing.Point(2, 23);
            this.gridTransportEquipment.MainView = this.gridView45;
            this.gridTransportEquipment.Name = "gridTransportEquipment";
            this.gridTransportEquipment.Size = new System.Drawing.Size(336, 98);
            this.gridTransportEquipment.TabIndex = 10;
            this.gridTransportEquipment.TabStop = false;
            this.gridTransportEquipment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView45});
            // 
            // gridView45
            // 
            this.gridView45.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView45.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView45.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView45.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58});
            this.gridView45.GridControl = this.gridTransportEquipment;
            this.gridView45.Name = "gridView45";
            this.gridView45.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView45.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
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
            // btGoodsShipment_Consignment_TransportEquipmentAdd
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Location = new System.Drawing.Point(226, 3);
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Name = "btGoodsShipment_Consignment_TransportEquipmentAdd";
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.TabIndex = 11;
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Text = "+";
            // 
            // btGoodsShipment_Consignment_TransportEquipmentEdit
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Location = new System.Drawing.Point(286, 3);
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Name = "btGoodsShipment_Consignment_TransportEquipmentEdit";
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.TabIndex = 13;
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Text = "Upravit";
            // 
            // btGoodsShipment_Consignment_TransportEquipmentDel
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Location = new System.Drawing.Point(257, 3);
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Name = "btGoodsShipment_Consignment_TransportEquipmentDel";
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentDel.TabIndex = 12;
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Text = "-";
            // 
            // gcAuthorisation
            // 
            this.gcAuthorisation.Controls.Add(this.gridAuthorisation);
            this.gcAuthorisation.Controls.Add(this.btAuthorisationAdd);
            this.gcAuthorisation.Controls.Add(this.btAuthorisationEdit);
            this.gcAuthorisation.Controls.Add(this.btAuthorisationDel);
            this.gcAuthorisation.Location = new System.Drawing.Point(3, 198);
            this.gcAuthorisation.Margin = new System.Windows.Forms.Padding(2);
            this.gcAuthorisation.Name = "gcAuthorisation";
            this.gcAuthorisation.Size = new System.Drawing.Size(341, 115);
            this.gcAuthorisation.TabIndex = 4;
            this.gcAuthorisation.Text = "POVOLENÍ";
            // 
            // gridAuthorisation
            // 
            this.gridAuthorisation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAuthorisation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAuthorisation.Location = new System.Drawing.Point(2, 23);
            this.gridAuthorisation.MainView = this.gvAuthorisation;
            this.gridAuthorisation.Name = "gridAuthorisation";
            this.gridAuthorisation.Size = new System.Drawing.Size(337, 90);
            this.gridAuthorisation.TabIndex = 4;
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
            // btAuthorisationAdd
            // 
            this.btAuthorisationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationAdd.Location = new System.Drawing.Point(227, 3);
            this.btAuthorisationAdd.Name = "btAuthorisationAdd";
            this.btAuthorisationAdd.Size = new System.Drawing.Size(29, 18);
            this.btAuthorisationAdd.TabIndex = 5;
            this.btAuthorisationAdd.Text = "+";
            // 
            // btAuthorisationEdit
            // 
            this.btAuthorisationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationEdit.Location = new System.Drawing.Point(287, 3);
            this.btAuthorisationEdit.Name = "btAuthorisationEdit";
            this.btAuthorisationEdit.Size = new System.Drawing.Size(50, 18);
            this.btAuthorisationEdit.TabIndex = 7;
            this.btAuthorisationEdit.Text = "Upravit";
            // 
            // btAuthorisationDel
            // 
            this.btAuthorisationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationDel.Location = new System.Drawing.Point(257, 3);
            this.btAuthorisationDel.Name = "btAuthorisationDel";
            this.btAuthorisationDel.Size = new System.Drawing.Size(29, 18);
            this.btAuthorisationDel.TabIndex = 6;
            this.btAuthorisationDel.Text = "-";
            // 
            // gcTransportDocument
            // 
            this.gcTransportDocument.Controls.Add(this.gridTransportDocument);
            this.gcTransportDocument.Controls.Add(this.btGoodsShipment_Consignment_TransportDocumentAdd);
            this.gcTransportDocument.Controls.Add(this.btGoodsShipment_Consignment_TransportDocumentEdit);
            this.gcTransportDocument.Controls.Add(this.btGoodsShipment_Consignment_TransportDocumentDel);
            this.gcTransportDocument.Location = new System.Drawing.Point(350, 139);
            this.gcTransportDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcTransportDocument.Name = "gcTransportDocument";
            this.gcTransportDocument.Size = new System.Drawing.Size(333, 101);
            this.gcTransportDocument.TabIndex = 15;
            this.gcTransportDocument.Text = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridTransportDocument
            // 
            this.gridTransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransportDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportDocument.Location = new System.Drawing.Point(2, 23);
            this.gridTransportDocument.MainView = this.gridView62;
            this.gridTransportDocument.Name = "gridTransportDocument";
            this.gridTransportDocument.Size = new System.Drawing.Size(329, 76);
            this.gridTransportDocument.TabIndex = 15;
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
            // btGoodsShipment_Consignment_TransportDocumentAdd
            // 
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Location = new System.Drawing.Point(219, 3);
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Name = "btGoodsShipment_Consignment_TransportDocumentAdd";
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportDocumentAdd.TabIndex = 16;
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Text = "+";
            // 
            // btGoodsShipment_Consignment_TransportDocumentEdit
            // 
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Location = new System.Drawing.Point(279, 3);
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Name = "btGoodsShipment_Consignment_TransportDocumentEdit";
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsShipment_Consignment_TransportDocumentEdit.TabIndex = 18;
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Text = "Upravit";
            // 
            // btGoodsShipment_Consignment_TransportDocumentDel
            // 
            this.btGoodsShipment_Consignment_TransportDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_Consignment_TransportDocumentDel.Location = new System.Drawing.Point(249, 3);
            this.btGoodsShipment_Consignment_TransportDocumentDel.Name = "btGoodsShipment_Consignment_TransportDocumentDel";
            this.btGoodsShipment_Consignment_TransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportDocumentDel.TabIndex = 17;
            this.btGoodsShipment_Consignment_TransportDocumentDel.Text = "-";
            // 
            // gcLocationOfGoods
            // 
            this.gcLocationOfGoods.Controls.Add(this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson);
            this.gcLocationOfGoods.Controls.Add(this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress);
            this.gcLocationOfGoods.Controls.Add(this.panelGoodsShipment_Consignment_LocationOfGoods_Address);
            this.gcLocationOfGoods.Controls.Add(this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS);
            this.gcLocationOfGoods.Controls.Add(this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
            this.gcLocationOfGoods.Controls.Add(this.labelControl95);
            this.gcLocationOfGoods.Controls.Add(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber);
            this.gcLocationOfGoods.Controls.Add(this.labelControl85);
            this.gcLocationOfGoods.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
            this.gcLocationOfGoods.Controls.Add(this.labelControl84);
            this.gcLocationOfGoods.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode);
            this.gcLocationOfGoods.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier);
            this.gcLocationOfGoods.Controls.Add(this.labelControl83);
            this.gcLocationOfGoods.Controls.Add(this.labelControl82);
            this.gcLocationOfGoods.Controls.Add(this.labelControl81);
            this.gcLocationOfGoods.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification);
            this.gcLocationOfGoods.Controls.Add(this.labelControl80);
            this.gcLocationOfGoods.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation);
            this.gcLocationOfGoods.Location = new System.Drawing.Point(688, 31);
            this.gcLocationOfGoods.Name = "gcLocationOfGoods";
            this.gcLocationOfGoods.Size = new System.Drawing.Size(577, 337);
            this.gcLocationOfGoods.TabIndex = 20;
            this.gcLocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl90);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl89);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl88);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Location = new System.Drawing.Point(10, 270);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Name = "panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson";
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Size = new System.Drawing.Size(554, 62);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.TabIndex = 25;
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(11, 8);
            this.labelControl90.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(127, 13);
            this.labelControl90.TabIndex = 327;
            this.labelControl90.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Location = new System.Drawing.Point(151, 5);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Size = new System.Drawing.Size(396, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.TabIndex = 16;
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(11, 36);
            this.labelControl89.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(59, 13);
            this.labelControl89.TabIndex = 329;
            this.labelControl89.Text = "K.O. telefon";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Location = new System.Drawing.Point(78, 33);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Size = new System.Drawing.Size(200, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.TabIndex = 17;
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(285, 36);
            this.labelControl88.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(49, 13);
            this.labelControl88.TabIndex = 331;
            this.labelControl88.Text = "K.O. email";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Location = new System.Drawing.Point(347, 33);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Size = new System.Drawing.Size(200, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.TabIndex = 18;
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl92);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl97);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl98);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Location = new System.Drawing.Point(10, 234);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Name = "panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress";
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Size = new System.Drawing.Size(555, 30);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.TabIndex = 24;
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(11, 9);
            this.labelControl92.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(95, 13);
            this.labelControl92.TabIndex = 336;
            this.labelControl92.Text = "Poštovní Číslo domu";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Location = new System.Drawing.Point(119, 6);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Size = new System.Drawing.Size(166, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 13;
            // 
            // labelControl97
            // 
            this.labelControl97.Location = new System.Drawing.Point(289, 9);
            this.labelControl97.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(63, 13);
            this.labelControl97.TabIndex = 337;
            this.labelControl97.Text = "Poštovní PSČ";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Location = new System.Drawing.Point(501, 6);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = this.gridView51;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.TabIndex = 15;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
            // 
            // gridView51
            // 
            this.gridView51.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView51.Name = "gridView51";
            this.gridView51.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView51.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView51.OptionsView.ShowAutoFilterRow = true;
            this.gridView51.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Location = new System.Drawing.Point(355, 6);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 9;
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Size = new System.Drawing.Size(67, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 14;
            // 
            // labelControl98
            // 
            this.labelControl98.Location = new System.Drawing.Point(427, 9);
            this.labelControl98.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(70, 13);
            this.labelControl98.TabIndex = 338;
            this.labelControl98.Text = "Poštovní Země";
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_Address
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl96);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl91);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl93);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl94);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Location = new System.Drawing.Point(11, 166);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Name = "panelGoodsShipment_Consignment_LocationOfGoods_Address";
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Size = new System.Drawing.Size(555, 62);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.TabIndex = 23;
            // 
            // labelControl96
            // 
            this.labelControl96.Location = new System.Drawing.Point(11, 10);
            this.labelControl96.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(54, 13);
            this.labelControl96.TabIndex = 321;
            this.labelControl96.Text = "Ulice a číslo";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Location = new System.Drawing.Point(77, 7);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Size = new System.Drawing.Size(267, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.TabIndex = 9;
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(11, 36);
            this.labelControl91.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(29, 13);
            this.labelControl91.TabIndex = 325;
            this.labelControl91.Text = "Město";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_city
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Location = new System.Drawing.Point(46, 33);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_city";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Size = new System.Drawing.Size(298, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.TabIndex = 10;
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(355, 36);
            this.labelControl93.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(19, 13);
            this.labelControl93.TabIndex = 324;
            this.labelControl93.Text = "PSČ";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_postcode
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Location = new System.Drawing.Point(383, 33);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_postcode";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 9;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Size = new System.Drawing.Size(67, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.TabIndex = 11;
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(465, 36);
            this.labelControl94.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(26, 13);
            this.labelControl94.TabIndex = 323;
            this.labelControl94.Text = "Země";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_Address_country
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Location = new System.Drawing.Point(500, 33);
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_Address_country";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.PopupView = this.gridView50;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.TabIndex = 12;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "";
            // 
            // gridView50
            // 
            this.gridView50.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView50.Name = "gridView50";
            this.gridView50.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView50.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView50.OptionsView.ShowAutoFilterRow = true;
            this.gridView50.OptionsView.ShowGroupPanel = false;
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_GNSS
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.labelControl86);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.labelControl87);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Location = new System.Drawing.Point(11, 103);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Name = "panelGoodsShipment_Consignment_LocationOfGoods_GNSS";
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Size = new System.Drawing.Size(554, 33);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.TabIndex = 21;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Location = new System.Drawing.Point(111, 7);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Size = new System.Drawing.Size(128, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.TabIndex = 6;
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(11, 10);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(76, 13);
            this.labelControl86.TabIndex = 315;
            this.labelControl86.Text = "Zeměpisná šířka";
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(294, 10);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(79, 13);
            this.labelControl87.TabIndex = 317;
            this.labelControl87.Text = "Zeměpisná délka";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Location = new System.Drawing.Point(394, 7);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Size = new System.Drawing.Size(128, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.TabIndex = 7;
            // 
            // beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber
            // 
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Location = new System.Drawing.Point(175, 141);
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Name = "beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber";
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Size = new System.Drawing.Size(180, 20);
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 22;
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(21, 144);
            this.labelControl95.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(119, 13);
            this.labelControl95.TabIndex = 322;
            this.labelControl95.Text = "HOSPODÁŘSKÝ SUBJEKT";
            // 
            // beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber
            // 
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Location = new System.Drawing.Point(121, 51);
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Name = "beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber";
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Size = new System.Drawing.Size(160, 20);
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.TabIndex = 2;
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(305, 82);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(60, 13);
            this.labelControl85.TabIndex = 312;
            this.labelControl85.Text = "CELNÍ ÚŘAD";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(405, 79);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = this.gridView49;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(160, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 5;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView49
            // 
            this.gridView49.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView49.Name = "gridView49";
            this.gridView49.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView49.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView49.OptionsView.ShowAutoFilterRow = true;
            this.gridView49.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(21, 79);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(80, 13);
            this.labelControl84.TabIndex = 310;
            this.labelControl84.Text = "Kód UN/LOCODE";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_UNLocode
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Location = new System.Drawing.Point(121, 77);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Name = "gcGoodsShipment_Consignment_LocationOfGoods_UNLocode";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.PopupView = this.gridView48;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Size = new System.Drawing.Size(160, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.TabIndex = 4;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.ValueMember = "";
            // 
            // gridView48
            // 
            this.gridView48.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView48.Name = "gridView48";
            this.gridView48.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView48.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView48.OptionsView.ShowAutoFilterRow = true;
            this.gridView48.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Location = new System.Drawing.Point(405, 54);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Name = "teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Size = new System.Drawing.Size(160, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.TabIndex = 3;
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(305, 57);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(82, 13);
            this.labelControl83.TabIndex = 308;
            this.labelControl83.Text = "Další identifikátor";
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(21, 55);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(66, 13);
            this.labelControl82.TabIndex = 306;
            this.labelControl82.Text = "Číslo povolení";
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(279, 31);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(110, 13);
            this.labelControl81.TabIndex = 304;
            this.labelControl81.Text = "Kvalifikátor identifikace";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(405, 28);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Name = "gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView47;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.TabIndex = 1;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView47
            // 
            this.gridView47.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView47.Name = "gridView47";
            this.gridView47.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView47.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView47.OptionsView.ShowAutoFilterRow = true;
            this.gridView47.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(21, 29);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(61, 13);
            this.labelControl80.TabIndex = 302;
            this.labelControl80.Text = "Typ umístění";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Location = new System.Drawing.Point(121, 25);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Name = "gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.PopupView = this.gridView46;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.TabIndex = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "";
            // 
            // gridView46
            // 
            this.gridView46.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView46.Name = "gridView46";
            this.gridView46.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView46.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView46.OptionsView.ShowAutoFilterRow = true;
            this.gridView46.OptionsView.ShowGroupPanel = false;
            // 
            // gcGoodsShipment_Consignment_ExitCarrier
            // 
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl65);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl66);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl67);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.labelControl72);
            this.gcGoodsShipment_Consignment_ExitCarrier.Controls.Add(this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber);
            this.gcGoodsShipment_Consignment_ExitCarrier.Location = new System.Drawing.Point(350, 244);
            this.gcGoodsShipment_Consignment_ExitCarrier.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsShipment_Consignment_ExitCarrier.Name = "gcGoodsShipment_Consignment_ExitCarrier";
            this.gcGoodsShipment_Consignment_ExitCarrier.Size = new System.Drawing.Size(333, 124);
            this.gcGoodsShipment_Consignment_ExitCarrier.TabIndex = 19;
            this.gcGoodsShipment_Consignment_ExitCarrier.Text = "DOPRAVCE NA VÝSTUPU";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(7, 101);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(122, 13);
            this.labelControl65.TabIndex = 56;
            this.labelControl65.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress
            // 
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.EditValue = "";
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Location = new System.Drawing.Point(161, 99);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Name = "teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress";
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Size = new System.Drawing.Size(154, 20);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.TabIndex = 3;
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(7, 77);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(132, 13);
            this.labelControl66.TabIndex = 54;
            this.labelControl66.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber
            // 
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.EditValue = "";
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Location = new System.Drawing.Point(161, 75);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Name = "teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber";
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Size = new System.Drawing.Size(154, 20);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.TabIndex = 2;
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(7, 53);
            this.labelControl67.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(127, 13);
            this.labelControl67.TabIndex = 52;
            this.labelControl67.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name
            // 
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.EditValue = "";
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Location = new System.Drawing.Point(161, 51);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Name = "teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name";
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Size = new System.Drawing.Size(154, 20);
            this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.TabIndex = 1;
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(7, 29);
            this.labelControl72.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(81, 13);
            this.labelControl72.TabIndex = 50;
            this.labelControl72.Text = "Identifikační číslo";
            // 
            // beGoodsShipment_Consignment_ExitCarrier_identificationNumber
            // 
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.EditValue = "";
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Location = new System.Drawing.Point(161, 27);
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Name = "beGoodsShipment_Consignment_ExitCarrier_identificationNumber";
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Properties.MaxLength = 17;
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Size = new System.Drawing.Size(154, 20);
            this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.TabIndex = 0;
            // 
            // gcCustomOffices
            // 
            this.gcCustomOffices.Controls.Add(this.labelControl7);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfExitActual_referenceNumber);
            this.gcCustomOffices.Location = new System.Drawing.Point(2, 317);
            this.gcCustomOffices.Margin = new System.Windows.Forms.Padding(2);
            this.gcCustomOffices.Name = "gcCustomOffices";
            this.gcCustomOffices.Size = new System.Drawing.Size(341, 60);
            this.gcCustomOffices.TabIndex = 8;
            this.gcCustomOffices.Text = "CÚ";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(169, 13);
            this.labelControl7.TabIndex = 224;
            this.labelControl7.Text = "CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ)";
            // 
            // gcCustomsOfficeOfExitActual_referenceNumber
            // 
            this.gcCustomsOfficeOfExitActual_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfExitActual_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfExitActual_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Location = new System.Drawing.Point(192, 31);
            this.gcCustomsOfficeOfExitActual_referenceNumber.Name = "gcCustomsOfficeOfExitActual_referenceNumber";
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.PopupView = this.gridView4;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCustomsOfficeOfExitActual_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfExitActual_referenceNumber.Size = new System.Drawing.Size(133, 20);
            this.gcCustomsOfficeOfExitActual_referenceNumber.TabIndex = 0;
            this.gcCustomsOfficeOfExitActual_referenceNumber.ValueMember = "";
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gcGoodsShipment_Consignment_ActiveBorderTransportMeans
            // 
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.labelControl36);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.labelControl34);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.labelControl35);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Location = new System.Drawing.Point(350, 31);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Name = "gcGoodsShipment_Consignment_ActiveBorderTransportMeans";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Size = new System.Drawing.Size(333, 103);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.TabIndex = 14;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.Text = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI";
            // 
            // labelControl36
            // 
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
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.TabIndex = 2;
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
            // teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber
            // 
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.EditValue = "";
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Location = new System.Drawing.Point(95, 52);
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Name = "teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber";
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.TabIndex = 1;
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
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.TabIndex = 0;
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
            // gcConsignment
            // 
            this.gcConsignment.Controls.Add(this.teGoodsShipment_Consignment_referenceNumberUCR);
            this.gcConsignment.Controls.Add(this.labelControl60);
            this.gcConsignment.Controls.Add(this.labelControl56);
            this.gcConsignment.Controls.Add(this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder);
            this.gcConsignment.Location = new System.Drawing.Point(2, 382);
            this.gcConsignment.Name = "gcConsignment";
            this.gcConsignment.Size = new System.Drawing.Size(341, 75);
            this.gcConsignment.TabIndex = 9;
            this.gcConsignment.Text = "ZÁSILKA";
            // 
            // teGoodsShipment_Consignment_referenceNumberUCR
            // 
            this.teGoodsShipment_Consignment_referenceNumberUCR.EditValue = "";
            this.teGoodsShipment_Consignment_referenceNumberUCR.Location = new System.Drawing.Point(147, 49);
            this.teGoodsShipment_Consignment_referenceNumberUCR.Name = "teGoodsShipment_Consignment_referenceNumberUCR";
            this.teGoodsShipment_Consignment_referenceNumberUCR.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_referenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_referenceNumberUCR.Size = new System.Drawing.Size(141, 20);
            this.teGoodsShipment_Consignment_referenceNumberUCR.TabIndex = 1;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(5, 52);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(99, 13);
            this.labelControl60.TabIndex = 310;
            this.labelControl60.Text = "Referenční číslo UCR";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(6, 29);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(127, 13);
            this.labelControl56.TabIndex = 306;
            this.labelControl56.Text = "Druh dopravy na hranici\t";
            // 
            // gcGoodsShipment_Consignment_modeOfTransportAtTheBorder
            // 
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataSource = null;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DisplayMember = "";
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Location = new System.Drawing.Point(147, 26);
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
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.TabIndex = 0;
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
            // gcExportOperation
            // 
            this.gcExportOperation.Controls.Add(this.lcExportOperation_discrepanciesExist_State);
            this.gcExportOperation.Controls.Add(this.lcExportOperation_singleTransportContract_State);
            this.gcExportOperation.Controls.Add(this.ceExportOperation_singleTransportContract);
            this.gcExportOperation.Controls.Add(this.teExportOperation_arrivalNotificationPlace);
            this.gcExportOperation.Controls.Add(this.labelControl2);
            this.gcExportOperation.Controls.Add(this.ceExportOperation_discrepanciesExist);
            this.gcExportOperation.Controls.Add(this.labelControl9);
            this.gcExportOperation.Controls.Add(this.deExportOperation_arrivalNotificationDateAndTime);
            this.gcExportOperation.Controls.Add(this.teExportOperation_MRN);
            this.gcExportOperation.Controls.Add(this.labelControl1);
            this.gcExportOperation.Controls.Add(this.ceExportOperation_storingFlag);
            this.gcExportOperation.Location = new System.Drawing.Point(3, 31);
            this.gcExportOperation.Name = "gcExportOperation";
            this.gcExportOperation.Size = new System.Drawing.Size(341, 163);
            this.gcExportOperation.TabIndex = 3;
            this.gcExportOperation.Text = "VÝVOZNÍ OPERACE";
            // 
            // lcExportOperation_discrepanciesExist_State
            // 
            this.lcExportOperation_discrepanciesExist_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lcExportOperation_discrepanciesExist_State.Appearance.Options.UseForeColor = true;
            this.lcExportOperation_discrepanciesExist_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lcExportOperation_discrepanciesExist_State.Location = new System.Drawing.Point(225, 141);
            this.lcExportOperation_discrepanciesExist_State.Name = "lcExportOperation_discrepanciesExist_State";
            this.lcExportOperation_discrepanciesExist_State.Size = new System.Drawing.Size(22, 13);
            this.lcExportOperation_discrepanciesExist_State.TabIndex = 358;
            this.lcExportOperation_discrepanciesExist_State.Text = "Stav";
            // 
            // lcExportOperation_singleTransportContract_State
            // 
            this.lcExportOperation_singleTransportContract_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lcExportOperation_singleTransportContract_State.Appearance.Options.UseForeColor = true;
            this.lcExportOperation_singleTransportContract_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lcExportOperation_singleTransportContract_State.Location = new System.Drawing.Point(225, 123);
            this.lcExportOperation_singleTransportContract_State.Name = "lcExportOperation_singleTransportContract_State";
            this.lcExportOperation_singleTransportContract_State.Size = new System.Drawing.Size(22, 13);
            this.lcExportOperation_singleTransportContract_State.TabIndex = 357;
            this.lcExportOperation_singleTransportContract_State.Text = "Stav";
            // 
            // ceExportOperation_singleTransportContract
            // 
            this.ceExportOperation_singleTransportContract.EditValue = null;
            this.ceExportOperation_singleTransportContract.Location = new System.Drawing.Point(6, 120);
            this.ceExportOperation_singleTransportContract.Name = "ceExportOperation_singleTransportContract";
            this.ceExportOperation_singleTransportContract.Properties.AllowGrayed = true;
            this.ceExportOperation_singleTransportContract.Properties.Caption = "Jediná přepravní smlouva";
            this.ceExportOperation_singleTransportContract.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceExportOperation_singleTransportContract.Size = new System.Drawing.Size(209, 20);
            this.ceExportOperation_singleTransportContract.TabIndex = 4;
            // 
            // teExportOperation_arrivalNotificationPlace
            // 
            this.teExportOperation_arrivalNotificationPlace.EditValue = "";
            this.teExportOperation_arrivalNotificationPlace.Location = new System.Drawing.Point(136, 80);
            this.teExportOperation_arrivalNotificationPlace.Name = "teExportOperation_arrivalNotificationPlace";
            this.teExportOperation_arrivalNotificationPlace.Properties.MaxLength = 100;
            this.teExportOperation_arrivalNotificationPlace.Properties.Tag = "Metadata_Nazev";
            this.teExportOperation_arrivalNotificationPlace.Size = new System.Drawing.Size(200, 20);
            this.teExportOperation_arrivalNotificationPlace.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 13);
            this.labelControl2.TabIndex = 355;
            this.labelControl2.Text = "Místo oznámení příjezdu";
            // 
            // ceExportOperation_discrepanciesExist
            // 
            this.ceExportOperation_discrepanciesExist.EditValue = null;
            this.ceExportOperation_discrepanciesExist.Location = new System.Drawing.Point(6, 138);
            this.ceExportOperation_discrepanciesExist.Name = "ceExportOperation_discrepanciesExist";
            this.ceExportOperation_discrepanciesExist.Properties.AllowGrayed = true;
            this.ceExportOperation_discrepanciesExist.Properties.Caption = "Nesrovnalosti";
            this.ceExportOperation_discrepanciesExist.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceExportOperation_discrepanciesExist.Size = new System.Drawing.Size(209, 20);
            this.ceExportOperation_discrepanciesExist.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 57);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(157, 13);
            this.labelControl9.TabIndex = 230;
            this.labelControl9.Text = "Datum a čas oznámení o příjezdu";
            // 
            // deExportOperation_arrivalNotificationDateAndTime
            // 
            this.deExportOperation_arrivalNotificationDateAndTime.EditValue = null;
            this.deExportOperation_arrivalNotificationDateAndTime.Location = new System.Drawing.Point(199, 54);
            this.deExportOperation_arrivalNotificationDateAndTime.Name = "deExportOperation_arrivalNotificationDateAndTime";
            this.deExportOperation_arrivalNotificationDateAndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deExportOperation_arrivalNotificationDateAndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExportOperation_arrivalNotificationDateAndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExportOperation_arrivalNotificationDateAndTime.Properties.DisplayFormat.FormatString = "G";
            this.deExportOperation_arrivalNotificationDateAndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deExportOperation_arrivalNotificationDateAndTime.Properties.Mask.EditMask = "G";
            this.deExportOperation_arrivalNotificationDateAndTime.Size = new System.Drawing.Size(137, 20);
            this.deExportOperation_arrivalNotificationDateAndTime.TabIndex = 1;
            // 
            // teExportOperation_MRN
            // 
            this.teExportOperation_MRN.EditValue = "";
            this.teExportOperation_MRN.Location = new System.Drawing.Point(111, 28);
            this.teExportOperation_MRN.Name = "teExportOperation_MRN";
            this.teExportOperation_MRN.Properties.MaxLength = 100;
            this.teExportOperation_MRN.Properties.Tag = "Metadata_Nazev";
            this.teExportOperation_MRN.Size = new System.Drawing.Size(225, 20);
            this.teExportOperation_MRN.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 192;
            this.labelControl1.Text = "MRN";
            // 
            // ceExportOperation_storingFlag
            // 
            this.ceExportOperation_storingFlag.Location = new System.Drawing.Point(6, 102);
            this.ceExportOperation_storingFlag.Name = "ceExportOperation_storingFlag";
            this.ceExportOperation_storingFlag.Properties.Caption = "Příznak";
            this.ceExportOperation_storingFlag.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceExportOperation_storingFlag.Size = new System.Drawing.Size(209, 20);
            this.ceExportOperation_storingFlag.TabIndex = 3;
            // 
            // labelControl99
            // 
            this.labelControl99.Location = new System.Drawing.Point(689, 8);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(48, 13);
            this.labelControl99.TabIndex = 344;
            this.labelControl99.Text = "Poznámka";
            // 
            // teMetadata_Poznamka
            // 
            this.teMetadata_Poznamka.EditValue = "";
            this.teMetadata_Poznamka.Location = new System.Drawing.Point(745, 5);
            this.teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            this.teMetadata_Poznamka.Properties.MaxLength = 100;
            this.teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            this.teMetadata_Poznamka.Size = new System.Drawing.Size(521, 20);
            this.teMetadata_Poznamka.TabIndex = 2;
            // 
            // beMetadata_IdSubjektu
            // 
            this.beMetadata_IdSubjektu.Location = new System.Drawing.Point(409, 5);
            this.beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Size = new System.Drawing.Size(274, 20);
            this.beMetadata_IdSubjektu.TabIndex = 1;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(350, 8);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 343;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            this.teMetadata_Nazev.EditValue = "";
            this.teMetadata_Nazev.Location = new System.Drawing.Point(53, 5);
            this.teMetadata_Nazev.Name = "teMetadata_Nazev";
            this.teMetadata_Nazev.Properties.MaxLength = 100;
            this.teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            this.teMetadata_Nazev.Size = new System.Drawing.Size(291, 20);
            this.teMetadata_Nazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(12, 8);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(30, 13);
            this.lblNazev.TabIndex = 342;
            this.lblNazev.Text = "Název";
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Pořadové číslo";
            this.gridColumn47.FieldName = "sequenceNumber";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Width = 181;
            // 
            // btKontrola
            // 
            this.btKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btKontrola.Location = new System.Drawing.Point(1042, 620);
            this.btKontrola.Name = "btKontrola";
            this.btKontrola.Size = new System.Drawing.Size(75, 24);
            this.btKontrola.TabIndex = 346;
            this.btKontrola.Text = "Kontrola";
            // 
            // FormVVystup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 648);
            this.Controls.Add(this.btKontrola);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.btUlozit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormVVystup";
            this.Text = "Výstup";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoods)).EndInit();
            this.panelGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGI_TransportDocument)).EndInit();
            this.gcGI_TransportDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_TransportDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCI_Packaging)).EndInit();
            this.gcCI_Packaging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_Packaging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGI_Commodity_GoodsMeasure)).EndInit();
            this.panelGI_Commodity_GoodsMeasure.ResumeLayout(false);
            this.panelGI_Commodity_GoodsMeasure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGI_Commodity_GoodsMeasure_netMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGI_Commodity_GoodsMeasure_grossMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGI_ReferenceNumberUCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsItem)).EndInit();
            this.gcGoodsItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportEquipment)).EndInit();
            this.gcTransportEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAuthorisation)).EndInit();
            this.gcAuthorisation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAuthorisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAuthorisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportDocument)).EndInit();
            this.gcTransportDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocationOfGoods)).EndInit();
            this.gcLocationOfGoods.ResumeLayout(false);
            this.gcLocationOfGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_Address)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ExitCarrier)).EndInit();
            this.gcGoodsShipment_Consignment_ExitCarrier.ResumeLayout(false);
            this.gcGoodsShipment_Consignment_ExitCarrier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_ExitCarrier_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomOffices)).EndInit();
            this.gcCustomOffices.ResumeLayout(false);
            this.gcCustomOffices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfExitActual_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans)).EndInit();
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.ResumeLayout(false);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment)).EndInit();
            this.gcConsignment.ResumeLayout(false);
            this.gcConsignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_referenceNumberUCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation)).EndInit();
            this.gcExportOperation.ResumeLayout(false);
            this.gcExportOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_singleTransportContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExportOperation_arrivalNotificationPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_discrepanciesExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_arrivalNotificationDateAndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExportOperation_arrivalNotificationDateAndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teExportOperation_MRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_storingFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Poznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMetadata_IdSubjektu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Nazev.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
