using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormTcpP
{
    public partial class FormTcpP
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTcpP));
            btZavrit = new SimpleButton();
            btUlozit = new SimpleButton();
            xtraTabPage1 = new XtraTabPage();
            gcConsignment_modeOfTransportAtDestination = new GridCombo();
            gridView12 = new GridView();
            labelControl32 = new LabelControl();
            gcPreviousENS = new GroupControl();
            btPreviousENSDel = new SimpleButton();
            btPreviousENSEdit = new SimpleButton();
            btPreviousENSAdd = new SimpleButton();
            gridPreviousENS = new GridControl();
            gridView1 = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gcAuthorisation = new GroupControl();
            btAuthorisationAdd = new SimpleButton();
            btAuthorisationDel = new SimpleButton();
            btAuthorisationEdit = new SimpleButton();
            gridAuthorisation = new GridControl();
            gvAuthorisation = new GridView();
            gcSequenceNumber = new GridColumn();
            gcType = new GridColumn();
            gcReferenceNumber = new GridColumn();
            gcFreeZone = new GroupControl();
            labelControl25 = new LabelControl();
            teFreeZone_identificationNumber = new TextEdit();
            labelControl26 = new LabelControl();
            teFreeZone_freeZoneID = new TextEdit();
            gcTraderAtDestination = new GroupControl();
            gcTraderAtDestination_communicationLanguageAtDestination = new GridCombo();
            gridView35 = new GridView();
            labelControl46 = new LabelControl();
            beTraderAtDestination_identificationNumber = new ButtonEdit();
            labelControl64 = new LabelControl();
            gcTemporaryStorage = new GroupControl();
            labelControl2 = new LabelControl();
            gcTemporaryStorage_customsClearanceMethod = new GridCombo();
            gridView2 = new GridView();
            panelTemporaryStorage_LocationOfGoods_ContactPerson = new PanelControl();
            labelControl24 = new LabelControl();
            teTemporaryStorage_LocationOfGoods_ContactPerson_name = new TextEdit();
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber = new TextEdit();
            labelControl23 = new LabelControl();
            labelControl22 = new LabelControl();
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress = new TextEdit();
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress = new PanelControl();
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = new TextEdit();
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = new TextEdit();
            labelControl21 = new LabelControl();
            labelControl20 = new LabelControl();
            labelControl19 = new LabelControl();
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country = new GridCombo();
            gridView11 = new GridView();
            panelTemporaryStorage_LocationOfGoods_Address = new PanelControl();
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber = new TextEdit();
            teTemporaryStorage_LocationOfGoods_Address_city = new TextEdit();
            teTemporaryStorage_LocationOfGoods_Address_postcode = new TextEdit();
            labelControl18 = new LabelControl();
            labelControl16 = new LabelControl();
            labelControl15 = new LabelControl();
            labelControl14 = new LabelControl();
            gcTemporaryStorage_LocationOfGoods_Address_country = new GridCombo();
            gridView10 = new GridView();
            panelTemporaryStorage_LocationOfGoods_GNSS = new PanelControl();
            teTemporaryStorage_LocationOfGoods_GNSS_latitude = new TextEdit();
            labelControl8 = new LabelControl();
            labelControl7 = new LabelControl();
            teTemporaryStorage_LocationOfGoods_GNSS_longitude = new TextEdit();
            groupControlGuaranteeReference = new GroupControl();
            gridGuaranteeReference = new GridControl();
            gridView4 = new GridView();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            btGuaranteeReferenceDel = new SimpleButton();
            btGuaranteeReferenceEdit = new SimpleButton();
            btGuaranteeReferenceAdd = new SimpleButton();
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = new ButtonEdit();
            labelControl17 = new LabelControl();
            beTemporaryStorage_LocationOfGoods_authorisationNumber = new ButtonEdit();
            labelControl9 = new LabelControl();
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = new GridCombo();
            gridView8 = new GridView();
            labelControl10 = new LabelControl();
            gcTemporaryStorage_LocationOfGoods_UNLocode = new GridCombo();
            gridView9 = new GridView();
            teTemporaryStorage_LocationOfGoods_additionalIdentifier = new TextEdit();
            labelControl12 = new LabelControl();
            labelControl13 = new LabelControl();
            labelControl3 = new LabelControl();
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification = new GridCombo();
            gridView5 = new GridView();
            labelControl6 = new LabelControl();
            gcTemporaryStorage_LocationOfGoods_typeOfLocation = new GridCombo();
            gridView6 = new GridView();
            teTemporaryStorage_Guarantee_otherGuaranteeReference = new TextEdit();
            labelControl4 = new LabelControl();
            labelControl5 = new LabelControl();
            gcTemporaryStorage_Guarantee_guaranteeType = new GridCombo();
            gridView3 = new GridView();
            gcLocationOfGoods = new GroupControl();
            panelConsignment_LocationOfGoods_GNSS = new PanelControl();
            labelControl86 = new LabelControl();
            teConsignment_LocationOfGoods_GNSS_latitude = new TextEdit();
            labelControl87 = new LabelControl();
            teConsignment_LocationOfGoods_GNSS_longitude = new TextEdit();
            panelConsignment_LocationOfGoods_Address = new PanelControl();
            labelControl96 = new LabelControl();
            teConsignment_LocationOfGoods_Address_city = new TextEdit();
            teConsignment_LocationOfGoods_Address_postcode = new TextEdit();
            gcConsignment_LocationOfGoods_Address_country = new GridCombo();
            gridView50 = new GridView();
            teConsignment_LocationOfGoods_Address_streetAndNumber = new TextEdit();
            labelControl91 = new LabelControl();
            labelControl94 = new LabelControl();
            labelControl93 = new LabelControl();
            panelConsignment_LocationOfGoods_PostcodeAddress = new PanelControl();
            labelControl92 = new LabelControl();
            gcConsignment_LocationOfGoods_PostcodeAddress_country = new GridCombo();
            gridView51 = new GridView();
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber = new TextEdit();
            teConsignment_LocationOfGoods_PostcodeAddress_postcode = new TextEdit();
            labelControl97 = new LabelControl();
            labelControl98 = new LabelControl();
            panelConsignment_LocationOfGoods_ContactPerson = new PanelControl();
            labelControl90 = new LabelControl();
            teConsignment_LocationOfGoods_ContactPerson_name = new TextEdit();
            labelControl88 = new LabelControl();
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber = new TextEdit();
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress = new TextEdit();
            labelControl89 = new LabelControl();
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber = new ButtonEdit();
            labelControl95 = new LabelControl();
            beConsignment_LocationOfGoods_authorisationNumber = new ButtonEdit();
            labelControl85 = new LabelControl();
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber = new GridCombo();
            gridView49 = new GridView();
            labelControl84 = new LabelControl();
            gcConsignment_LocationOfGoods_UNLocode = new GridCombo();
            gridView48 = new GridView();
            teConsignment_LocationOfGoods_additionalIdentifier = new TextEdit();
            labelControl83 = new LabelControl();
            labelControl82 = new LabelControl();
            labelControl81 = new LabelControl();
            gcConsignment_LocationOfGoods_qualifierOfIdentification = new GridCombo();
            gridView47 = new GridView();
            labelControl80 = new LabelControl();
            gcConsignment_LocationOfGoods_typeOfLocation = new GridCombo();
            gridView46 = new GridView();
            gcTranzitOperation = new GroupControl();
            lblVyseZajisteniCelnihoDluhu = new LabelControl();
            labelControl27 = new LabelControl();
            deTransitOperation_arrivalNotificationDateAndTime = new DateEdit();
            labelControl11 = new LabelControl();
            gcCustomsOfficeOfDestinationActual_referenceNumber = new GridCombo();
            gridView7 = new GridView();
            teTransitOperation_MRN = new TextEdit();
            labelControl1 = new LabelControl();
            teVyseZajisteni = new TextEdit();
            labelControl99 = new LabelControl();
            teMetadata_Poznamka = new TextEdit();
            beMetadata_IdSubjektu = new ButtonEdit();
            lblIdSubjektu = new LabelControl();
            teMetadata_Nazev = new TextEdit();
            lblNazev = new LabelControl();
            xtraTabControl1 = new XtraTabControl();
            btKontrola = new SimpleButton();
            btPrilohy = new SimpleButton();
            btNow = new SimpleButton();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)gcConsignment_modeOfTransportAtDestination.Properties).BeginInit();
            ((ISupportInitialize)gridView12).BeginInit();
            ((ISupportInitialize)gcPreviousENS).BeginInit();
            gcPreviousENS.SuspendLayout();
            ((ISupportInitialize)gridPreviousENS).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gcAuthorisation).BeginInit();
            gcAuthorisation.SuspendLayout();
            ((ISupportInitialize)gridAuthorisation).BeginInit();
            ((ISupportInitialize)gvAuthorisation).BeginInit();
            ((ISupportInitialize)gcFreeZone).BeginInit();
            gcFreeZone.SuspendLayout();
            ((ISupportInitialize)teFreeZone_identificationNumber.Properties).BeginInit();
            ((ISupportInitialize)teFreeZone_freeZoneID.Properties).BeginInit();
            ((ISupportInitialize)gcTraderAtDestination).BeginInit();
            gcTraderAtDestination.SuspendLayout();
            ((ISupportInitialize)gcTraderAtDestination_communicationLanguageAtDestination.Properties).BeginInit();
            ((ISupportInitialize)gridView35).BeginInit();
            ((ISupportInitialize)beTraderAtDestination_identificationNumber.Properties).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage).BeginInit();
            gcTemporaryStorage.SuspendLayout();
            ((ISupportInitialize)gcTemporaryStorage_customsClearanceMethod.Properties).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_ContactPerson).BeginInit();
            panelTemporaryStorage_LocationOfGoods_ContactPerson.SuspendLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_ContactPerson_name.Properties).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Properties).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Properties).BeginInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_PostcodeAddress).BeginInit();
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.SuspendLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Properties).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Properties).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties).BeginInit();
            ((ISupportInitialize)gridView11).BeginInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_Address).BeginInit();
            panelTemporaryStorage_LocationOfGoods_Address.SuspendLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Properties).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_Address_city.Properties).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_Address_postcode.Properties).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_Address_country.Properties).BeginInit();
            ((ISupportInitialize)gridView10).BeginInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_GNSS).BeginInit();
            panelTemporaryStorage_LocationOfGoods_GNSS.SuspendLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_GNSS_latitude.Properties).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_GNSS_longitude.Properties).BeginInit();
            ((ISupportInitialize)groupControlGuaranteeReference).BeginInit();
            groupControlGuaranteeReference.SuspendLayout();
            ((ISupportInitialize)gridGuaranteeReference).BeginInit();
            ((ISupportInitialize)gridView4).BeginInit();
            ((ISupportInitialize)beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties).BeginInit();
            ((ISupportInitialize)beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties).BeginInit();
            ((ISupportInitialize)gridView8).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_UNLocode.Properties).BeginInit();
            ((ISupportInitialize)gridView9).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties).BeginInit();
            ((ISupportInitialize)gridView5).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties).BeginInit();
            ((ISupportInitialize)gridView6).BeginInit();
            ((ISupportInitialize)teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties).BeginInit();
            ((ISupportInitialize)gcTemporaryStorage_Guarantee_guaranteeType.Properties).BeginInit();
            ((ISupportInitialize)gridView3).BeginInit();
            ((ISupportInitialize)gcLocationOfGoods).BeginInit();
            gcLocationOfGoods.SuspendLayout();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_GNSS).BeginInit();
            panelConsignment_LocationOfGoods_GNSS.SuspendLayout();
            ((ISupportInitialize)teConsignment_LocationOfGoods_GNSS_latitude.Properties).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_GNSS_longitude.Properties).BeginInit();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_Address).BeginInit();
            panelConsignment_LocationOfGoods_Address.SuspendLayout();
            ((ISupportInitialize)teConsignment_LocationOfGoods_Address_city.Properties).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_Address_postcode.Properties).BeginInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_Address_country.Properties).BeginInit();
            ((ISupportInitialize)gridView50).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_Address_streetAndNumber.Properties).BeginInit();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_PostcodeAddress).BeginInit();
            panelConsignment_LocationOfGoods_PostcodeAddress.SuspendLayout();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties).BeginInit();
            ((ISupportInitialize)gridView51).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties).BeginInit();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_ContactPerson).BeginInit();
            panelConsignment_LocationOfGoods_ContactPerson.SuspendLayout();
            ((ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_name.Properties).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties).BeginInit();
            ((ISupportInitialize)beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties).BeginInit();
            ((ISupportInitialize)beConsignment_LocationOfGoods_authorisationNumber.Properties).BeginInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties).BeginInit();
            ((ISupportInitialize)gridView49).BeginInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_UNLocode.Properties).BeginInit();
            ((ISupportInitialize)gridView48).BeginInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_additionalIdentifier.Properties).BeginInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties).BeginInit();
            ((ISupportInitialize)gridView47).BeginInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_typeOfLocation.Properties).BeginInit();
            ((ISupportInitialize)gridView46).BeginInit();
            ((ISupportInitialize)gcTranzitOperation).BeginInit();
            gcTranzitOperation.SuspendLayout();
            ((ISupportInitialize)deTransitOperation_arrivalNotificationDateAndTime.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)deTransitOperation_arrivalNotificationDateAndTime.Properties).BeginInit();
            ((ISupportInitialize)gcCustomsOfficeOfDestinationActual_referenceNumber.Properties).BeginInit();
            ((ISupportInitialize)gridView7).BeginInit();
            ((ISupportInitialize)teTransitOperation_MRN.Properties).BeginInit();
            ((ISupportInitialize)teVyseZajisteni.Properties).BeginInit();
            ((ISupportInitialize)teMetadata_Poznamka.Properties).BeginInit();
            ((ISupportInitialize)beMetadata_IdSubjektu.Properties).BeginInit();
            ((ISupportInitialize)teMetadata_Nazev.Properties).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // btZavrit
            // 
            btZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btZavrit.DialogResult = DialogResult.Cancel;
            btZavrit.Location = new Point(1210, 618);
            btZavrit.Name = "btZavrit";
            btZavrit.Size = new Size(64, 24);
            btZavrit.TabIndex = 17;
            btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btUlozit.Location = new Point(1130, 619);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new Size(75, 24);
            btUlozit.TabIndex = 16;
            btUlozit.Text = "Uložit";
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(gcConsignment_modeOfTransportAtDestination);
            xtraTabPage1.Controls.Add(labelControl32);
            xtraTabPage1.Controls.Add(gcPreviousENS);
            xtraTabPage1.Controls.Add(gcAuthorisation);
            xtraTabPage1.Controls.Add(gcFreeZone);
            xtraTabPage1.Controls.Add(gcTraderAtDestination);
            xtraTabPage1.Controls.Add(gcTemporaryStorage);
            xtraTabPage1.Controls.Add(gcLocationOfGoods);
            xtraTabPage1.Controls.Add(gcTranzitOperation);
            xtraTabPage1.Controls.Add(labelControl99);
            xtraTabPage1.Controls.Add(teMetadata_Poznamka);
            xtraTabPage1.Controls.Add(beMetadata_IdSubjektu);
            xtraTabPage1.Controls.Add(lblIdSubjektu);
            xtraTabPage1.Controls.Add(teMetadata_Nazev);
            xtraTabPage1.Controls.Add(lblNazev);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(1276, 589);
            xtraTabPage1.Text = "Tranzit přijatý";
            // 
            // gcConsignment_modeOfTransportAtDestination
            // 
            gcConsignment_modeOfTransportAtDestination.DataSource = null;
            gcConsignment_modeOfTransportAtDestination.DisplayMember = "";
            gcConsignment_modeOfTransportAtDestination.DropDownWidth = 0;
            gcConsignment_modeOfTransportAtDestination.Location = new Point(166, 560);
            gcConsignment_modeOfTransportAtDestination.Name = "gcConsignment_modeOfTransportAtDestination";
            gcConsignment_modeOfTransportAtDestination.Properties.AllowMouseWheel = false;
            gcConsignment_modeOfTransportAtDestination.Properties.AllowNullInput = DefaultBoolean.True;
            gcConsignment_modeOfTransportAtDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_modeOfTransportAtDestination.Properties.NullText = "";
            gcConsignment_modeOfTransportAtDestination.Properties.PopupView = gridView12;
            gcConsignment_modeOfTransportAtDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignment_modeOfTransportAtDestination.SelectedValue = null;
            gcConsignment_modeOfTransportAtDestination.Size = new Size(48, 20);
            gcConsignment_modeOfTransportAtDestination.TabIndex = 339;
            gcConsignment_modeOfTransportAtDestination.ValueMember = "";
            // 
            // gridView12
            // 
            gridView12.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView12.Name = "gridView12";
            gridView12.OptionsBehavior.AutoPopulateColumns = false;
            gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView12.OptionsView.ShowAutoFilterRow = true;
            gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl32
            // 
            labelControl32.Location = new Point(8, 563);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new Size(136, 13);
            labelControl32.TabIndex = 340;
            labelControl32.Text = "Druh dopravy v místě určení";
            // 
            // gcPreviousENS
            // 
            gcPreviousENS.Controls.Add(btPreviousENSDel);
            gcPreviousENS.Controls.Add(btPreviousENSEdit);
            gcPreviousENS.Controls.Add(btPreviousENSAdd);
            gcPreviousENS.Controls.Add(gridPreviousENS);
            gcPreviousENS.Location = new Point(3, 362);
            gcPreviousENS.Margin = new Padding(2);
            gcPreviousENS.Name = "gcPreviousENS";
            gcPreviousENS.Size = new Size(400, 102);
            gcPreviousENS.TabIndex = 7;
            gcPreviousENS.Text = "PŘEDCHOZÍ DOKLAD ENS";
            // 
            // btPreviousENSDel
            // 
            btPreviousENSDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btPreviousENSDel.Location = new Point(314, 3);
            btPreviousENSDel.Name = "btPreviousENSDel";
            btPreviousENSDel.Size = new Size(29, 18);
            btPreviousENSDel.TabIndex = 2;
            btPreviousENSDel.Text = "-";
            // 
            // btPreviousENSEdit
            // 
            btPreviousENSEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btPreviousENSEdit.Location = new Point(343, 3);
            btPreviousENSEdit.Name = "btPreviousENSEdit";
            btPreviousENSEdit.Size = new Size(50, 18);
            btPreviousENSEdit.TabIndex = 3;
            btPreviousENSEdit.Text = "Upravit";
            // 
            // btPreviousENSAdd
            // 
            btPreviousENSAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btPreviousENSAdd.Location = new Point(283, 3);
            btPreviousENSAdd.Name = "btPreviousENSAdd";
            btPreviousENSAdd.Size = new Size(29, 18);
            btPreviousENSAdd.TabIndex = 1;
            btPreviousENSAdd.Text = "+";
            // 
            // gridPreviousENS
            // 
            gridPreviousENS.Dock = DockStyle.Fill;
            gridPreviousENS.Font = new Font("Tahoma", 8F);
            gridPreviousENS.Location = new Point(2, 23);
            gridPreviousENS.MainView = gridView1;
            gridPreviousENS.Name = "gridPreviousENS";
            gridPreviousENS.Size = new Size(396, 77);
            gridPreviousENS.TabIndex = 347;
            gridPreviousENS.TabStop = false;
            gridPreviousENS.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridView1.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3 });
            gridView1.GridControl = gridPreviousENS;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.ViewCaption = "UDÁLOST";
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Pořadové číslo";
            gridColumn1.FieldName = "sequenceNumber";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 76;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Druh";
            gridColumn2.FieldName = "type";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 68;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Referenční číslo";
            gridColumn3.FieldName = "referenceNumber";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 467;
            // 
            // gcAuthorisation
            // 
            gcAuthorisation.Controls.Add(btAuthorisationAdd);
            gcAuthorisation.Controls.Add(btAuthorisationDel);
            gcAuthorisation.Controls.Add(btAuthorisationEdit);
            gcAuthorisation.Controls.Add(gridAuthorisation);
            gcAuthorisation.Location = new Point(3, 255);
            gcAuthorisation.Margin = new Padding(2);
            gcAuthorisation.Name = "gcAuthorisation";
            gcAuthorisation.Size = new Size(400, 102);
            gcAuthorisation.TabIndex = 6;
            gcAuthorisation.Text = "POVOLENÍ";
            // 
            // btAuthorisationAdd
            // 
            btAuthorisationAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btAuthorisationAdd.Location = new Point(281, 3);
            btAuthorisationAdd.Name = "btAuthorisationAdd";
            btAuthorisationAdd.Size = new Size(29, 18);
            btAuthorisationAdd.TabIndex = 1;
            btAuthorisationAdd.Text = "+";
            // 
            // btAuthorisationDel
            // 
            btAuthorisationDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btAuthorisationDel.Location = new Point(312, 3);
            btAuthorisationDel.Name = "btAuthorisationDel";
            btAuthorisationDel.Size = new Size(29, 18);
            btAuthorisationDel.TabIndex = 2;
            btAuthorisationDel.Text = "-";
            // 
            // btAuthorisationEdit
            // 
            btAuthorisationEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btAuthorisationEdit.Location = new Point(343, 3);
            btAuthorisationEdit.Name = "btAuthorisationEdit";
            btAuthorisationEdit.Size = new Size(50, 18);
            btAuthorisationEdit.TabIndex = 3;
            btAuthorisationEdit.Text = "Upravit";
            // 
            // gridAuthorisation
            // 
            gridAuthorisation.Dock = DockStyle.Fill;
            gridAuthorisation.Font = new Font("Tahoma", 8F);
            gridAuthorisation.Location = new Point(2, 23);
            gridAuthorisation.MainView = gvAuthorisation;
            gridAuthorisation.Name = "gridAuthorisation";
            gridAuthorisation.Size = new Size(396, 77);
            gridAuthorisation.TabIndex = 344;
            gridAuthorisation.TabStop = false;
            gridAuthorisation.ViewCollection.AddRange(new BaseView[] { gvAuthorisation });
            // 
            // gvAuthorisation
            // 
            gvAuthorisation.Appearance.ViewCaption.Options.UseFont = true;
            gvAuthorisation.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvAuthorisation.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            gvAuthorisation.Columns.AddRange(new GridColumn[] { gcSequenceNumber, gcType, gcReferenceNumber });
            gvAuthorisation.GridControl = gridAuthorisation;
            gvAuthorisation.Name = "gvAuthorisation";
            gvAuthorisation.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gvAuthorisation.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gvAuthorisation.OptionsBehavior.Editable = false;
            gvAuthorisation.OptionsCustomization.AllowGroup = false;
            gvAuthorisation.OptionsFind.AllowFindPanel = false;
            gvAuthorisation.OptionsMenu.EnableGroupPanelMenu = false;
            gvAuthorisation.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvAuthorisation.OptionsView.ShowGroupPanel = false;
            // 
            // gcSequenceNumber
            // 
            gcSequenceNumber.Caption = "Pořadové číslo";
            gcSequenceNumber.FieldName = "sequenceNumber";
            gcSequenceNumber.Name = "gcSequenceNumber";
            gcSequenceNumber.Visible = true;
            gcSequenceNumber.VisibleIndex = 0;
            gcSequenceNumber.Width = 76;
            // 
            // gcType
            // 
            gcType.Caption = "Druh";
            gcType.FieldName = "type";
            gcType.Name = "gcType";
            gcType.Visible = true;
            gcType.VisibleIndex = 1;
            gcType.Width = 100;
            // 
            // gcReferenceNumber
            // 
            gcReferenceNumber.Caption = "Referenční číslo";
            gcReferenceNumber.FieldName = "referenceNumber";
            gcReferenceNumber.Name = "gcReferenceNumber";
            gcReferenceNumber.Visible = true;
            gcReferenceNumber.VisibleIndex = 2;
            gcReferenceNumber.Width = 435;
            // 
            // gcFreeZone
            // 
            gcFreeZone.Controls.Add(labelControl25);
            gcFreeZone.Controls.Add(teFreeZone_identificationNumber);
            gcFreeZone.Controls.Add(labelControl26);
            gcFreeZone.Controls.Add(teFreeZone_freeZoneID);
            gcFreeZone.Location = new Point(4, 468);
            gcFreeZone.Name = "gcFreeZone";
            gcFreeZone.Size = new Size(400, 87);
            gcFreeZone.TabIndex = 8;
            gcFreeZone.Text = "FREE ZONE";
            // 
            // labelControl25
            // 
            labelControl25.Location = new Point(8, 58);
            labelControl25.Margin = new Padding(2);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(81, 13);
            labelControl25.TabIndex = 333;
            labelControl25.Text = "Identifikační číslo";
            // 
            // teFreeZone_identificationNumber
            // 
            teFreeZone_identificationNumber.EditValue = "";
            teFreeZone_identificationNumber.Location = new Point(162, 55);
            teFreeZone_identificationNumber.Margin = new Padding(2);
            teFreeZone_identificationNumber.Name = "teFreeZone_identificationNumber";
            teFreeZone_identificationNumber.Properties.MaxLength = 17;
            teFreeZone_identificationNumber.Size = new Size(154, 20);
            teFreeZone_identificationNumber.TabIndex = 2;
            // 
            // labelControl26
            // 
            labelControl26.Location = new Point(8, 32);
            labelControl26.Margin = new Padding(2);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new Size(66, 13);
            labelControl26.TabIndex = 331;
            labelControl26.Text = "Číslo povolení";
            // 
            // teFreeZone_freeZoneID
            // 
            teFreeZone_freeZoneID.EditValue = "";
            teFreeZone_freeZoneID.Location = new Point(162, 30);
            teFreeZone_freeZoneID.Margin = new Padding(2);
            teFreeZone_freeZoneID.Name = "teFreeZone_freeZoneID";
            teFreeZone_freeZoneID.Properties.MaxLength = 17;
            teFreeZone_freeZoneID.Size = new Size(154, 20);
            teFreeZone_freeZoneID.TabIndex = 1;
            // 
            // gcTraderAtDestination
            // 
            gcTraderAtDestination.Controls.Add(gcTraderAtDestination_communicationLanguageAtDestination);
            gcTraderAtDestination.Controls.Add(labelControl46);
            gcTraderAtDestination.Controls.Add(beTraderAtDestination_identificationNumber);
            gcTraderAtDestination.Controls.Add(labelControl64);
            gcTraderAtDestination.Location = new Point(3, 170);
            gcTraderAtDestination.Margin = new Padding(2);
            gcTraderAtDestination.Name = "gcTraderAtDestination";
            gcTraderAtDestination.Size = new Size(400, 80);
            gcTraderAtDestination.TabIndex = 5;
            gcTraderAtDestination.Text = "OBCHODNÍK V MÍSTĚ URČENÍ";
            // 
            // gcTraderAtDestination_communicationLanguageAtDestination
            // 
            gcTraderAtDestination_communicationLanguageAtDestination.DataSource = null;
            gcTraderAtDestination_communicationLanguageAtDestination.DisplayMember = "";
            gcTraderAtDestination_communicationLanguageAtDestination.DropDownWidth = 0;
            gcTraderAtDestination_communicationLanguageAtDestination.Location = new Point(269, 51);
            gcTraderAtDestination_communicationLanguageAtDestination.Name = "gcTraderAtDestination_communicationLanguageAtDestination";
            gcTraderAtDestination_communicationLanguageAtDestination.Properties.AllowMouseWheel = false;
            gcTraderAtDestination_communicationLanguageAtDestination.Properties.AllowNullInput = DefaultBoolean.True;
            gcTraderAtDestination_communicationLanguageAtDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTraderAtDestination_communicationLanguageAtDestination.Properties.NullText = "";
            gcTraderAtDestination_communicationLanguageAtDestination.Properties.PopupView = gridView35;
            gcTraderAtDestination_communicationLanguageAtDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTraderAtDestination_communicationLanguageAtDestination.SelectedValue = null;
            gcTraderAtDestination_communicationLanguageAtDestination.Size = new Size(47, 20);
            gcTraderAtDestination_communicationLanguageAtDestination.TabIndex = 2;
            gcTraderAtDestination_communicationLanguageAtDestination.ValueMember = "";
            // 
            // gridView35
            // 
            gridView35.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView35.Name = "gridView35";
            gridView35.OptionsBehavior.AutoPopulateColumns = false;
            gridView35.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView35.OptionsView.ShowAutoFilterRow = true;
            gridView35.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl46
            // 
            labelControl46.Location = new Point(8, 54);
            labelControl46.Margin = new Padding(2);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new Size(152, 13);
            labelControl46.TabIndex = 208;
            labelControl46.Text = "Komunikační jazyk v zemi určení";
            // 
            // beTraderAtDestination_identificationNumber
            // 
            beTraderAtDestination_identificationNumber.Location = new Point(162, 24);
            beTraderAtDestination_identificationNumber.Name = "beTraderAtDestination_identificationNumber";
            beTraderAtDestination_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beTraderAtDestination_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beTraderAtDestination_identificationNumber.Size = new Size(154, 20);
            beTraderAtDestination_identificationNumber.TabIndex = 1;
            // 
            // labelControl64
            // 
            labelControl64.Location = new Point(8, 27);
            labelControl64.Margin = new Padding(2);
            labelControl64.Name = "labelControl64";
            labelControl64.Size = new Size(81, 13);
            labelControl64.TabIndex = 50;
            labelControl64.Text = "Identifikační číslo";
            // 
            // gcTemporaryStorage
            // 
            gcTemporaryStorage.Controls.Add(labelControl2);
            gcTemporaryStorage.Controls.Add(gcTemporaryStorage_customsClearanceMethod);
            gcTemporaryStorage.Controls.Add(panelTemporaryStorage_LocationOfGoods_ContactPerson);
            gcTemporaryStorage.Controls.Add(panelTemporaryStorage_LocationOfGoods_PostcodeAddress);
            gcTemporaryStorage.Controls.Add(panelTemporaryStorage_LocationOfGoods_Address);
            gcTemporaryStorage.Controls.Add(panelTemporaryStorage_LocationOfGoods_GNSS);
            gcTemporaryStorage.Controls.Add(groupControlGuaranteeReference);
            gcTemporaryStorage.Controls.Add(beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber);
            gcTemporaryStorage.Controls.Add(labelControl17);
            gcTemporaryStorage.Controls.Add(beTemporaryStorage_LocationOfGoods_authorisationNumber);
            gcTemporaryStorage.Controls.Add(labelControl9);
            gcTemporaryStorage.Controls.Add(gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber);
            gcTemporaryStorage.Controls.Add(labelControl10);
            gcTemporaryStorage.Controls.Add(gcTemporaryStorage_LocationOfGoods_UNLocode);
            gcTemporaryStorage.Controls.Add(teTemporaryStorage_LocationOfGoods_additionalIdentifier);
            gcTemporaryStorage.Controls.Add(labelControl12);
            gcTemporaryStorage.Controls.Add(labelControl13);
            gcTemporaryStorage.Controls.Add(labelControl3);
            gcTemporaryStorage.Controls.Add(gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification);
            gcTemporaryStorage.Controls.Add(labelControl6);
            gcTemporaryStorage.Controls.Add(gcTemporaryStorage_LocationOfGoods_typeOfLocation);
            gcTemporaryStorage.Controls.Add(teTemporaryStorage_Guarantee_otherGuaranteeReference);
            gcTemporaryStorage.Controls.Add(labelControl4);
            gcTemporaryStorage.Controls.Add(labelControl5);
            gcTemporaryStorage.Controls.Add(gcTemporaryStorage_Guarantee_guaranteeType);
            gcTemporaryStorage.Location = new Point(855, 31);
            gcTemporaryStorage.Name = "gcTemporaryStorage";
            gcTemporaryStorage.Size = new Size(410, 549);
            gcTemporaryStorage.TabIndex = 15;
            gcTemporaryStorage.Text = "DOČASNÝ SKLAD";
            // 
            // labelControl2
            // 
            labelControl2.ImeMode = ImeMode.Disable;
            labelControl2.Location = new Point(235, 31);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(76, 13);
            labelControl2.TabIndex = 340;
            labelControl2.Text = "Způsob proclení";
            labelControl2.Visible = false;
            // 
            // gcTemporaryStorage_customsClearanceMethod
            // 
            gcTemporaryStorage_customsClearanceMethod.DataSource = null;
            gcTemporaryStorage_customsClearanceMethod.DisplayMember = "";
            gcTemporaryStorage_customsClearanceMethod.DropDownWidth = 0;
            gcTemporaryStorage_customsClearanceMethod.Location = new Point(334, 28);
            gcTemporaryStorage_customsClearanceMethod.Name = "gcTemporaryStorage_customsClearanceMethod";
            gcTemporaryStorage_customsClearanceMethod.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_customsClearanceMethod.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_customsClearanceMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_customsClearanceMethod.Properties.MaxLength = 1;
            gcTemporaryStorage_customsClearanceMethod.Properties.NullText = "";
            gcTemporaryStorage_customsClearanceMethod.Properties.PopupView = gridView2;
            gcTemporaryStorage_customsClearanceMethod.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_customsClearanceMethod.SelectedValue = null;
            gcTemporaryStorage_customsClearanceMethod.Size = new Size(65, 20);
            gcTemporaryStorage_customsClearanceMethod.TabIndex = 2;
            gcTemporaryStorage_customsClearanceMethod.ValueMember = "";
            gcTemporaryStorage_customsClearanceMethod.Visible = false;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.AutoPopulateColumns = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelTemporaryStorage_LocationOfGoods_ContactPerson
            // 
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(labelControl24);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(teTemporaryStorage_LocationOfGoods_ContactPerson_name);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(labelControl23);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(labelControl22);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Location = new Point(7, 477);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Margin = new Padding(2);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Name = "panelTemporaryStorage_LocationOfGoods_ContactPerson";
            panelTemporaryStorage_LocationOfGoods_ContactPerson.Size = new Size(397, 61);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.TabIndex = 15;
            // 
            // labelControl24
            // 
            labelControl24.Location = new Point(3, 10);
            labelControl24.Margin = new Padding(2);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new Size(127, 13);
            labelControl24.TabIndex = 351;
            labelControl24.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teTemporaryStorage_LocationOfGoods_ContactPerson_name
            // 
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.EditValue = "";
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.Location = new Point(139, 8);
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.Name = "teTemporaryStorage_LocationOfGoods_ContactPerson_name";
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.Size = new Size(254, 20);
            teTemporaryStorage_LocationOfGoods_ContactPerson_name.TabIndex = 1;
            // 
            // teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber
            // 
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.EditValue = "";
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Location = new Point(63, 33);
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Name = "teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber";
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Size = new Size(116, 20);
            teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.TabIndex = 2;
            // 
            // labelControl23
            // 
            labelControl23.Location = new Point(3, 36);
            labelControl23.Margin = new Padding(2);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(59, 13);
            labelControl23.TabIndex = 353;
            labelControl23.Text = "K.O. telefon";
            // 
            // labelControl22
            // 
            labelControl22.Location = new Point(183, 36);
            labelControl22.Margin = new Padding(2);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(49, 13);
            labelControl22.TabIndex = 355;
            labelControl22.Text = "K.O. email";
            // 
            // teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress
            // 
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.EditValue = "";
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Location = new Point(239, 33);
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Name = "teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress";
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Size = new Size(154, 20);
            teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.TabIndex = 3;
            // 
            // panelTemporaryStorage_LocationOfGoods_PostcodeAddress
            // 
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl21);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl20);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl19);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Location = new Point(5, 413);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Margin = new Padding(2);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Name = "panelTemporaryStorage_LocationOfGoods_PostcodeAddress";
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Size = new Size(397, 59);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.TabIndex = 14;
            // 
            // teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber
            // 
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Location = new Point(109, 8);
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber";
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Size = new Size(199, 20);
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 1;
            // 
            // teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode
            // 
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Location = new Point(76, 32);
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Name = "teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode";
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 9;
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Size = new Size(85, 20);
            teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 2;
            // 
            // labelControl21
            // 
            labelControl21.Location = new Point(187, 36);
            labelControl21.Margin = new Padding(2);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(70, 13);
            labelControl21.TabIndex = 348;
            labelControl21.Text = "Poštovní Země";
            // 
            // labelControl20
            // 
            labelControl20.Location = new Point(5, 36);
            labelControl20.Margin = new Padding(2);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(63, 13);
            labelControl20.TabIndex = 347;
            labelControl20.Text = "Poštovní PSČ";
            // 
            // labelControl19
            // 
            labelControl19.Location = new Point(5, 10);
            labelControl19.Margin = new Padding(2);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(95, 13);
            labelControl19.TabIndex = 346;
            labelControl19.Text = "Poštovní Číslo domu";
            // 
            // gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country
            // 
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DataSource = null;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Location = new Point(261, 32);
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Name = "gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country";
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = gridView11;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Size = new Size(47, 20);
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.TabIndex = 3;
            gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
            // 
            // gridView11
            // 
            gridView11.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView11.Name = "gridView11";
            gridView11.OptionsBehavior.AutoPopulateColumns = false;
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsView.ShowAutoFilterRow = true;
            gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // panelTemporaryStorage_LocationOfGoods_Address
            // 
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(teTemporaryStorage_LocationOfGoods_Address_streetAndNumber);
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(teTemporaryStorage_LocationOfGoods_Address_city);
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(teTemporaryStorage_LocationOfGoods_Address_postcode);
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(labelControl18);
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(labelControl16);
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(labelControl15);
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(labelControl14);
            panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(gcTemporaryStorage_LocationOfGoods_Address_country);
            panelTemporaryStorage_LocationOfGoods_Address.Location = new Point(7, 350);
            panelTemporaryStorage_LocationOfGoods_Address.Margin = new Padding(2);
            panelTemporaryStorage_LocationOfGoods_Address.Name = "panelTemporaryStorage_LocationOfGoods_Address";
            panelTemporaryStorage_LocationOfGoods_Address.Size = new Size(397, 59);
            panelTemporaryStorage_LocationOfGoods_Address.TabIndex = 13;
            // 
            // teTemporaryStorage_LocationOfGoods_Address_streetAndNumber
            // 
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Location = new Point(65, 8);
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Name = "teTemporaryStorage_LocationOfGoods_Address_streetAndNumber";
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 100;
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Size = new Size(239, 20);
            teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.TabIndex = 1;
            // 
            // teTemporaryStorage_LocationOfGoods_Address_city
            // 
            teTemporaryStorage_LocationOfGoods_Address_city.EditValue = "";
            teTemporaryStorage_LocationOfGoods_Address_city.Location = new Point(35, 32);
            teTemporaryStorage_LocationOfGoods_Address_city.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_Address_city.Name = "teTemporaryStorage_LocationOfGoods_Address_city";
            teTemporaryStorage_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teTemporaryStorage_LocationOfGoods_Address_city.Size = new Size(154, 20);
            teTemporaryStorage_LocationOfGoods_Address_city.TabIndex = 2;
            // 
            // teTemporaryStorage_LocationOfGoods_Address_postcode
            // 
            teTemporaryStorage_LocationOfGoods_Address_postcode.EditValue = "";
            teTemporaryStorage_LocationOfGoods_Address_postcode.Location = new Point(217, 32);
            teTemporaryStorage_LocationOfGoods_Address_postcode.Margin = new Padding(2);
            teTemporaryStorage_LocationOfGoods_Address_postcode.Name = "teTemporaryStorage_LocationOfGoods_Address_postcode";
            teTemporaryStorage_LocationOfGoods_Address_postcode.Properties.MaxLength = 9;
            teTemporaryStorage_LocationOfGoods_Address_postcode.Size = new Size(85, 20);
            teTemporaryStorage_LocationOfGoods_Address_postcode.TabIndex = 3;
            // 
            // labelControl18
            // 
            labelControl18.Location = new Point(3, 11);
            labelControl18.Margin = new Padding(2);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(54, 13);
            labelControl18.TabIndex = 337;
            labelControl18.Text = "Ulice a číslo";
            // 
            // labelControl16
            // 
            labelControl16.Location = new Point(312, 36);
            labelControl16.Margin = new Padding(2);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(26, 13);
            labelControl16.TabIndex = 339;
            labelControl16.Text = "Země";
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(195, 36);
            labelControl15.Margin = new Padding(2);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(19, 13);
            labelControl15.TabIndex = 340;
            labelControl15.Text = "PSČ";
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(3, 35);
            labelControl14.Margin = new Padding(2);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(29, 13);
            labelControl14.TabIndex = 341;
            labelControl14.Text = "Město";
            // 
            // gcTemporaryStorage_LocationOfGoods_Address_country
            // 
            gcTemporaryStorage_LocationOfGoods_Address_country.DataSource = null;
            gcTemporaryStorage_LocationOfGoods_Address_country.DisplayMember = "";
            gcTemporaryStorage_LocationOfGoods_Address_country.DropDownWidth = 0;
            gcTemporaryStorage_LocationOfGoods_Address_country.Location = new Point(343, 34);
            gcTemporaryStorage_LocationOfGoods_Address_country.Name = "gcTemporaryStorage_LocationOfGoods_Address_country";
            gcTemporaryStorage_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_LocationOfGoods_Address_country.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_LocationOfGoods_Address_country.Properties.NullText = "";
            gcTemporaryStorage_LocationOfGoods_Address_country.Properties.PopupView = gridView10;
            gcTemporaryStorage_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_LocationOfGoods_Address_country.SelectedValue = null;
            gcTemporaryStorage_LocationOfGoods_Address_country.Size = new Size(47, 20);
            gcTemporaryStorage_LocationOfGoods_Address_country.TabIndex = 4;
            gcTemporaryStorage_LocationOfGoods_Address_country.ValueMember = "";
            // 
            // gridView10
            // 
            gridView10.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView10.Name = "gridView10";
            gridView10.OptionsBehavior.AutoPopulateColumns = false;
            gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView10.OptionsView.ShowAutoFilterRow = true;
            gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // panelTemporaryStorage_LocationOfGoods_GNSS
            // 
            panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(teTemporaryStorage_LocationOfGoods_GNSS_latitude);
            panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(labelControl8);
            panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(labelControl7);
            panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(teTemporaryStorage_LocationOfGoods_GNSS_longitude);
            panelTemporaryStorage_LocationOfGoods_GNSS.Location = new Point(7, 285);
            panelTemporaryStorage_LocationOfGoods_GNSS.Margin = new Padding(2);
            panelTemporaryStorage_LocationOfGoods_GNSS.Name = "panelTemporaryStorage_LocationOfGoods_GNSS";
            panelTemporaryStorage_LocationOfGoods_GNSS.Size = new Size(397, 34);
            panelTemporaryStorage_LocationOfGoods_GNSS.TabIndex = 11;
            // 
            // teTemporaryStorage_LocationOfGoods_GNSS_latitude
            // 
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.EditValue = "";
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.Location = new Point(61, 8);
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.Name = "teTemporaryStorage_LocationOfGoods_GNSS_latitude";
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 100;
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.Properties.Tag = "Metadata_Nazev";
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.Size = new Size(119, 20);
            teTemporaryStorage_LocationOfGoods_GNSS_latitude.TabIndex = 1;
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(6, 11);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(49, 13);
            labelControl8.TabIndex = 327;
            labelControl8.Text = "Zem. šířka";
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(213, 11);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(52, 13);
            labelControl7.TabIndex = 329;
            labelControl7.Text = "Zem. délka";
            // 
            // teTemporaryStorage_LocationOfGoods_GNSS_longitude
            // 
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.EditValue = "";
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.Location = new Point(273, 8);
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.Name = "teTemporaryStorage_LocationOfGoods_GNSS_longitude";
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 100;
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.Properties.Tag = "Metadata_Nazev";
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.Size = new Size(119, 20);
            teTemporaryStorage_LocationOfGoods_GNSS_longitude.TabIndex = 2;
            // 
            // groupControlGuaranteeReference
            // 
            groupControlGuaranteeReference.Controls.Add(gridGuaranteeReference);
            groupControlGuaranteeReference.Controls.Add(btGuaranteeReferenceDel);
            groupControlGuaranteeReference.Controls.Add(btGuaranteeReferenceEdit);
            groupControlGuaranteeReference.Controls.Add(btGuaranteeReferenceAdd);
            groupControlGuaranteeReference.Location = new Point(5, 77);
            groupControlGuaranteeReference.Margin = new Padding(2);
            groupControlGuaranteeReference.Name = "groupControlGuaranteeReference";
            groupControlGuaranteeReference.Size = new Size(400, 71);
            groupControlGuaranteeReference.TabIndex = 4;
            groupControlGuaranteeReference.Text = "ZNAČKA JISTOTY";
            // 
            // gridGuaranteeReference
            // 
            gridGuaranteeReference.Dock = DockStyle.Fill;
            gridGuaranteeReference.Font = new Font("Tahoma", 8F);
            gridGuaranteeReference.Location = new Point(2, 23);
            gridGuaranteeReference.MainView = gridView4;
            gridGuaranteeReference.Name = "gridGuaranteeReference";
            gridGuaranteeReference.Size = new Size(396, 46);
            gridGuaranteeReference.TabIndex = 312;
            gridGuaranteeReference.TabStop = false;
            gridGuaranteeReference.ViewCollection.AddRange(new BaseView[] { gridView4 });
            // 
            // gridView4
            // 
            gridView4.Appearance.ViewCaption.Options.UseFont = true;
            gridView4.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridView4.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
            gridView4.Columns.AddRange(new GridColumn[] { gridColumn4, gridColumn5 });
            gridView4.GridControl = gridGuaranteeReference;
            gridView4.Name = "gridView4";
            gridView4.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gridView4.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gridView4.OptionsBehavior.Editable = false;
            gridView4.OptionsCustomization.AllowGroup = false;
            gridView4.OptionsFind.AllowFindPanel = false;
            gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            gridView4.ViewCaption = "ZNAČKA JISTOTY";
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Pořadové číslo";
            gridColumn4.FieldName = "sequenceNumber";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 0;
            gridColumn4.Width = 27;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Referenční číslo jistoty (GRN)";
            gridColumn5.FieldName = "GRN";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 1;
            gridColumn5.Width = 906;
            // 
            // btGuaranteeReferenceDel
            // 
            btGuaranteeReferenceDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btGuaranteeReferenceDel.Location = new Point(315, 2);
            btGuaranteeReferenceDel.Name = "btGuaranteeReferenceDel";
            btGuaranteeReferenceDel.Size = new Size(29, 18);
            btGuaranteeReferenceDel.TabIndex = 2;
            btGuaranteeReferenceDel.Text = "-";
            // 
            // btGuaranteeReferenceEdit
            // 
            btGuaranteeReferenceEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btGuaranteeReferenceEdit.Location = new Point(345, 2);
            btGuaranteeReferenceEdit.Name = "btGuaranteeReferenceEdit";
            btGuaranteeReferenceEdit.Size = new Size(50, 18);
            btGuaranteeReferenceEdit.TabIndex = 3;
            btGuaranteeReferenceEdit.Text = "Upravit";
            // 
            // btGuaranteeReferenceAdd
            // 
            btGuaranteeReferenceAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btGuaranteeReferenceAdd.Location = new Point(285, 2);
            btGuaranteeReferenceAdd.Name = "btGuaranteeReferenceAdd";
            btGuaranteeReferenceAdd.Size = new Size(29, 18);
            btGuaranteeReferenceAdd.TabIndex = 1;
            btGuaranteeReferenceAdd.Text = "+";
            // 
            // beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber
            // 
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Location = new Point(137, 324);
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Name = "beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber";
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Size = new Size(172, 20);
            beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 12;
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(10, 327);
            labelControl17.Margin = new Padding(2);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(119, 13);
            labelControl17.TabIndex = 338;
            labelControl17.Text = "HOSPODÁŘSKÝ SUBJEKT";
            // 
            // beTemporaryStorage_LocationOfGoods_authorisationNumber
            // 
            beTemporaryStorage_LocationOfGoods_authorisationNumber.Location = new Point(110, 182);
            beTemporaryStorage_LocationOfGoods_authorisationNumber.Name = "beTemporaryStorage_LocationOfGoods_authorisationNumber";
            beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beTemporaryStorage_LocationOfGoods_authorisationNumber.Size = new Size(212, 20);
            beTemporaryStorage_LocationOfGoods_authorisationNumber.TabIndex = 7;
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(10, 262);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(60, 13);
            labelControl9.TabIndex = 324;
            labelControl9.Text = "CELNÍ ÚŘAD";
            // 
            // gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber
            // 
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Location = new Point(110, 259);
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber";
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = gridView8;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Size = new Size(212, 20);
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 10;
            gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView8
            // 
            gridView8.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView8.Name = "gridView8";
            gridView8.OptionsBehavior.AutoPopulateColumns = false;
            gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView8.OptionsView.ShowAutoFilterRow = true;
            gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(10, 236);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(80, 13);
            labelControl10.TabIndex = 322;
            labelControl10.Text = "Kód UN/LOCODE";
            // 
            // gcTemporaryStorage_LocationOfGoods_UNLocode
            // 
            gcTemporaryStorage_LocationOfGoods_UNLocode.DataSource = null;
            gcTemporaryStorage_LocationOfGoods_UNLocode.DisplayMember = "";
            gcTemporaryStorage_LocationOfGoods_UNLocode.DropDownWidth = 0;
            gcTemporaryStorage_LocationOfGoods_UNLocode.Location = new Point(110, 233);
            gcTemporaryStorage_LocationOfGoods_UNLocode.Name = "gcTemporaryStorage_LocationOfGoods_UNLocode";
            gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.NullText = "";
            gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.PopupView = gridView9;
            gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_LocationOfGoods_UNLocode.SelectedValue = null;
            gcTemporaryStorage_LocationOfGoods_UNLocode.Size = new Size(212, 20);
            gcTemporaryStorage_LocationOfGoods_UNLocode.TabIndex = 9;
            gcTemporaryStorage_LocationOfGoods_UNLocode.ValueMember = "";
            // 
            // gridView9
            // 
            gridView9.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView9.Name = "gridView9";
            gridView9.OptionsBehavior.AutoPopulateColumns = false;
            gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView9.OptionsView.ShowAutoFilterRow = true;
            gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // teTemporaryStorage_LocationOfGoods_additionalIdentifier
            // 
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.EditValue = "";
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.Location = new Point(110, 208);
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.Name = "teTemporaryStorage_LocationOfGoods_additionalIdentifier";
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.Size = new Size(212, 20);
            teTemporaryStorage_LocationOfGoods_additionalIdentifier.TabIndex = 8;
            // 
            // labelControl12
            // 
            labelControl12.Location = new Point(10, 211);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(82, 13);
            labelControl12.TabIndex = 320;
            labelControl12.Text = "Další identifikátor";
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(10, 185);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(66, 13);
            labelControl13.TabIndex = 318;
            labelControl13.Text = "Číslo povolení";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(159, 159);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(110, 13);
            labelControl3.TabIndex = 316;
            labelControl3.Text = "Kvalifikátor identifikace";
            // 
            // gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification
            // 
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Location = new Point(275, 156);
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Name = "gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification";
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = gridView5;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Size = new Size(47, 20);
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.TabIndex = 6;
            gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsBehavior.AutoPopulateColumns = false;
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowAutoFilterRow = true;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(11, 159);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(61, 13);
            labelControl6.TabIndex = 314;
            labelControl6.Text = "Typ umístění";
            // 
            // gcTemporaryStorage_LocationOfGoods_typeOfLocation
            // 
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.DataSource = null;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.DisplayMember = "";
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Location = new Point(83, 156);
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Name = "gcTemporaryStorage_LocationOfGoods_typeOfLocation";
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.PopupView = gridView6;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.SelectedValue = null;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.Size = new Size(47, 20);
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.TabIndex = 5;
            gcTemporaryStorage_LocationOfGoods_typeOfLocation.ValueMember = "";
            // 
            // gridView6
            // 
            gridView6.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView6.Name = "gridView6";
            gridView6.OptionsBehavior.AutoPopulateColumns = false;
            gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView6.OptionsView.ShowAutoFilterRow = true;
            gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // teTemporaryStorage_Guarantee_otherGuaranteeReference
            // 
            teTemporaryStorage_Guarantee_otherGuaranteeReference.EditValue = "";
            teTemporaryStorage_Guarantee_otherGuaranteeReference.Location = new Point(110, 51);
            teTemporaryStorage_Guarantee_otherGuaranteeReference.Name = "teTemporaryStorage_Guarantee_otherGuaranteeReference";
            teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties.MaxLength = 100;
            teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties.Tag = "Metadata_Nazev";
            teTemporaryStorage_Guarantee_otherGuaranteeReference.Size = new Size(203, 20);
            teTemporaryStorage_Guarantee_otherGuaranteeReference.TabIndex = 3;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(11, 54);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(87, 13);
            labelControl4.TabIndex = 308;
            labelControl4.Text = "Značka jiné jistoty";
            // 
            // labelControl5
            // 
            labelControl5.ImeMode = ImeMode.Disable;
            labelControl5.Location = new Point(11, 31);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(56, 13);
            labelControl5.TabIndex = 306;
            labelControl5.Text = "Druh jistoty";
            // 
            // gcTemporaryStorage_Guarantee_guaranteeType
            // 
            gcTemporaryStorage_Guarantee_guaranteeType.DataSource = null;
            gcTemporaryStorage_Guarantee_guaranteeType.DisplayMember = "";
            gcTemporaryStorage_Guarantee_guaranteeType.DropDownWidth = 0;
            gcTemporaryStorage_Guarantee_guaranteeType.Location = new Point(110, 28);
            gcTemporaryStorage_Guarantee_guaranteeType.Name = "gcTemporaryStorage_Guarantee_guaranteeType";
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.AllowMouseWheel = false;
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.AllowNullInput = DefaultBoolean.True;
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.NullText = "";
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.PopupView = gridView3;
            gcTemporaryStorage_Guarantee_guaranteeType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTemporaryStorage_Guarantee_guaranteeType.SelectedValue = null;
            gcTemporaryStorage_Guarantee_guaranteeType.Size = new Size(65, 20);
            gcTemporaryStorage_Guarantee_guaranteeType.TabIndex = 1;
            gcTemporaryStorage_Guarantee_guaranteeType.ValueMember = "";
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.AutoPopulateColumns = false;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowAutoFilterRow = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gcLocationOfGoods
            // 
            gcLocationOfGoods.Controls.Add(panelConsignment_LocationOfGoods_GNSS);
            gcLocationOfGoods.Controls.Add(panelConsignment_LocationOfGoods_Address);
            gcLocationOfGoods.Controls.Add(panelConsignment_LocationOfGoods_PostcodeAddress);
            gcLocationOfGoods.Controls.Add(panelConsignment_LocationOfGoods_ContactPerson);
            gcLocationOfGoods.Controls.Add(beConsignment_LocationOfGoods_EconomicOperator_identificationNumber);
            gcLocationOfGoods.Controls.Add(labelControl95);
            gcLocationOfGoods.Controls.Add(beConsignment_LocationOfGoods_authorisationNumber);
            gcLocationOfGoods.Controls.Add(labelControl85);
            gcLocationOfGoods.Controls.Add(gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber);
            gcLocationOfGoods.Controls.Add(labelControl84);
            gcLocationOfGoods.Controls.Add(gcConsignment_LocationOfGoods_UNLocode);
            gcLocationOfGoods.Controls.Add(teConsignment_LocationOfGoods_additionalIdentifier);
            gcLocationOfGoods.Controls.Add(labelControl83);
            gcLocationOfGoods.Controls.Add(labelControl82);
            gcLocationOfGoods.Controls.Add(labelControl81);
            gcLocationOfGoods.Controls.Add(gcConsignment_LocationOfGoods_qualifierOfIdentification);
            gcLocationOfGoods.Controls.Add(labelControl80);
            gcLocationOfGoods.Controls.Add(gcConsignment_LocationOfGoods_typeOfLocation);
            gcLocationOfGoods.Location = new Point(425, 31);
            gcLocationOfGoods.Name = "gcLocationOfGoods";
            gcLocationOfGoods.Size = new Size(410, 549);
            gcLocationOfGoods.TabIndex = 9;
            gcLocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";
            // 
            // panelConsignment_LocationOfGoods_GNSS
            // 
            panelConsignment_LocationOfGoods_GNSS.Controls.Add(labelControl86);
            panelConsignment_LocationOfGoods_GNSS.Controls.Add(teConsignment_LocationOfGoods_GNSS_latitude);
            panelConsignment_LocationOfGoods_GNSS.Controls.Add(labelControl87);
            panelConsignment_LocationOfGoods_GNSS.Controls.Add(teConsignment_LocationOfGoods_GNSS_longitude);
            panelConsignment_LocationOfGoods_GNSS.Location = new Point(8, 183);
            panelConsignment_LocationOfGoods_GNSS.Margin = new Padding(2);
            panelConsignment_LocationOfGoods_GNSS.Name = "panelConsignment_LocationOfGoods_GNSS";
            panelConsignment_LocationOfGoods_GNSS.Size = new Size(396, 31);
            panelConsignment_LocationOfGoods_GNSS.TabIndex = 10;
            // 
            // labelControl86
            // 
            labelControl86.Location = new Point(11, 9);
            labelControl86.Name = "labelControl86";
            labelControl86.Size = new Size(49, 13);
            labelControl86.TabIndex = 315;
            labelControl86.Text = "Zem. šířka";
            // 
            // teConsignment_LocationOfGoods_GNSS_latitude
            // 
            teConsignment_LocationOfGoods_GNSS_latitude.EditValue = "";
            teConsignment_LocationOfGoods_GNSS_latitude.Location = new Point(66, 6);
            teConsignment_LocationOfGoods_GNSS_latitude.Name = "teConsignment_LocationOfGoods_GNSS_latitude";
            teConsignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 100;
            teConsignment_LocationOfGoods_GNSS_latitude.Properties.Tag = "Metadata_Nazev";
            teConsignment_LocationOfGoods_GNSS_latitude.Size = new Size(128, 20);
            teConsignment_LocationOfGoods_GNSS_latitude.TabIndex = 1;
            // 
            // labelControl87
            // 
            labelControl87.Location = new Point(207, 9);
            labelControl87.Name = "labelControl87";
            labelControl87.Size = new Size(52, 13);
            labelControl87.TabIndex = 317;
            labelControl87.Text = "Zem. délka";
            // 
            // teConsignment_LocationOfGoods_GNSS_longitude
            // 
            teConsignment_LocationOfGoods_GNSS_longitude.EditValue = "";
            teConsignment_LocationOfGoods_GNSS_longitude.Location = new Point(264, 6);
            teConsignment_LocationOfGoods_GNSS_longitude.Name = "teConsignment_LocationOfGoods_GNSS_longitude";
            teConsignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 100;
            teConsignment_LocationOfGoods_GNSS_longitude.Properties.Tag = "Metadata_Nazev";
            teConsignment_LocationOfGoods_GNSS_longitude.Size = new Size(128, 20);
            teConsignment_LocationOfGoods_GNSS_longitude.TabIndex = 2;
            // 
            // panelConsignment_LocationOfGoods_Address
            // 
            panelConsignment_LocationOfGoods_Address.Controls.Add(labelControl96);
            panelConsignment_LocationOfGoods_Address.Controls.Add(teConsignment_LocationOfGoods_Address_city);
            panelConsignment_LocationOfGoods_Address.Controls.Add(teConsignment_LocationOfGoods_Address_postcode);
            panelConsignment_LocationOfGoods_Address.Controls.Add(gcConsignment_LocationOfGoods_Address_country);
            panelConsignment_LocationOfGoods_Address.Controls.Add(teConsignment_LocationOfGoods_Address_streetAndNumber);
            panelConsignment_LocationOfGoods_Address.Controls.Add(labelControl91);
            panelConsignment_LocationOfGoods_Address.Controls.Add(labelControl94);
            panelConsignment_LocationOfGoods_Address.Controls.Add(labelControl93);
            panelConsignment_LocationOfGoods_Address.Location = new Point(8, 246);
            panelConsignment_LocationOfGoods_Address.Margin = new Padding(2);
            panelConsignment_LocationOfGoods_Address.Name = "panelConsignment_LocationOfGoods_Address";
            panelConsignment_LocationOfGoods_Address.Size = new Size(396, 110);
            panelConsignment_LocationOfGoods_Address.TabIndex = 12;
            // 
            // labelControl96
            // 
            labelControl96.Location = new Point(11, 10);
            labelControl96.Margin = new Padding(2);
            labelControl96.Name = "labelControl96";
            labelControl96.Size = new Size(54, 13);
            labelControl96.TabIndex = 321;
            labelControl96.Text = "Ulice a číslo";
            // 
            // teConsignment_LocationOfGoods_Address_city
            // 
            teConsignment_LocationOfGoods_Address_city.EditValue = "";
            teConsignment_LocationOfGoods_Address_city.Location = new Point(165, 31);
            teConsignment_LocationOfGoods_Address_city.Margin = new Padding(2);
            teConsignment_LocationOfGoods_Address_city.Name = "teConsignment_LocationOfGoods_Address_city";
            teConsignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_Address_city.Size = new Size(154, 20);
            teConsignment_LocationOfGoods_Address_city.TabIndex = 2;
            // 
            // teConsignment_LocationOfGoods_Address_postcode
            // 
            teConsignment_LocationOfGoods_Address_postcode.EditValue = "";
            teConsignment_LocationOfGoods_Address_postcode.Location = new Point(165, 57);
            teConsignment_LocationOfGoods_Address_postcode.Margin = new Padding(2);
            teConsignment_LocationOfGoods_Address_postcode.Name = "teConsignment_LocationOfGoods_Address_postcode";
            teConsignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 9;
            teConsignment_LocationOfGoods_Address_postcode.Size = new Size(85, 20);
            teConsignment_LocationOfGoods_Address_postcode.TabIndex = 3;
            // 
            // gcConsignment_LocationOfGoods_Address_country
            // 
            gcConsignment_LocationOfGoods_Address_country.DataSource = null;
            gcConsignment_LocationOfGoods_Address_country.DisplayMember = "";
            gcConsignment_LocationOfGoods_Address_country.DropDownWidth = 0;
            gcConsignment_LocationOfGoods_Address_country.Location = new Point(165, 83);
            gcConsignment_LocationOfGoods_Address_country.Name = "gcConsignment_LocationOfGoods_Address_country";
            gcConsignment_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            gcConsignment_LocationOfGoods_Address_country.Properties.AllowNullInput = DefaultBoolean.True;
            gcConsignment_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_LocationOfGoods_Address_country.Properties.NullText = "";
            gcConsignment_LocationOfGoods_Address_country.Properties.PopupView = gridView50;
            gcConsignment_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignment_LocationOfGoods_Address_country.SelectedValue = null;
            gcConsignment_LocationOfGoods_Address_country.Size = new Size(47, 20);
            gcConsignment_LocationOfGoods_Address_country.TabIndex = 4;
            gcConsignment_LocationOfGoods_Address_country.ValueMember = "";
            // 
            // gridView50
            // 
            gridView50.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView50.Name = "gridView50";
            gridView50.OptionsBehavior.AutoPopulateColumns = false;
            gridView50.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView50.OptionsView.ShowAutoFilterRow = true;
            gridView50.OptionsView.ShowGroupPanel = false;
            // 
            // teConsignment_LocationOfGoods_Address_streetAndNumber
            // 
            teConsignment_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            teConsignment_LocationOfGoods_Address_streetAndNumber.Location = new Point(165, 6);
            teConsignment_LocationOfGoods_Address_streetAndNumber.Margin = new Padding(2);
            teConsignment_LocationOfGoods_Address_streetAndNumber.Name = "teConsignment_LocationOfGoods_Address_streetAndNumber";
            teConsignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 100;
            teConsignment_LocationOfGoods_Address_streetAndNumber.Size = new Size(154, 20);
            teConsignment_LocationOfGoods_Address_streetAndNumber.TabIndex = 1;
            // 
            // labelControl91
            // 
            labelControl91.Location = new Point(11, 34);
            labelControl91.Margin = new Padding(2);
            labelControl91.Name = "labelControl91";
            labelControl91.Size = new Size(29, 13);
            labelControl91.TabIndex = 325;
            labelControl91.Text = "Město";
            // 
            // labelControl94
            // 
            labelControl94.Location = new Point(11, 84);
            labelControl94.Margin = new Padding(2);
            labelControl94.Name = "labelControl94";
            labelControl94.Size = new Size(26, 13);
            labelControl94.TabIndex = 323;
            labelControl94.Text = "Země";
            // 
            // labelControl93
            // 
            labelControl93.Location = new Point(11, 60);
            labelControl93.Margin = new Padding(2);
            labelControl93.Name = "labelControl93";
            labelControl93.Size = new Size(19, 13);
            labelControl93.TabIndex = 324;
            labelControl93.Text = "PSČ";
            // 
            // panelConsignment_LocationOfGoods_PostcodeAddress
            // 
            panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl92);
            panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(gcConsignment_LocationOfGoods_PostcodeAddress_country);
            panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(teConsignment_LocationOfGoods_PostcodeAddress_houseNumber);
            panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(teConsignment_LocationOfGoods_PostcodeAddress_postcode);
            panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl97);
            panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(labelControl98);
            panelConsignment_LocationOfGoods_PostcodeAddress.Location = new Point(8, 364);
            panelConsignment_LocationOfGoods_PostcodeAddress.Margin = new Padding(2);
            panelConsignment_LocationOfGoods_PostcodeAddress.Name = "panelConsignment_LocationOfGoods_PostcodeAddress";
            panelConsignment_LocationOfGoods_PostcodeAddress.Size = new Size(396, 86);
            panelConsignment_LocationOfGoods_PostcodeAddress.TabIndex = 13;
            // 
            // labelControl92
            // 
            labelControl92.Location = new Point(12, 10);
            labelControl92.Margin = new Padding(2);
            labelControl92.Name = "labelControl92";
            labelControl92.Size = new Size(95, 13);
            labelControl92.TabIndex = 336;
            labelControl92.Text = "Poštovní Číslo domu";
            // 
            // gcConsignment_LocationOfGoods_PostcodeAddress_country
            // 
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DataSource = null;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Location = new Point(165, 60);
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Name = "gcConsignment_LocationOfGoods_PostcodeAddress_country";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DefaultBoolean.True;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = gridView51;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Size = new Size(47, 20);
            gcConsignment_LocationOfGoods_PostcodeAddress_country.TabIndex = 3;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
            // 
            // gridView51
            // 
            gridView51.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView51.Name = "gridView51";
            gridView51.OptionsBehavior.AutoPopulateColumns = false;
            gridView51.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView51.OptionsView.ShowAutoFilterRow = true;
            gridView51.OptionsView.ShowGroupPanel = false;
            // 
            // teConsignment_LocationOfGoods_PostcodeAddress_houseNumber
            // 
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Location = new Point(165, 10);
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new Padding(2);
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teConsignment_LocationOfGoods_PostcodeAddress_houseNumber";
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Size = new Size(154, 20);
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 1;
            // 
            // teConsignment_LocationOfGoods_PostcodeAddress_postcode
            // 
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Location = new Point(165, 35);
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Margin = new Padding(2);
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Name = "teConsignment_LocationOfGoods_PostcodeAddress_postcode";
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 9;
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Size = new Size(85, 20);
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 2;
            // 
            // labelControl97
            // 
            labelControl97.Location = new Point(12, 36);
            labelControl97.Margin = new Padding(2);
            labelControl97.Name = "labelControl97";
            labelControl97.Size = new Size(63, 13);
            labelControl97.TabIndex = 337;
            labelControl97.Text = "Poštovní PSČ";
            // 
            // labelControl98
            // 
            labelControl98.Location = new Point(11, 62);
            labelControl98.Margin = new Padding(2);
            labelControl98.Name = "labelControl98";
            labelControl98.Size = new Size(70, 13);
            labelControl98.TabIndex = 338;
            labelControl98.Text = "Poštovní Země";
            // 
            // panelConsignment_LocationOfGoods_ContactPerson
            // 
            panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(labelControl90);
            panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(teConsignment_LocationOfGoods_ContactPerson_name);
            panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(labelControl88);
            panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(teConsignment_LocationOfGoods_ContactPerson_phoneNumber);
            panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(teConsignment_LocationOfGoods_ContactPerson_eMailAddress);
            panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(labelControl89);
            panelConsignment_LocationOfGoods_ContactPerson.Enabled = false;
            panelConsignment_LocationOfGoods_ContactPerson.Location = new Point(7, 458);
            panelConsignment_LocationOfGoods_ContactPerson.Margin = new Padding(2);
            panelConsignment_LocationOfGoods_ContactPerson.Name = "panelConsignment_LocationOfGoods_ContactPerson";
            panelConsignment_LocationOfGoods_ContactPerson.Size = new Size(396, 86);
            panelConsignment_LocationOfGoods_ContactPerson.TabIndex = 14;
            // 
            // labelControl90
            // 
            labelControl90.Location = new Point(10, 10);
            labelControl90.Margin = new Padding(2);
            labelControl90.Name = "labelControl90";
            labelControl90.Size = new Size(127, 13);
            labelControl90.TabIndex = 327;
            labelControl90.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teConsignment_LocationOfGoods_ContactPerson_name
            // 
            teConsignment_LocationOfGoods_ContactPerson_name.EditValue = "";
            teConsignment_LocationOfGoods_ContactPerson_name.Location = new Point(164, 8);
            teConsignment_LocationOfGoods_ContactPerson_name.Margin = new Padding(2);
            teConsignment_LocationOfGoods_ContactPerson_name.Name = "teConsignment_LocationOfGoods_ContactPerson_name";
            teConsignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_ContactPerson_name.Size = new Size(154, 20);
            teConsignment_LocationOfGoods_ContactPerson_name.TabIndex = 1;
            // 
            // labelControl88
            // 
            labelControl88.Location = new Point(10, 60);
            labelControl88.Margin = new Padding(2);
            labelControl88.Name = "labelControl88";
            labelControl88.Size = new Size(122, 13);
            labelControl88.TabIndex = 331;
            labelControl88.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teConsignment_LocationOfGoods_ContactPerson_phoneNumber
            // 
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.EditValue = "";
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Location = new Point(164, 32);
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Margin = new Padding(2);
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Name = "teConsignment_LocationOfGoods_ContactPerson_phoneNumber";
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Size = new Size(154, 20);
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.TabIndex = 2;
            // 
            // teConsignment_LocationOfGoods_ContactPerson_eMailAddress
            // 
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.EditValue = "";
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Location = new Point(164, 57);
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Margin = new Padding(2);
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Name = "teConsignment_LocationOfGoods_ContactPerson_eMailAddress";
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Size = new Size(154, 20);
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.TabIndex = 3;
            // 
            // labelControl89
            // 
            labelControl89.Location = new Point(10, 36);
            labelControl89.Margin = new Padding(2);
            labelControl89.Name = "labelControl89";
            labelControl89.Size = new Size(132, 13);
            labelControl89.TabIndex = 329;
            labelControl89.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // beConsignment_LocationOfGoods_EconomicOperator_identificationNumber
            // 
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Location = new Point(171, 220);
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Name = "beConsignment_LocationOfGoods_EconomicOperator_identificationNumber";
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Size = new Size(154, 20);
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 11;
            // 
            // labelControl95
            // 
            labelControl95.Location = new Point(17, 224);
            labelControl95.Margin = new Padding(2);
            labelControl95.Name = "labelControl95";
            labelControl95.Size = new Size(119, 13);
            labelControl95.TabIndex = 322;
            labelControl95.Text = "HOSPODÁŘSKÝ SUBJEKT";
            // 
            // beConsignment_LocationOfGoods_authorisationNumber
            // 
            beConsignment_LocationOfGoods_authorisationNumber.Location = new Point(171, 80);
            beConsignment_LocationOfGoods_authorisationNumber.Name = "beConsignment_LocationOfGoods_authorisationNumber";
            beConsignment_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beConsignment_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beConsignment_LocationOfGoods_authorisationNumber.Size = new Size(160, 20);
            beConsignment_LocationOfGoods_authorisationNumber.TabIndex = 3;
            // 
            // labelControl85
            // 
            labelControl85.Location = new Point(17, 159);
            labelControl85.Name = "labelControl85";
            labelControl85.Size = new Size(60, 13);
            labelControl85.TabIndex = 312;
            labelControl85.Text = "CELNÍ ÚŘAD";
            // 
            // gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber
            // 
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new Point(171, 157);
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DefaultBoolean.True;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = gridView49;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new Size(160, 20);
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 6;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView49
            // 
            gridView49.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView49.Name = "gridView49";
            gridView49.OptionsBehavior.AutoPopulateColumns = false;
            gridView49.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView49.OptionsView.ShowAutoFilterRow = true;
            gridView49.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl84
            // 
            labelControl84.Location = new Point(17, 133);
            labelControl84.Name = "labelControl84";
            labelControl84.Size = new Size(80, 13);
            labelControl84.TabIndex = 310;
            labelControl84.Text = "Kód UN/LOCODE";
            // 
            // gcConsignment_LocationOfGoods_UNLocode
            // 
            gcConsignment_LocationOfGoods_UNLocode.DataSource = null;
            gcConsignment_LocationOfGoods_UNLocode.DisplayMember = "";
            gcConsignment_LocationOfGoods_UNLocode.DropDownWidth = 0;
            gcConsignment_LocationOfGoods_UNLocode.Location = new Point(171, 131);
            gcConsignment_LocationOfGoods_UNLocode.Name = "gcConsignment_LocationOfGoods_UNLocode";
            gcConsignment_LocationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
            gcConsignment_LocationOfGoods_UNLocode.Properties.AllowNullInput = DefaultBoolean.True;
            gcConsignment_LocationOfGoods_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_LocationOfGoods_UNLocode.Properties.NullText = "";
            gcConsignment_LocationOfGoods_UNLocode.Properties.PopupView = gridView48;
            gcConsignment_LocationOfGoods_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignment_LocationOfGoods_UNLocode.SelectedValue = null;
            gcConsignment_LocationOfGoods_UNLocode.Size = new Size(160, 20);
            gcConsignment_LocationOfGoods_UNLocode.TabIndex = 5;
            gcConsignment_LocationOfGoods_UNLocode.ValueMember = "";
            // 
            // gridView48
            // 
            gridView48.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView48.Name = "gridView48";
            gridView48.OptionsBehavior.AutoPopulateColumns = false;
            gridView48.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView48.OptionsView.ShowAutoFilterRow = true;
            gridView48.OptionsView.ShowGroupPanel = false;
            // 
            // teConsignment_LocationOfGoods_additionalIdentifier
            // 
            teConsignment_LocationOfGoods_additionalIdentifier.EditValue = "";
            teConsignment_LocationOfGoods_additionalIdentifier.Location = new Point(171, 106);
            teConsignment_LocationOfGoods_additionalIdentifier.Name = "teConsignment_LocationOfGoods_additionalIdentifier";
            teConsignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
            teConsignment_LocationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
            teConsignment_LocationOfGoods_additionalIdentifier.Size = new Size(160, 20);
            teConsignment_LocationOfGoods_additionalIdentifier.TabIndex = 4;
            // 
            // labelControl83
            // 
            labelControl83.Location = new Point(17, 109);
            labelControl83.Name = "labelControl83";
            labelControl83.Size = new Size(82, 13);
            labelControl83.TabIndex = 308;
            labelControl83.Text = "Další identifikátor";
            // 
            // labelControl82
            // 
            labelControl82.Location = new Point(17, 83);
            labelControl82.Name = "labelControl82";
            labelControl82.Size = new Size(66, 13);
            labelControl82.TabIndex = 306;
            labelControl82.Text = "Číslo povolení";
            // 
            // labelControl81
            // 
            labelControl81.Location = new Point(17, 57);
            labelControl81.Name = "labelControl81";
            labelControl81.Size = new Size(110, 13);
            labelControl81.TabIndex = 304;
            labelControl81.Text = "Kvalifikátor identifikace";
            // 
            // gcConsignment_LocationOfGoods_qualifierOfIdentification
            // 
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Location = new Point(171, 54);
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Name = "gcConsignment_LocationOfGoods_qualifierOfIdentification";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DefaultBoolean.True;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = gridView47;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Size = new Size(65, 20);
            gcConsignment_LocationOfGoods_qualifierOfIdentification.TabIndex = 2;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView47
            // 
            gridView47.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView47.Name = "gridView47";
            gridView47.OptionsBehavior.AutoPopulateColumns = false;
            gridView47.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView47.OptionsView.ShowAutoFilterRow = true;
            gridView47.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl80
            // 
            labelControl80.Location = new Point(17, 31);
            labelControl80.Name = "labelControl80";
            labelControl80.Size = new Size(61, 13);
            labelControl80.TabIndex = 302;
            labelControl80.Text = "Typ umístění";
            // 
            // gcConsignment_LocationOfGoods_typeOfLocation
            // 
            gcConsignment_LocationOfGoods_typeOfLocation.DataSource = null;
            gcConsignment_LocationOfGoods_typeOfLocation.DisplayMember = "";
            gcConsignment_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            gcConsignment_LocationOfGoods_typeOfLocation.Location = new Point(171, 28);
            gcConsignment_LocationOfGoods_typeOfLocation.Name = "gcConsignment_LocationOfGoods_typeOfLocation";
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DefaultBoolean.True;
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.PopupView = gridView46;
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcConsignment_LocationOfGoods_typeOfLocation.SelectedValue = null;
            gcConsignment_LocationOfGoods_typeOfLocation.Size = new Size(65, 20);
            gcConsignment_LocationOfGoods_typeOfLocation.TabIndex = 1;
            gcConsignment_LocationOfGoods_typeOfLocation.ValueMember = "";
            // 
            // gridView46
            // 
            gridView46.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView46.Name = "gridView46";
            gridView46.OptionsBehavior.AutoPopulateColumns = false;
            gridView46.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView46.OptionsView.ShowAutoFilterRow = true;
            gridView46.OptionsView.ShowGroupPanel = false;
            // 
            // gcTranzitOperation
            // 
            gcTranzitOperation.Controls.Add(btNow);
            gcTranzitOperation.Controls.Add(lblVyseZajisteniCelnihoDluhu);
            gcTranzitOperation.Controls.Add(labelControl27);
            gcTranzitOperation.Controls.Add(deTransitOperation_arrivalNotificationDateAndTime);
            gcTranzitOperation.Controls.Add(labelControl11);
            gcTranzitOperation.Controls.Add(gcCustomsOfficeOfDestinationActual_referenceNumber);
            gcTranzitOperation.Controls.Add(teTransitOperation_MRN);
            gcTranzitOperation.Controls.Add(labelControl1);
            gcTranzitOperation.Controls.Add(teVyseZajisteni);
            gcTranzitOperation.Location = new Point(3, 31);
            gcTranzitOperation.Name = "gcTranzitOperation";
            gcTranzitOperation.Size = new Size(400, 134);
            gcTranzitOperation.TabIndex = 4;
            gcTranzitOperation.Text = "TRAZITNÍ OPERACE";
            // 
            // lblVyseZajisteniCelnihoDluhu
            // 
            lblVyseZajisteniCelnihoDluhu.Location = new Point(8, 109);
            lblVyseZajisteniCelnihoDluhu.Name = "lblVyseZajisteniCelnihoDluhu";
            lblVyseZajisteniCelnihoDluhu.Size = new Size(114, 13);
            lblVyseZajisteniCelnihoDluhu.TabIndex = 351;
            lblVyseZajisteniCelnihoDluhu.Text = "Výše zajištění cel. dluhu";
            // 
            // labelControl27
            // 
            labelControl27.Location = new Point(8, 56);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new Size(157, 13);
            labelControl27.TabIndex = 232;
            labelControl27.Text = "Datum a čas oznámení o příjezdu";
            // 
            // deTransitOperation_arrivalNotificationDateAndTime
            // 
            deTransitOperation_arrivalNotificationDateAndTime.EditValue = null;
            deTransitOperation_arrivalNotificationDateAndTime.Location = new Point(188, 54);
            deTransitOperation_arrivalNotificationDateAndTime.Name = "deTransitOperation_arrivalNotificationDateAndTime";
            deTransitOperation_arrivalNotificationDateAndTime.Properties.AllowNullInput = DefaultBoolean.True;
            deTransitOperation_arrivalNotificationDateAndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deTransitOperation_arrivalNotificationDateAndTime.Properties.CalendarTimeEditing = DefaultBoolean.True;
            deTransitOperation_arrivalNotificationDateAndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deTransitOperation_arrivalNotificationDateAndTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            deTransitOperation_arrivalNotificationDateAndTime.Properties.DisplayFormat.FormatString = "G";
            deTransitOperation_arrivalNotificationDateAndTime.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            deTransitOperation_arrivalNotificationDateAndTime.Properties.EditFormat.FormatString = "G";
            deTransitOperation_arrivalNotificationDateAndTime.Properties.EditFormat.FormatType = FormatType.DateTime;
            deTransitOperation_arrivalNotificationDateAndTime.Properties.Mask.EditMask = "G";
            deTransitOperation_arrivalNotificationDateAndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            deTransitOperation_arrivalNotificationDateAndTime.Properties.VistaDisplayMode = DefaultBoolean.True;
            deTransitOperation_arrivalNotificationDateAndTime.Size = new Size(145, 20);
            deTransitOperation_arrivalNotificationDateAndTime.TabIndex = 1;
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(8, 83);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(117, 13);
            labelControl11.TabIndex = 226;
            labelControl11.Text = "CÚ URČENÍ (SKUTEČNÝ)";
            // 
            // gcCustomsOfficeOfDestinationActual_referenceNumber
            // 
            gcCustomsOfficeOfDestinationActual_referenceNumber.DataSource = null;
            gcCustomsOfficeOfDestinationActual_referenceNumber.DisplayMember = "";
            gcCustomsOfficeOfDestinationActual_referenceNumber.DropDownWidth = 0;
            gcCustomsOfficeOfDestinationActual_referenceNumber.Location = new Point(189, 80);
            gcCustomsOfficeOfDestinationActual_referenceNumber.Name = "gcCustomsOfficeOfDestinationActual_referenceNumber";
            gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.AllowMouseWheel = false;
            gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.AllowNullInput = DefaultBoolean.True;
            gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.NullText = "";
            gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.PopupView = gridView7;
            gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcCustomsOfficeOfDestinationActual_referenceNumber.SelectedValue = null;
            gcCustomsOfficeOfDestinationActual_referenceNumber.Size = new Size(97, 20);
            gcCustomsOfficeOfDestinationActual_referenceNumber.TabIndex = 4;
            gcCustomsOfficeOfDestinationActual_referenceNumber.ValueMember = "";
            // 
            // gridView7
            // 
            gridView7.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView7.Name = "gridView7";
            gridView7.OptionsBehavior.AutoPopulateColumns = false;
            gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView7.OptionsView.ShowAutoFilterRow = true;
            gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // teTransitOperation_MRN
            // 
            teTransitOperation_MRN.EditValue = "";
            teTransitOperation_MRN.Location = new Point(188, 28);
            teTransitOperation_MRN.Name = "teTransitOperation_MRN";
            teTransitOperation_MRN.Properties.CharacterCasing = CharacterCasing.Upper;
            teTransitOperation_MRN.Properties.MaxLength = 100;
            teTransitOperation_MRN.Properties.Tag = "Metadata_Nazev";
            teTransitOperation_MRN.Size = new Size(204, 20);
            teTransitOperation_MRN.TabIndex = 0;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(8, 31);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(22, 13);
            labelControl1.TabIndex = 192;
            labelControl1.Text = "MRN";
            // 
            // teVyseZajisteni
            // 
            teVyseZajisteni.EditValue = "";
            teVyseZajisteni.Location = new Point(189, 106);
            teVyseZajisteni.Name = "teVyseZajisteni";
            teVyseZajisteni.Size = new Size(144, 20);
            teVyseZajisteni.TabIndex = 352;
            // 
            // labelControl99
            // 
            labelControl99.Location = new Point(659, 8);
            labelControl99.Name = "labelControl99";
            labelControl99.Size = new Size(48, 13);
            labelControl99.TabIndex = 338;
            labelControl99.Text = "Poznámka";
            // 
            // teMetadata_Poznamka
            // 
            teMetadata_Poznamka.EditValue = "";
            teMetadata_Poznamka.Location = new Point(713, 5);
            teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            teMetadata_Poznamka.Properties.MaxLength = 100;
            teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            teMetadata_Poznamka.Size = new Size(552, 20);
            teMetadata_Poznamka.TabIndex = 3;
            // 
            // beMetadata_IdSubjektu
            // 
            beMetadata_IdSubjektu.Location = new Point(481, 5);
            beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            beMetadata_IdSubjektu.Size = new Size(161, 20);
            beMetadata_IdSubjektu.TabIndex = 2;
            // 
            // lblIdSubjektu
            // 
            lblIdSubjektu.Location = new Point(425, 8);
            lblIdSubjektu.Name = "lblIdSubjektu";
            lblIdSubjektu.Size = new Size(52, 13);
            lblIdSubjektu.TabIndex = 335;
            lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            teMetadata_Nazev.EditValue = "";
            teMetadata_Nazev.Location = new Point(38, 5);
            teMetadata_Nazev.Name = "teMetadata_Nazev";
            teMetadata_Nazev.Properties.MaxLength = 100;
            teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            teMetadata_Nazev.Size = new Size(365, 20);
            teMetadata_Nazev.TabIndex = 1;
            // 
            // lblNazev
            // 
            lblNazev.Location = new Point(5, 8);
            lblNazev.Name = "lblNazev";
            lblNazev.Size = new Size(30, 13);
            lblNazev.TabIndex = 334;
            lblNazev.Text = "Název";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Top;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(1278, 614);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1 });
            // 
            // btKontrola
            // 
            btKontrola.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btKontrola.Location = new Point(1049, 618);
            btKontrola.Name = "btKontrola";
            btKontrola.Size = new Size(75, 24);
            btKontrola.TabIndex = 346;
            btKontrola.Text = "Kontrola";
            // 
            // btPrilohy
            // 
            btPrilohy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btPrilohy.Location = new Point(5, 620);
            btPrilohy.Name = "btPrilohy";
            btPrilohy.Size = new Size(75, 24);
            btPrilohy.TabIndex = 347;
            btPrilohy.Text = "Přílohy";
            // 
            // btNow
            // 
            btNow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btNow.Location = new Point(342, 54);
            btNow.Name = "btnNow";
            btNow.Size = new Size(50, 20);
            btNow.TabIndex = 353;
            btNow.Text = "<-- Teď";
            // 
            // FormTcpP
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1278, 648);
            Controls.Add(btPrilohy);
            Controls.Add(btKontrola);
            Controls.Add(btZavrit);
            Controls.Add(btUlozit);
            Controls.Add(xtraTabControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.LargeImage = (Image)resources.GetObject("FormTcpP.IconOptions.LargeImage");
            Name = "FormTcpP";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tranzit přijatý";
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((ISupportInitialize)gcConsignment_modeOfTransportAtDestination.Properties).EndInit();
            ((ISupportInitialize)gridView12).EndInit();
            ((ISupportInitialize)gcPreviousENS).EndInit();
            gcPreviousENS.ResumeLayout(false);
            ((ISupportInitialize)gridPreviousENS).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gcAuthorisation).EndInit();
            gcAuthorisation.ResumeLayout(false);
            ((ISupportInitialize)gridAuthorisation).EndInit();
            ((ISupportInitialize)gvAuthorisation).EndInit();
            ((ISupportInitialize)gcFreeZone).EndInit();
            gcFreeZone.ResumeLayout(false);
            gcFreeZone.PerformLayout();
            ((ISupportInitialize)teFreeZone_identificationNumber.Properties).EndInit();
            ((ISupportInitialize)teFreeZone_freeZoneID.Properties).EndInit();
            ((ISupportInitialize)gcTraderAtDestination).EndInit();
            gcTraderAtDestination.ResumeLayout(false);
            gcTraderAtDestination.PerformLayout();
            ((ISupportInitialize)gcTraderAtDestination_communicationLanguageAtDestination.Properties).EndInit();
            ((ISupportInitialize)gridView35).EndInit();
            ((ISupportInitialize)beTraderAtDestination_identificationNumber.Properties).EndInit();
            ((ISupportInitialize)gcTemporaryStorage).EndInit();
            gcTemporaryStorage.ResumeLayout(false);
            gcTemporaryStorage.PerformLayout();
            ((ISupportInitialize)gcTemporaryStorage_customsClearanceMethod.Properties).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_ContactPerson).EndInit();
            panelTemporaryStorage_LocationOfGoods_ContactPerson.ResumeLayout(false);
            panelTemporaryStorage_LocationOfGoods_ContactPerson.PerformLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_ContactPerson_name.Properties).EndInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Properties).EndInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Properties).EndInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_PostcodeAddress).EndInit();
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.ResumeLayout(false);
            panelTemporaryStorage_LocationOfGoods_PostcodeAddress.PerformLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Properties).EndInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Properties).EndInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties).EndInit();
            ((ISupportInitialize)gridView11).EndInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_Address).EndInit();
            panelTemporaryStorage_LocationOfGoods_Address.ResumeLayout(false);
            panelTemporaryStorage_LocationOfGoods_Address.PerformLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Properties).EndInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_Address_city.Properties).EndInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_Address_postcode.Properties).EndInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_Address_country.Properties).EndInit();
            ((ISupportInitialize)gridView10).EndInit();
            ((ISupportInitialize)panelTemporaryStorage_LocationOfGoods_GNSS).EndInit();
            panelTemporaryStorage_LocationOfGoods_GNSS.ResumeLayout(false);
            panelTemporaryStorage_LocationOfGoods_GNSS.PerformLayout();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_GNSS_latitude.Properties).EndInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_GNSS_longitude.Properties).EndInit();
            ((ISupportInitialize)groupControlGuaranteeReference).EndInit();
            groupControlGuaranteeReference.ResumeLayout(false);
            ((ISupportInitialize)gridGuaranteeReference).EndInit();
            ((ISupportInitialize)gridView4).EndInit();
            ((ISupportInitialize)beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties).EndInit();
            ((ISupportInitialize)beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties).EndInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties).EndInit();
            ((ISupportInitialize)gridView8).EndInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_UNLocode.Properties).EndInit();
            ((ISupportInitialize)gridView9).EndInit();
            ((ISupportInitialize)teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties).EndInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties).EndInit();
            ((ISupportInitialize)gridView5).EndInit();
            ((ISupportInitialize)gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties).EndInit();
            ((ISupportInitialize)gridView6).EndInit();
            ((ISupportInitialize)teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties).EndInit();
            ((ISupportInitialize)gcTemporaryStorage_Guarantee_guaranteeType.Properties).EndInit();
            ((ISupportInitialize)gridView3).EndInit();
            ((ISupportInitialize)gcLocationOfGoods).EndInit();
            gcLocationOfGoods.ResumeLayout(false);
            gcLocationOfGoods.PerformLayout();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_GNSS).EndInit();
            panelConsignment_LocationOfGoods_GNSS.ResumeLayout(false);
            panelConsignment_LocationOfGoods_GNSS.PerformLayout();
            ((ISupportInitialize)teConsignment_LocationOfGoods_GNSS_latitude.Properties).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_GNSS_longitude.Properties).EndInit();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_Address).EndInit();
            panelConsignment_LocationOfGoods_Address.ResumeLayout(false);
            panelConsignment_LocationOfGoods_Address.PerformLayout();
            ((ISupportInitialize)teConsignment_LocationOfGoods_Address_city.Properties).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_Address_postcode.Properties).EndInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_Address_country.Properties).EndInit();
            ((ISupportInitialize)gridView50).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_Address_streetAndNumber.Properties).EndInit();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_PostcodeAddress).EndInit();
            panelConsignment_LocationOfGoods_PostcodeAddress.ResumeLayout(false);
            panelConsignment_LocationOfGoods_PostcodeAddress.PerformLayout();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties).EndInit();
            ((ISupportInitialize)gridView51).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties).EndInit();
            ((ISupportInitialize)panelConsignment_LocationOfGoods_ContactPerson).EndInit();
            panelConsignment_LocationOfGoods_ContactPerson.ResumeLayout(false);
            panelConsignment_LocationOfGoods_ContactPerson.PerformLayout();
            ((ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_name.Properties).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties).EndInit();
            ((ISupportInitialize)beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties).EndInit();
            ((ISupportInitialize)beConsignment_LocationOfGoods_authorisationNumber.Properties).EndInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties).EndInit();
            ((ISupportInitialize)gridView49).EndInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_UNLocode.Properties).EndInit();
            ((ISupportInitialize)gridView48).EndInit();
            ((ISupportInitialize)teConsignment_LocationOfGoods_additionalIdentifier.Properties).EndInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties).EndInit();
            ((ISupportInitialize)gridView47).EndInit();
            ((ISupportInitialize)gcConsignment_LocationOfGoods_typeOfLocation.Properties).EndInit();
            ((ISupportInitialize)gridView46).EndInit();
            ((ISupportInitialize)gcTranzitOperation).EndInit();
            gcTranzitOperation.ResumeLayout(false);
            gcTranzitOperation.PerformLayout();
            ((ISupportInitialize)deTransitOperation_arrivalNotificationDateAndTime.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)deTransitOperation_arrivalNotificationDateAndTime.Properties).EndInit();
            ((ISupportInitialize)gcCustomsOfficeOfDestinationActual_referenceNumber.Properties).EndInit();
            ((ISupportInitialize)gridView7).EndInit();
            ((ISupportInitialize)teTransitOperation_MRN.Properties).EndInit();
            ((ISupportInitialize)teVyseZajisteni.Properties).EndInit();
            ((ISupportInitialize)teMetadata_Poznamka.Properties).EndInit();
            ((ISupportInitialize)beMetadata_IdSubjektu.Properties).EndInit();
            ((ISupportInitialize)teMetadata_Nazev.Properties).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion


        private GroupControl gcLocationOfGoods;
        private PanelControl panelConsignment_LocationOfGoods_GNSS;
        private LabelControl labelControl86;
        private TextEdit teConsignment_LocationOfGoods_GNSS_latitude;
        private LabelControl labelControl87;
        private TextEdit teConsignment_LocationOfGoods_GNSS_longitude;
        private PanelControl panelConsignment_LocationOfGoods_Address;
        private LabelControl labelControl96;
        private TextEdit teConsignment_LocationOfGoods_Address_city;
        private TextEdit teConsignment_LocationOfGoods_Address_postcode;
        private GridCombo gcConsignment_LocationOfGoods_Address_country;
        private GridView gridView50;
        private TextEdit teConsignment_LocationOfGoods_Address_streetAndNumber;
        private LabelControl labelControl91;
        private LabelControl labelControl94;
        private LabelControl labelControl93;
        private PanelControl panelConsignment_LocationOfGoods_PostcodeAddress;
        private LabelControl labelControl92;
        private GridCombo gcConsignment_LocationOfGoods_PostcodeAddress_country;
        private GridView gridView51;
        private TextEdit teConsignment_LocationOfGoods_PostcodeAddress_houseNumber;
        private TextEdit teConsignment_LocationOfGoods_PostcodeAddress_postcode;
        private LabelControl labelControl97;
        private LabelControl labelControl98;
        private PanelControl panelConsignment_LocationOfGoods_ContactPerson;
        private LabelControl labelControl90;
        private TextEdit teConsignment_LocationOfGoods_ContactPerson_name;
        private LabelControl labelControl88;
        private TextEdit teConsignment_LocationOfGoods_ContactPerson_phoneNumber;
        private TextEdit teConsignment_LocationOfGoods_ContactPerson_eMailAddress;
        private LabelControl labelControl89;
        private ButtonEdit beConsignment_LocationOfGoods_EconomicOperator_identificationNumber;
        private LabelControl labelControl95;
        private ButtonEdit beConsignment_LocationOfGoods_authorisationNumber;
        private LabelControl labelControl85;
        private GridCombo gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber;
        private GridView gridView49;
        private LabelControl labelControl84;
        private GridCombo gcConsignment_LocationOfGoods_UNLocode;
        private GridView gridView48;
        private TextEdit teConsignment_LocationOfGoods_additionalIdentifier;
        private LabelControl labelControl83;
        private LabelControl labelControl82;
        private LabelControl labelControl81;
        private GridCombo gcConsignment_LocationOfGoods_qualifierOfIdentification;
        private GridView gridView47;
        private LabelControl labelControl80;
        private GridCombo gcConsignment_LocationOfGoods_typeOfLocation;
        private GridView gridView46;
        private GroupControl gcTranzitOperation;
        private LabelControl lblVyseZajisteniCelnihoDluhu;
        private LabelControl labelControl27;
        private DateEdit deTransitOperation_arrivalNotificationDateAndTime;
        private LabelControl labelControl11;
        private GridCombo gcCustomsOfficeOfDestinationActual_referenceNumber;
        private GridView gridView7;
        private TextEdit teTransitOperation_MRN;
        private LabelControl labelControl1;
        private TextEdit teVyseZajisteni;
        private LabelControl labelControl99;
        private TextEdit teMetadata_Poznamka;
        private ButtonEdit beMetadata_IdSubjektu;
        private LabelControl lblIdSubjektu;
        private TextEdit teMetadata_Nazev;
        private LabelControl lblNazev;
        private GroupControl gcPreviousENS;
        private SimpleButton btPreviousENSDel;
        private SimpleButton btPreviousENSEdit;
        private SimpleButton btPreviousENSAdd;
        private GridControl gridPreviousENS;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GroupControl gcAuthorisation;
        private SimpleButton btAuthorisationAdd;
        private SimpleButton btAuthorisationDel;
        private SimpleButton btAuthorisationEdit;
        private GridControl gridAuthorisation;
        private GridView gvAuthorisation;
        private GridColumn gcSequenceNumber;
        private GridColumn gcType;
        private GridColumn gcReferenceNumber;
        private GroupControl gcFreeZone;
        private LabelControl labelControl25;
        private TextEdit teFreeZone_identificationNumber;
        private LabelControl labelControl26;
        private TextEdit teFreeZone_freeZoneID;
        private GroupControl gcTraderAtDestination;
        private GridCombo gcTraderAtDestination_communicationLanguageAtDestination;
        private GridView gridView35;
        private LabelControl labelControl46;
        private ButtonEdit beTraderAtDestination_identificationNumber;
        private LabelControl labelControl64;
        private GroupControl gcTemporaryStorage;
        private PanelControl panelTemporaryStorage_LocationOfGoods_ContactPerson;
        private LabelControl labelControl24;
        private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_name;
        private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber;
        private LabelControl labelControl23;
        private LabelControl labelControl22;
        private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress;
        private PanelControl panelTemporaryStorage_LocationOfGoods_PostcodeAddress;
        private TextEdit teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber;
        private TextEdit teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private GridCombo gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country;
        private GridView gridView11;
        private PanelControl panelTemporaryStorage_LocationOfGoods_Address;
        private TextEdit teTemporaryStorage_LocationOfGoods_Address_streetAndNumber;
        private TextEdit teTemporaryStorage_LocationOfGoods_Address_city;
        private TextEdit teTemporaryStorage_LocationOfGoods_Address_postcode;
        private LabelControl labelControl18;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private GridCombo gcTemporaryStorage_LocationOfGoods_Address_country;
        private GridView gridView10;
        private PanelControl panelTemporaryStorage_LocationOfGoods_GNSS;
        private TextEdit teTemporaryStorage_LocationOfGoods_GNSS_latitude;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private TextEdit teTemporaryStorage_LocationOfGoods_GNSS_longitude;
        private GroupControl groupControlGuaranteeReference;
        private GridControl gridGuaranteeReference;
        private GridView gridView4;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private SimpleButton btGuaranteeReferenceDel;
        private SimpleButton btGuaranteeReferenceEdit;
        private SimpleButton btGuaranteeReferenceAdd;
        private ButtonEdit beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber;
        private LabelControl labelControl17;
        private ButtonEdit beTemporaryStorage_LocationOfGoods_authorisationNumber;
        private LabelControl labelControl9;
        private GridCombo gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber;
        private GridView gridView8;
        private LabelControl labelControl10;
        private GridCombo gcTemporaryStorage_LocationOfGoods_UNLocode;
        private GridView gridView9;
        private TextEdit teTemporaryStorage_LocationOfGoods_additionalIdentifier;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl3;
        private GridCombo gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification;
        private GridView gridView5;
        private LabelControl labelControl6;
        private GridCombo gcTemporaryStorage_LocationOfGoods_typeOfLocation;
        private GridView gridView6;
        private TextEdit teTemporaryStorage_Guarantee_otherGuaranteeReference;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private GridCombo gcTemporaryStorage_Guarantee_guaranteeType;
        private GridView gridView3;
        private GridCombo gcConsignment_modeOfTransportAtDestination;
        private GridView gridView12;
        private LabelControl labelControl32;
        private SimpleButton btZavrit;
        private SimpleButton btUlozit;
        private XtraTabPage xtraTabPage1;
        private XtraTabControl xtraTabControl1;
        private GridCombo gcTemporaryStorage_customsClearanceMethod;
        private GridView gridView2;
        private LabelControl labelControl2;
        private SimpleButton btKontrola;
        private SimpleButton btPrilohy;
        private SimpleButton btNow;
    }
}
