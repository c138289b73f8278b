using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.DataTypy;
using ZallaDor.Ncts.Klient.DataTypyHelpers;
using ZallaDor.Ncts.Klient.DataTypyHelpers.Lodni;
using ZallaDor.Ncts.Klient.Editors;
using ZallaDor.Ncts.Klient.Editors.Tcp;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.Zaznamy;
using ZallaDor.Ncts.Klient.Main;
using ZallaDor.Ncts.Klient.RefTab;
using ZallaDor.Ncts.Klient.Tools.UpdateTemplate;
using ZallaDor.Ncts.Klient.XmlTypes;
using ZallaDor.framework.zaj.IAppServer;
using ZallaDor.framework.zaj.XmlHelpers;
using ZallaDor.framework.zaj.yadaField;
using ZallaDor.gui.Buttony;
using ZallaDor.gui.Editboxy;
using ZallaDor.gui.Buttony.Zaznam;
using ZallaDor.gui.Editors;
using ZallaDor.gui.Messages;
using ZallaDor.gui.Messages.MessageBoxZaj;
using ZallaDor.gui.ReferencniTabulky;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Tranzit dokument - vydaný
    /// </summary>
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Lays out the tab pages and the document group boxes. Every BeginInit and SuspendLayout
        /// here needs a matching EndInit and ResumeLayout afterwards, or those controls stay
        /// mid-initialisation with layout suspended. The grids are read-only, so users cannot add,
        /// delete or edit rows in the grid itself; each box has +, - and Upravit buttons instead.
        /// </summary>
        private void InitializeComponentPart2()
        {
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_LocationOfGoods_Address_country.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView50)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.panelConsignment_LocationOfGoods_GNSS)).BeginInit();
                this.panelConsignment_LocationOfGoods_GNSS.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_LocationOfGoods_GNSS_latitude.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_LocationOfGoods_GNSS_longitude.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.beConsignment_LocationOfGoods_authorisationNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView49)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_LocationOfGoods_UNLocode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView48)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_LocationOfGoods_additionalIdentifier.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView47)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_LocationOfGoods_typeOfLocation.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView46)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Consignee)).BeginInit();
                this.gcConsignment_Consignee.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.beConsignment_Consignee_name.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Consignee_Address_country.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView43)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignee_Address_streetAndNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignee_Address_postcode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignee_Address_city.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignee_identificationNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignor)).BeginInit();
                this.gcConsignor.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.beConsignment_Consignor_name.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Consignor_Address_country.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView42)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignor_ContactPerson_eMailAddress.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignor_ContactPerson_phoneNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignor_ContactPerson_name.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignor_Address_streetAndNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignor_Address_postcode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignor_Address_city.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Consignor_identificationNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Carrier)).BeginInit();
                this.gcConsignment_Carrier.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.beConsignment_Carrier_identificationNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Carrier_ContactPerson_eMailAddress.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Carrier_ContactPerson_phoneNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teConsignment_Carrier_ContactPerson_name.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcRepresentative)).BeginInit();
                this.gcRepresentative.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.beRepresentative_identificationNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcRepresentative_status.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView36)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_eMailAddress.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_phoneNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_name.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcHolderOfTheTransitProcedure)).BeginInit();
                this.gcHolderOfTheTransitProcedure.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.beHolderOfTheTransitProcedure_name.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcHolderOfTheTransitProcedure_Address_country.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView35)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_ContactPerson_name.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_Address_streetAndNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_Address_postcode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_Address_city.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teHolderOfTheTransitProcedure_identificationNumber.Properties)).BeginInit();
                this.tpHouseConsignment.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridConsignmentItem)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvConsignmentItem)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tcHouseConsignment)).BeginInit();
                this.tcHouseConsignment.SuspendLayout();
                this.tabHouseConsignment.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.teNKS.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcHC_CountryOfDestination.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView66)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcHC_TransportCharges_methodOfPayment.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView32)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHC_AdditionalInformation)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView31)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHC_AdditionalReference)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView30)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHC_TransportDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView29)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHC_SupportingDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHC_PreviousDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHC_DepartureTransportMeans)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHC_AdditionalSupplyChainActor)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView25)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcHC_Consignor)).BeginInit();
                this.gcHC_Consignor.SuspendLayout();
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
                ((System.ComponentModel.ISupportInitialize)(this.gcHC_CountryOfDispatch.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
                this.tabConsignmentItem.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.teCI_Metadata_CelniHodnota.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridCI_AdditionalInformation)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridCI_AdditionalReference)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridCI_SupportingDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridCI_PreviousDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvCI_PreviousDocument)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridCI_Packaging)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridCI_DangerousGoods)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridCI_AdditionalSupplyChainActor)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvCI_AdditionalSupplyChainActor)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcCI_PreviousRegime.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcCI_WasteRecoveryMethod.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcCI_WasteType.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teCI_WasteReferenceNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teCI_ReferenceNumberUCR.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcCI_DeclarationType.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcCI_CountryOfDestination.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcCI_CountryOfDispatch.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teCommodity_GoodsMeasure_supplementaryUnits.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teCommodity_GoodsMeasure_netMass.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teCommodity_GoodsMeasure_grossMass.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.meCommodity_descriptionOfGoods.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcCommodity_cusCode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teCommodity_CommodityCode_combinedNomenclatureCode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridHouseConsignment)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gvHouseConsignment)).BeginInit();
                this.xtraTabPage3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gcCountryOfRoutingOfConsignment)).BeginInit();
                this.gcCountryOfRoutingOfConsignment.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridCountryOfRoutingOfConsignment)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView53)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
                this.groupControl3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.meTransitOperation_geographicalSpecification.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.deTransitOperation_releaseDate.Properties.CalendarTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.deTransitOperation_releaseDate.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcTransitOperation_communicationLanguageAtDeparture.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ceTransitOperation_fallbackProcedure.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teTransitOperation_MRN.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ceTransitOperation_bindingItinerary.Properties)).BeginInit();
                this.xtDoprava.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.rgMetadata_DopravaHradi.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teMetadata_DopravaProcentaCZ.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teMetadata_DopravaProcentaMimoEU.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcMetadata_DopravaDestinace.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teMetadata_DopravaMena.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.teMetadata_DopravaCastka.Properties)).BeginInit();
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
            this.tpHouseConsignment,
            this.xtraTabPage3,
            this.xtDoprava});
                // 
                // xtraTabPage1
                // 
                this.xtraTabPage1.Controls.Add(this.gcAdditionalInformation);
                this.xtraTabPage1.Controls.Add(this.gcAdditionalReference);
                this.xtraTabPage1.Controls.Add(this.gcTransportDocument);
                this.xtraTabPage1.Controls.Add(this.gcSupportingDocument);
                this.xtraTabPage1.Controls.Add(this.gcPreviousDocument);
                this.xtraTabPage1.Controls.Add(this.gcActiveBorderTransportMeans);
                this.xtraTabPage1.Controls.Add(this.gcDepartureTransportMeans);
                this.xtraTabPage1.Controls.Add(this.gcTransportEquipment);
                this.xtraTabPage1.Controls.Add(this.gcGuarantee);
                this.xtraTabPage1.Controls.Add(this.gcAuthorisation);
                this.xtraTabPage1.Controls.Add(this.labelControl107);
                this.xtraTabPage1.Controls.Add(this.gcTransitOperation_amendmentTypeFlag);
                this.xtraTabPage1.Controls.Add(this.groupControl2);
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
                this.xtraTabPage1.Size = new System.Drawing.Size(1273, 577);
                this.xtraTabPage1.Text = "Tranzit vydaný";
                // 
                // gcAdditionalInformation
                // 
                this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationAdd);
                this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationEdit);
                this.gcAdditionalInformation.Controls.Add(this.btAdditionalInformationDel);
                this.gcAdditionalInformation.Controls.Add(this.gridAdditionalInformation);
                this.gcAdditionalInformation.Location = new System.Drawing.Point(935, 247);
                this.gcAdditionalInformation.Margin = new System.Windows.Forms.Padding(2);
                this.gcAdditionalInformation.Name = "gcAdditionalInformation";
                this.gcAdditionalInformation.Size = new System.Drawing.Size(333, 104);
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
                this.gridAdditionalInformation.Location = new System.Drawing.Point(2, 22);
                this.gridAdditionalInformation.MainView = this.gridView60;
                this.gridAdditionalInformation.Name = "gridAdditionalInformation";
                this.gridAdditionalInformation.Size = new System.Drawing.Size(329, 80);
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
                this.gcAdditionalReference.Location = new System.Drawing.Point(935, 139);
                this.gcAdditionalReference.Margin = new System.Windows.Forms.Padding(2);
                this.gcAdditionalReference.Name = "gcAdditionalReference";
                this.gcAdditionalReference.Size = new System.Drawing.Size(333, 104);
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
                this.gridAdditionalReference.Location = new System.Drawing.Point(2, 22);
                this.gridAdditionalReference.MainView = this.gridView61;
                this.gridAdditionalReference.Name = "gridAdditionalReference";
                this.gridAdditionalReference.Size = new System.Drawing.Size(329, 80);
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
                this.gcTransportDocument.Location = new System.Drawing.Point(935, 32);
                this.gcTransportDocument.Margin = new System.Windows.Forms.Padding(2);
                this.gcTransportDocument.Name = "gcTransportDocument";
                this.gcTransportDocument.Size = new System.Drawing.Size(333, 104);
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
                this.gridTransportDocument.Location = new System.Drawing.Point(2, 22);
                this.gridTransportDocument.MainView = this.gridView62;
                this.gridTransportDocument.Name = "gridTransportDocument";
                this.gridTransportDocument.Size = new System.Drawing.Size(329, 80);
                this.gridTransportDocument.TabIndex = 35;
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
                this.gridColumn81.Width = 137;
                // 
                // gridColumn82
                // 
                this.gridColumn82.Caption = "Druh";
                this.gridColumn82.FieldName = "type";
                this.gridColumn82.Name = "gridColumn82";
                this.gridColumn82.Visible = true;
                this.gridColumn82.VisibleIndex = 1;
                this.gridColumn82.Width = 79;
                // 
                // gridColumn83
                // 
                this.gridColumn83.Caption = "Referenční číslo";
                this.gridColumn83.FieldName = "referenceNumber";
                this.gridColumn83.Name = "gridColumn83";
                this.gridColumn83.Visible = true;
                this.gridColumn83.VisibleIndex = 2;
                this.gridColumn83.Width = 395;
                // 
                // gcSupportingDocument
                // 
                this.gcSupportingDocument.Controls.Add(this.gridSupportingDocument);
                this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentAdd);
                this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentEdit);
                this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentDel);
                this.gcSupportingDocument.Location = new System.Drawing.Point(594, 463);
                this.gcSupportingDocument.Margin = new System.Windows.Forms.Padding(2);
                this.gcSupportingDocument.Name = "gcSupportingDocument";
                this.gcSupportingDocument.Size = new System.Drawing.Size(333, 104);
                this.gcSupportingDocument.TabIndex = 19;
                this.gcSupportingDocument.Text = "PODKLAD";
                // 
                // gridSupportingDocument
                // 
                this.gridSupportingDocument.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gridSupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
                this.gridSupportingDocument.Location = new System.Drawing.Point(2, 22);
                this.gridSupportingDocument.MainView = this.gridView58;
                this.gridSupportingDocument.Name = "gridSupportingDocument";
                this.gridSupportingDocument.Size = new System.Drawing.Size(329, 80);
                this.gridSupportingDocument.TabIndex = 35;
                this.gridSupportingDocument.TabStop = false;
                this.gridSupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView58});
                // 
                // gridView58
                // 
                this.gridView58.Appearance.ViewCaption.Options.UseFont = true;
                this.gridView58.Appearance.ViewCaption.Options.UseTextOptions = true;
                this.gridView58.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.gridView58.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71});
                this.gridView58.GridControl = this.gridSupportingDocument;
                this.gridView58.Name = "gridView58";
                this.gridView58.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                this.gridView58.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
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
                // btSupportingDocumentAdd
                // 
                this.btSupportingDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btSupportingDocumentAdd.Location = new System.Drawing.Point(221, 2);
                this.btSupportingDocumentAdd.Name = "btSupportingDocumentAdd";
                this.btSupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
                this.btSupportingDocumentAdd.TabIndex = 32;
                this.btSupportingDocumentAdd.Text = "+";
                // 
                // btSupportingDocumentEdit
                // 
                this.btSupportingDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btSupportingDocumentEdit.Location = new System.Drawing.Point(281, 2);
                this.btSupportingDocumentEdit.Name = "btSupportingDocumentEdit";
                this.btSupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
                this.btSupportingDocumentEdit.TabIndex = 34;
                this.btSupportingDocumentEdit.Text = "Upravit";
                // 
                // btSupportingDocumentDel
                // 
                this.btSupportingDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btSupportingDocumentDel.Location = new System.Drawing.Point(251, 2);
                this.btSupportingDocumentDel.Name = "btSupportingDocumentDel";
                this.btSupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
                this.btSupportingDocumentDel.TabIndex = 33;
                this.btSupportingDocumentDel.Text = "-";
                // 
                // gcPreviousDocument
                // 
                this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentDel);
                this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentEdit);
                this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentAdd);
                this.gcPreviousDocument.Controls.Add(this.gridPreviousDocument);
                this.gcPreviousDocument.Location = new System.Drawing.Point(595, 355);
                this.gcPreviousDocument.Margin = new System.Windows.Forms.Padding(2);
                this.gcPreviousDocument.Name = "gcPreviousDocument";
                this.gcPreviousDocument.Size = new System.Drawing.Size(333, 104);
                this.gcPreviousDocument.TabIndex = 18;
                this.gcPreviousDocument.Text = "PŘEDCHOZÍ DOKLAD";
                // 
                // btPreviousDocumentDel
                // 
                this.btPreviousDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btPreviousDocumentDel.Location = new System.Drawing.Point(252, 2);
                this.btPreviousDocumentDel.Name = "btPreviousDocumentDel";
                this.btPreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
                this.btPreviousDocumentDel.TabIndex = 1;
                this.btPreviousDocumentDel.Text = "-";
                // 
                // btPreviousDocumentEdit
                // 
                this.btPreviousDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btPreviousDocumentEdit.Location = new System.Drawing.Point(281, 2);
                this.btPreviousDocumentEdit.Name = "btPreviousDocumentEdit";
                this.btPreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
                this.btPreviousDocumentEdit.TabIndex = 2;
                this.btPreviousDocumentEdit.Text = "Upravit";
                // 
                // btPreviousDocumentAdd
                // 
                this.btPreviousDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btPreviousDocumentAdd.Location = new System.Drawing.Point(221, 2);
                this.btPreviousDocumentAdd.Name = "btPreviousDocumentAdd";
                this.btPreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
                this.btPreviousDocumentAdd.TabIndex = 0;
                this.btPreviousDocumentAdd.Text = "+";
                // 
                // gridPreviousDocument
                // 
                this.gridPreviousDocument.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gridPreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
                this.gridPreviousDocument.Location = new System.Drawing.Point(2, 22);
                this.gridPreviousDocument.MainView = this.gridView59;
                this.gridPreviousDocument.Name = "gridPreviousDocument";
                this.gridPreviousDocument.Size = new System.Drawing.Size(329, 80);
                this.gridPreviousDocument.TabIndex = 27;
                this.gridPreviousDocument.TabStop = false;
                this.gridPreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView59});
                // 
                // gridView59
                // 
                this.gridView59.Appearance.ViewCaption.Options.UseFont = true;
                this.gridView59.Appearance.ViewCaption.Options.UseTextOptions = true;
                this.gridView59.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.gridView59.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74});
                this.gridView59.GridControl = this.gridPreviousDocument;
                this.gridView59.Name = "gridView59";
                this.gridView59.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                this.gridView59.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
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
                // gcActiveBorderTransportMeans
                // 
                this.gcActiveBorderTransportMeans.Controls.Add(this.btActiveBorderTransportMeans_fill);
                this.gcActiveBorderTransportMeans.Controls.Add(this.btActiveBorderTransportMeansAdd);
                this.gcActiveBorderTransportMeans.Controls.Add(this.btActiveBorderTransportMeansEdit);
                this.gcActiveBorderTransportMeans.Controls.Add(this.btActiveBorderTransportMeansDel);
                this.gcActiveBorderTransportMeans.Controls.Add(this.gridActiveBorderTransportMeans);
                this.gcActiveBorderTransportMeans.Location = new System.Drawing.Point(594, 247);
                this.gcActiveBorderTransportMeans.Margin = new System.Windows.Forms.Padding(2);
                this.gcActiveBorderTransportMeans.Name = "gcActiveBorderTransportMeans";
                this.gcActiveBorderTransportMeans.Size = new System.Drawing.Size(333, 104);
                this.gcActiveBorderTransportMeans.TabIndex = 17;
                this.gcActiveBorderTransportMeans.Text = "AKT. DOPR. PROSTŘ. NA HRANICI";
                // 
                // btActiveBorderTransportMeans_fill
                // 
                this.btActiveBorderTransportMeans_fill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btActiveBorderTransportMeans_fill.Location = new System.Drawing.Point(199, 2);
                this.btActiveBorderTransportMeans_fill.Margin = new System.Windows.Forms.Padding(2);
                this.btActiveBorderTransportMeans_fill.Name = "btActiveBorderTransportMeans_fill";
                this.btActiveBorderTransportMeans_fill.Size = new System.Drawing.Size(20, 18);
                this.btActiveBorderTransportMeans_fill.TabIndex = 0;
                this.btActiveBorderTransportMeans_fill.Text = "->";
                // 
                // btActiveBorderTransportMeansAdd
                // 
                this.btActiveBorderTransportMeansAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btActiveBorderTransportMeansAdd.Location = new System.Drawing.Point(222, 2);
                this.btActiveBorderTransportMeansAdd.Name = "btActiveBorderTransportMeansAdd";
                this.btActiveBorderTransportMeansAdd.Size = new System.Drawing.Size(29, 18);
                this.btActiveBorderTransportMeansAdd.TabIndex = 1;
                this.btActiveBorderTransportMeansAdd.Text = "+";
                // 
                // btActiveBorderTransportMeansEdit
                // 
                this.btActiveBorderTransportMeansEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btActiveBorderTransportMeansEdit.Location = new System.Drawing.Point(282, 2);
                this.btActiveBorderTransportMeansEdit.Name = "btActiveBorderTransportMeansEdit";
                this.btActiveBorderTransportMeansEdit.Size = new System.Drawing.Size(50, 18);
                this.btActiveBorderTransportMeansEdit.TabIndex = 3;
                this.btActiveBorderTransportMeansEdit.Text = "Upravit";
                // 
                // btActiveBorderTransportMeansDel
                // 
                this.btActiveBorderTransportMeansDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btActiveBorderTransportMeansDel.Location = new System.Drawing.Point(252, 2);
                this.btActiveBorderTransportMeansDel.Name = "btActiveBorderTransportMeansDel";
                this.btActiveBorderTransportMeansDel.Size = new System.Drawing.Size(29, 18);
                this.btActiveBorderTransportMeansDel.TabIndex = 2;
                this.btActiveBorderTransportMeansDel.Text = "-";
                // 
                // gridActiveBorderTransportMeans
                // 
                this.gridActiveBorderTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gridActiveBorderTransportMeans.Font = new System.Drawing.Font("Tahoma", 8F);
                this.gridActiveBorderTransportMeans.Location = new System.Drawing.Point(2, 22);
                this.gridActiveBorderTransportMeans.MainView = this.gridView54;
                this.gridActiveBorderTransportMeans.Name = "gridActiveBorderTransportMeans";
                this.gridActiveBorderTransportMeans.Size = new System.Drawing.Size(329, 80);
                this.gridActiveBorderTransportMeans.TabIndex = 23;
                this.gridActiveBorderTransportMeans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView54});
                // 
                // gridView54
                // 
                this.gridView54.Appearance.ViewCaption.Options.UseFont = true;
                this.gridView54.Appearance.ViewCaption.Options.UseTextOptions = true;
                this.gridView54.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }
    }
}
