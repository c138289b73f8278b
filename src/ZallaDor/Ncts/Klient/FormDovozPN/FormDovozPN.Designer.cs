namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraTab;
    using ZallaDor.Ncts.Klient.Frm;

    public partial class FormDovozPN : XtraForm, IDocumentForm
    {
        private void InitializeComponent()
        {
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            groupControl3 = new GroupControl();
            ucGuaranteeReference = new GuaranteeReferenceControl();
            teGuarantee_otherGuaranteeReference = new TextEdit();
            labelControl4 = new LabelControl();
            labelControl5 = new LabelControl();
            gcGuarantee_guaranteeType = new GridCombo();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcPersonPresentingTheGoods = new GroupControl();
            labelControl12 = new LabelControl();
            bePersonPresentingTheGoods_identificationNumber = new ButtonEdit();
            gcRepresentative = new GroupControl();
            btRepresentative_fill = new SimpleButton();
            beRepresentative_name = new ButtonEdit();
            labelControl2 = new LabelControl();
            gcRepresentative_status = new GridCombo();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl53 = new LabelControl();
            ucRepresentative_communication = new CommunicationControl();
            labelControl45 = new LabelControl();
            teRepresentative_address_number = new TextEdit();
            gcRepresentative_address_country = new GridCombo();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl46 = new LabelControl();
            labelControl49 = new LabelControl();
            labelControl50 = new LabelControl();
            labelControl51 = new LabelControl();
            labelControl52 = new LabelControl();
            teRepresentative_address_street = new TextEdit();
            teRepresentative_address_postCode = new TextEdit();
            teRepresentative_address_city = new TextEdit();
            teRepresentative_identificationNumber = new TextEdit();
            gcDeclarant = new GroupControl();
            beDeclarant_name = new ButtonEdit();
            labelControl75 = new LabelControl();
            ucDeclarant_communication = new CommunicationControl();
            labelControl43 = new LabelControl();
            teDeclarant_address_number = new TextEdit();
            gcDeclarant_address_country = new GridCombo();
            gridView42 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl68 = new LabelControl();
            labelControl70 = new LabelControl();
            labelControl71 = new LabelControl();
            labelControl48 = new LabelControl();
            labelControl73 = new LabelControl();
            teDeclarant_address_street = new TextEdit();
            teDeclarant_address_postCode = new TextEdit();
            teDeclarant_address_city = new TextEdit();
            teDeclarant_identificationNumber = new TextEdit();
            gcCustomsOfficeOfPresentation = new GroupControl();
            labelControl7 = new LabelControl();
            gcCustomsOfficeOfPresentation_referenceNumber = new GridCombo();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcPresentationNotificationOperation = new GroupControl();
            labelControl1 = new LabelControl();
            dePresentationNotificationOperation_presentationDateAndTime = new DateEdit();
            labelControl99 = new LabelControl();
            teMetadata_Poznamka = new TextEdit();
            beMetadata_IdSubjektu = new ButtonEdit();
            lblIdSubjektu = new LabelControl();
            teMetadata_Nazev = new TextEdit();
            lblNazev = new LabelControl();
            xtraTabPage3 = new XtraTabPage();
            pcConsignmentItem = new PanelControl();
            ucItemHouseConsignment = new HouseConsignmentControl();
            groupControl2 = new GroupControl();
            labelControl8 = new LabelControl();
            teTransportDocument_referenceNumber = new TextEdit();
            labelControl15 = new LabelControl();
            gcTransportDocument_type = new GridCombo();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ucItemPreviousDocument = new PreviousDocumentControl();
            groupControl1 = new GroupControl();
            panelConsignment_locationOfGoods_address = new PanelControl();
            teConsignment_locationOfGoods_address_city = new TextEdit();
            gcConsignment_locationOfGoods_address_country = new GridCombo();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teConsignment_locationOfGoods_address_postCode = new TextEdit();
            labelControl9 = new LabelControl();
            teConsignment_locationOfGoods_address_streetAndNumber = new TextEdit();
            labelControl10 = new LabelControl();
            labelControl14 = new LabelControl();
            labelControl11 = new LabelControl();
            beConsignment_locationOfGoods_economicOperator_identificationNumber = new ButtonEdit();
            labelControl13 = new LabelControl();
            beConsignment_locationOfGoods_authorisationNumber = new ButtonEdit();
            labelControl17 = new LabelControl();
            gcConsignment_locationOfGoods_customsOffice_referenceNumber = new GridCombo();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teConsignment_locationOfGoods_additionalIdentifier = new TextEdit();
            labelControl19 = new LabelControl();
            labelControl20 = new LabelControl();
            labelControl21 = new LabelControl();
            gcConsignment_locationOfGoods_qualifierOfIdentification = new GridCombo();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl22 = new LabelControl();
            gcConsignment_locationOfGoods_typeOfLocation = new GridCombo();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ucItemTransportEquipment = new TransportEquipmentControl();
            ucItemReceptacle = new ReceptacleControl();
            groupControl8 = new GroupControl();
            teItemWarehouse_type = new TextEdit();
            labelControl32 = new LabelControl();
            labelControl35 = new LabelControl();
            teItemWarehouse_identifier = new TextEdit();
            groupControl9 = new GroupControl();
            labelControl42 = new LabelControl();
            beItemCarrier_identificationNumber = new ButtonEdit();
            btConsignmentItemDown = new SimpleButton();
            btConsignmentItemUp = new SimpleButton();
            btConsignmentItemDel = new SimpleButton();
            btConsignmentItemAdd = new SimpleButton();
            gridConsignment = new DevExpress.XtraGrid.GridControl();
            gvConsignmentItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDeclarationGoodsItemNumber = new GridColumn();
            groupControl7 = new GroupControl();
            labelControl30 = new LabelControl();
            gcConsignment_TransportCharges_methodOfPayment = new GridCombo();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            btZavrit = new SimpleButton();
            btUlozit = new SimpleButton();
            btKontrola = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teGuarantee_otherGuaranteeReference.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGuarantee_guaranteeType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcPersonPresentingTheGoods).BeginInit();
            gcPersonPresentingTheGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bePersonPresentingTheGoods_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative).BeginInit();
            gcRepresentative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)beRepresentative_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative_status.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_number.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative_address_country.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_street.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_postCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_city.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcDeclarant).BeginInit();
            gcDeclarant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)beDeclarant_name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_number.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcDeclarant_address_country.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_street.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_postCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_city.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfPresentation).BeginInit();
            gcCustomsOfficeOfPresentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfPresentation_referenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcPresentationNotificationOperation).BeginInit();
            gcPresentationNotificationOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dePresentationNotificationOperation_presentationDateAndTime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dePresentationNotificationOperation_presentationDateAndTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Poznamka.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beMetadata_IdSubjektu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Nazev.Properties).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcConsignmentItem).BeginInit();
            pcConsignmentItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teTransportDocument_referenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocument_type.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelConsignment_locationOfGoods_address).BeginInit();
            panelConsignment_locationOfGoods_address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_address_city.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_address_country.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_address_postCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_address_streetAndNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beConsignment_locationOfGoods_economicOperator_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beConsignment_locationOfGoods_authorisationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_additionalIdentifier.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_qualifierOfIdentification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_typeOfLocation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl8).BeginInit();
            groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teItemWarehouse_type.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teItemWarehouse_identifier.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).BeginInit();
            groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)beItemCarrier_identificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridConsignment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvConsignmentItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_TransportCharges_methodOfPayment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(1278, 606);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage3 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(groupControl3);
            xtraTabPage1.Controls.Add(gcPersonPresentingTheGoods);
            xtraTabPage1.Controls.Add(gcRepresentative);
            xtraTabPage1.Controls.Add(gcDeclarant);
            xtraTabPage1.Controls.Add(gcCustomsOfficeOfPresentation);
            xtraTabPage1.Controls.Add(gcPresentationNotificationOperation);
            xtraTabPage1.Controls.Add(labelControl99);
            xtraTabPage1.Controls.Add(teMetadata_Poznamka);
            xtraTabPage1.Controls.Add(beMetadata_IdSubjektu);
            xtraTabPage1.Controls.Add(lblIdSubjektu);
            xtraTabPage1.Controls.Add(teMetadata_Nazev);
            xtraTabPage1.Controls.Add(lblNazev);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(1276, 581);
            xtraTabPage1.Text = "Dovoz PN";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(ucGuaranteeReference);
            groupControl3.Controls.Add(teGuarantee_otherGuaranteeReference);
            groupControl3.Controls.Add(labelControl4);
            groupControl3.Controls.Add(labelControl5);
            groupControl3.Controls.Add(gcGuarantee_guaranteeType);
            groupControl3.Location = new Point(808, 115);
            groupControl3.Margin = new Padding(2);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new Size(375, 331);
            groupControl3.TabIndex = 8;
            groupControl3.Text = "JISTOTA";
            // 
            // ucGuaranteeReference
            // 
            ucGuaranteeReference.Ciselniky = null;
            ucGuaranteeReference.guaranteeReference = null;
            ucGuaranteeReference.Location = new Point(0, 82);
            ucGuaranteeReference.Name = "ucGuaranteeReference";
            ucGuaranteeReference.Size = new Size(375, 240);
            ucGuaranteeReference.TabIndex = 2;
            // 
            // teGuarantee_otherGuaranteeReference
            // 
            teGuarantee_otherGuaranteeReference.EditValue = "";
            teGuarantee_otherGuaranteeReference.Location = new Point(107, 55);
            teGuarantee_otherGuaranteeReference.Name = "teGuarantee_otherGuaranteeReference";
            teGuarantee_otherGuaranteeReference.Properties.MaxLength = 100;
            teGuarantee_otherGuaranteeReference.Properties.Tag = "Metadata_Nazev";
            teGuarantee_otherGuaranteeReference.Size = new Size(225, 20);
            teGuarantee_otherGuaranteeReference.TabIndex = 1;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(4, 58);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(87, 13);
            labelControl4.TabIndex = 226;
            labelControl4.Text = "Značka jiné jistoty";
            // 
            // labelControl5
            // 
            labelControl5.ImeMode = ImeMode.Disable;
            labelControl5.Location = new Point(4, 32);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(56, 13);
            labelControl5.TabIndex = 225;
            labelControl5.Text = "Druh jistoty";
            // 
            // gcGuarantee_guaranteeType
            // 
            gcGuarantee_guaranteeType.DataSource = null;
            gcGuarantee_guaranteeType.DisplayMember = "";
            gcGuarantee_guaranteeType.DropDownWidth = 0;
            gcGuarantee_guaranteeType.Location = new Point(107, 29);
            gcGuarantee_guaranteeType.Name = "gcGuarantee_guaranteeType";
            gcGuarantee_guaranteeType.Properties.AllowMouseWheel = false;
            gcGuarantee_guaranteeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGuarantee_guaranteeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGuarantee_guaranteeType.Properties.NullText = "";
            gcGuarantee_guaranteeType.Properties.PopupView = gridView2;
            gcGuarantee_guaranteeType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcGuarantee_guaranteeType.SelectedValue = null;
            gcGuarantee_guaranteeType.Size = new Size(47, 20);
            gcGuarantee_guaranteeType.TabIndex = 0;
            gcGuarantee_guaranteeType.ValueMember = "";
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
            // gcPersonPresentingTheGoods
            // 
            gcPersonPresentingTheGoods.Controls.Add(labelControl12);
            gcPersonPresentingTheGoods.Controls.Add(bePersonPresentingTheGoods_identificationNumber);
            gcPersonPresentingTheGoods.Location = new Point(808, 44);
            gcPersonPresentingTheGoods.Margin = new Padding(2);
            gcPersonPresentingTheGoods.Name = "gcPersonPresentingTheGoods";
            gcPersonPresentingTheGoods.Size = new Size(375, 55);
            gcPersonPresentingTheGoods.TabIndex = 5;
            gcPersonPresentingTheGoods.Text = "OSOBA PŘEDKLÁDAJÍCÍ ZBOŽÍ";
            // 
            // labelControl12
            // 
            labelControl12.Location = new Point(7, 31);
            labelControl12.Margin = new Padding(2);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(81, 13);
            labelControl12.TabIndex = 50;
            labelControl12.Text = "Identifikační číslo";
            // 
            // bePersonPresentingTheGoods_identificationNumber
            // 
            bePersonPresentingTheGoods_identificationNumber.EditValue = "";
            bePersonPresentingTheGoods_identificationNumber.Location = new Point(107, 28);
            bePersonPresentingTheGoods_identificationNumber.Margin = new Padding(2);
            bePersonPresentingTheGoods_identificationNumber.Name = "bePersonPresentingTheGoods_identificationNumber";
            bePersonPresentingTheGoods_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            bePersonPresentingTheGoods_identificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            bePersonPresentingTheGoods_identificationNumber.Properties.MaxLength = 17;
            bePersonPresentingTheGoods_identificationNumber.Size = new Size(154, 20);
            bePersonPresentingTheGoods_identificationNumber.TabIndex = 0;
            // 
            // gcRepresentative
            // 
            gcRepresentative.Controls.Add(btRepresentative_fill);
            gcRepresentative.Controls.Add(beRepresentative_name);
            gcRepresentative.Controls.Add(labelControl2);
            gcRepresentative.Controls.Add(gcRepresentative_status);
            gcRepresentative.Controls.Add(labelControl53);
            gcRepresentative.Controls.Add(ucRepresentative_communication);
            gcRepresentative.Controls.Add(labelControl45);
            gcRepresentative.Controls.Add(teRepresentative_address_number);
            gcRepresentative.Controls.Add(gcRepresentative_address_country);
            gcRepresentative.Controls.Add(labelControl46);
            gcRepresentative.Controls.Add(labelControl49);
            gcRepresentative.Controls.Add(labelControl50);
            gcRepresentative.Controls.Add(labelControl51);
            gcRepresentative.Controls.Add(labelControl52);
            gcRepresentative.Controls.Add(teRepresentative_address_street);
            gcRepresentative.Controls.Add(teRepresentative_address_postCode);
            gcRepresentative.Controls.Add(teRepresentative_address_city);
            gcRepresentative.Controls.Add(teRepresentative_identificationNumber);
            gcRepresentative.Location = new Point(408, 115);
            gcRepresentative.Margin = new Padding(2);
            gcRepresentative.Name = "gcRepresentative";
            gcRepresentative.Size = new Size(375, 331);
            gcRepresentative.TabIndex = 7;
            gcRepresentative.Text = "ZÁSTUPCE";
            // 
            // btRepresentative_fill
            // 
            btRepresentative_fill.Location = new Point(274, 26);
            btRepresentative_fill.Name = "btRepresentative_fill";
            btRepresentative_fill.Size = new Size(29, 20);
            btRepresentative_fill.TabIndex = 0;
            btRepresentative_fill.Text = "<-";
            // 
            // beRepresentative_name
            // 
            beRepresentative_name.Location = new Point(100, 26);
            beRepresentative_name.Name = "beRepresentative_name";
            beRepresentative_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beRepresentative_name.Properties.Tag = "Metadata_IdSubjektu";
            beRepresentative_name.Size = new Size(168, 20);
            beRepresentative_name.TabIndex = 1;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(8, 29);
            labelControl2.Margin = new Padding(2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(31, 13);
            labelControl2.TabIndex = 57;
            labelControl2.Text = "Jméno";
            // 
            // gcRepresentative_status
            // 
            gcRepresentative_status.DataSource = null;
            gcRepresentative_status.DisplayMember = "";
            gcRepresentative_status.DropDownWidth = 0;
            gcRepresentative_status.Location = new Point(100, 76);
            gcRepresentative_status.Name = "gcRepresentative_status";
            gcRepresentative_status.Properties.AllowMouseWheel = false;
            gcRepresentative_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcRepresentative_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcRepresentative_status.Properties.NullText = "";
            gcRepresentative_status.Properties.PopupView = gridView12;
            gcRepresentative_status.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcRepresentative_status.SelectedValue = null;
            gcRepresentative_status.Size = new Size(47, 20);
            gcRepresentative_status.TabIndex = 3;
            gcRepresentative_status.ValueMember = "";
            // 
            // gridView12
            // 
            gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView12.Name = "gridView12";
            gridView12.OptionsBehavior.AutoPopulateColumns = false;
            gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView12.OptionsView.ShowAutoFilterRow = true;
            gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl53
            // 
            labelControl53.Location = new Point(8, 77);
            labelControl53.Margin = new Padding(2);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new Size(31, 13);
            labelControl53.TabIndex = 55;
            labelControl53.Text = "Status";
            // 
            // ucRepresentative_communication
            // 
            ucRepresentative_communication.Ciselniky = null;
            ucRepresentative_communication.communication = null;
            ucRepresentative_communication.Location = new Point(0, 202);
            ucRepresentative_communication.Margin = new Padding(4);
            ucRepresentative_communication.Name = "ucRepresentative_communication";
            ucRepresentative_communication.Size = new Size(375, 122);
            ucRepresentative_communication.TabIndex = 8;
            // 
            // labelControl45
            // 
            labelControl45.Location = new Point(280, 103);
            labelControl45.Margin = new Padding(2);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new Size(22, 13);
            labelControl45.TabIndex = 52;
            labelControl45.Text = "Číslo";
            // 
            // teRepresentative_address_number
            // 
            teRepresentative_address_number.EditValue = "";
            teRepresentative_address_number.Location = new Point(308, 100);
            teRepresentative_address_number.Margin = new Padding(2);
            teRepresentative_address_number.Name = "teRepresentative_address_number";
            teRepresentative_address_number.Properties.MaxLength = 100;
            teRepresentative_address_number.Size = new Size(55, 20);
            teRepresentative_address_number.TabIndex = 5;
            // 
            // gcRepresentative_address_country
            // 
            gcRepresentative_address_country.DataSource = null;
            gcRepresentative_address_country.DisplayMember = "";
            gcRepresentative_address_country.DropDownWidth = 0;
            gcRepresentative_address_country.Location = new Point(58, 175);
            gcRepresentative_address_country.Name = "gcRepresentative_address_country";
            gcRepresentative_address_country.Properties.AllowMouseWheel = false;
            gcRepresentative_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcRepresentative_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcRepresentative_address_country.Properties.NullText = "";
            gcRepresentative_address_country.Properties.PopupView = gridView1;
            gcRepresentative_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcRepresentative_address_country.SelectedValue = null;
            gcRepresentative_address_country.Size = new Size(47, 20);
            gcRepresentative_address_country.TabIndex = 8;
            gcRepresentative_address_country.ValueMember = "";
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
            // labelControl46
            // 
            labelControl46.Location = new Point(9, 127);
            labelControl46.Margin = new Padding(2);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new Size(29, 13);
            labelControl46.TabIndex = 50;
            labelControl46.Text = "Město";
            // 
            // labelControl49
            // 
            labelControl49.Location = new Point(9, 154);
            labelControl49.Margin = new Padding(2);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new Size(19, 13);
            labelControl49.TabIndex = 50;
            labelControl49.Text = "PSČ";
            // 
            // labelControl50
            // 
            labelControl50.Location = new Point(8, 176);
            labelControl50.Margin = new Padding(2);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new Size(26, 13);
            labelControl50.TabIndex = 50;
            labelControl50.Text = "Země";
            // 
            // labelControl51
            // 
            labelControl51.Location = new Point(9, 54);
            labelControl51.Margin = new Padding(2);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new Size(81, 13);
            labelControl51.TabIndex = 50;
            labelControl51.Text = "Identifikační číslo";
            // 
            // labelControl52
            // 
            labelControl52.Location = new Point(9, 103);
            labelControl52.Margin = new Padding(2);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new Size(22, 13);
            labelControl52.TabIndex = 50;
            labelControl52.Text = "Ulice";
            // 
            // teRepresentative_address_street
            // 
            teRepresentative_address_street.EditValue = "";
            teRepresentative_address_street.Location = new Point(58, 100);
            teRepresentative_address_street.Margin = new Padding(2);
            teRepresentative_address_street.Name = "teRepresentative_address_street";
            teRepresentative_address_street.Properties.MaxLength = 100;
            teRepresentative_address_street.Size = new Size(210, 20);
            teRepresentative_address_street.TabIndex = 4;
            // 
            // teRepresentative_address_postCode
            // 
            teRepresentative_address_postCode.EditValue = "";
            teRepresentative_address_postCode.Location = new Point(58, 150);
            teRepresentative_address_postCode.Margin = new Padding(2);
            teRepresentative_address_postCode.Name = "teRepresentative_address_postCode";
            teRepresentative_address_postCode.Properties.MaxLength = 9;
            teRepresentative_address_postCode.Size = new Size(85, 20);
            teRepresentative_address_postCode.TabIndex = 7;
            // 
            // teRepresentative_address_city
            // 
            teRepresentative_address_city.EditValue = "";
            teRepresentative_address_city.Location = new Point(58, 125);
            teRepresentative_address_city.Margin = new Padding(2);
            teRepresentative_address_city.Name = "teRepresentative_address_city";
            teRepresentative_address_city.Properties.MaxLength = 35;
            teRepresentative_address_city.Size = new Size(210, 20);
            teRepresentative_address_city.TabIndex = 6;
            // 
            // teRepresentative_identificationNumber
            // 
            teRepresentative_identificationNumber.Location = new Point(100, 51);
            teRepresentative_identificationNumber.Name = "teRepresentative_identificationNumber";
            teRepresentative_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            teRepresentative_identificationNumber.Size = new Size(168, 20);
            teRepresentative_identificationNumber.TabIndex = 2;
            // 
            // gcDeclarant
            // 
            gcDeclarant.Controls.Add(beDeclarant_name);
            gcDeclarant.Controls.Add(labelControl75);
            gcDeclarant.Controls.Add(ucDeclarant_communication);
            gcDeclarant.Controls.Add(labelControl43);
            gcDeclarant.Controls.Add(teDeclarant_address_number);
            gcDeclarant.Controls.Add(gcDeclarant_address_country);
            gcDeclarant.Controls.Add(labelControl68);
            gcDeclarant.Controls.Add(labelControl70);
            gcDeclarant.Controls.Add(labelControl71);
            gcDeclarant.Controls.Add(labelControl48);
            gcDeclarant.Controls.Add(labelControl73);
            gcDeclarant.Controls.Add(teDeclarant_address_street);
            gcDeclarant.Controls.Add(teDeclarant_address_postCode);
            gcDeclarant.Controls.Add(teDeclarant_address_city);
            gcDeclarant.Controls.Add(teDeclarant_identificationNumber);
            gcDeclarant.Location = new Point(10, 115);
            gcDeclarant.Margin = new Padding(2);
            gcDeclarant.Name = "gcDeclarant";
            gcDeclarant.Size = new Size(375, 331);
            gcDeclarant.TabIndex = 6;
            gcDeclarant.Text = "DEKLARANT";
            // 
            // beDeclarant_name
            // 
            beDeclarant_name.Location = new Point(115, 27);
            beDeclarant_name.Name = "beDeclarant_name";
            beDeclarant_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beDeclarant_name.Properties.Tag = "Metadata_IdSubjektu";
            beDeclarant_name.Size = new Size(154, 20);
            beDeclarant_name.TabIndex = 0;
            // 
            // labelControl75
            // 
            labelControl75.Location = new Point(8, 30);
            labelControl75.Margin = new Padding(2);
            labelControl75.Name = "labelControl75";
            labelControl75.Size = new Size(31, 13);
            labelControl75.TabIndex = 54;
            labelControl75.Text = "Jméno";
            // 
            // ucDeclarant_communication
            // 
            ucDeclarant_communication.Ciselniky = null;
            ucDeclarant_communication.communication = null;
            ucDeclarant_communication.Location = new Point(0, 200);
            ucDeclarant_communication.Margin = new Padding(4);
            ucDeclarant_communication.Name = "ucDeclarant_communication";
            ucDeclarant_communication.Size = new Size(375, 122);
            ucDeclarant_communication.TabIndex = 7;
            // 
            // labelControl43
            // 
            labelControl43.Location = new Point(280, 103);
            labelControl43.Margin = new Padding(2);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new Size(22, 13);
            labelControl43.TabIndex = 52;
            labelControl43.Text = "Číslo";
            // 
            // teDeclarant_address_number
            // 
            teDeclarant_address_number.EditValue = "";
            teDeclarant_address_number.Location = new Point(308, 100);
            teDeclarant_address_number.Margin = new Padding(2);
            teDeclarant_address_number.Name = "teDeclarant_address_number";
            teDeclarant_address_number.Properties.MaxLength = 100;
            teDeclarant_address_number.Size = new Size(55, 20);
            teDeclarant_address_number.TabIndex = 3;
            // 
            // gcDeclarant_address_country
            // 
            gcDeclarant_address_country.DataSource = null;
            gcDeclarant_address_country.DisplayMember = "";
            gcDeclarant_address_country.DropDownWidth = 0;
            gcDeclarant_address_country.Location = new Point(65, 173);
            gcDeclarant_address_country.Name = "gcDeclarant_address_country";
            gcDeclarant_address_country.Properties.AllowMouseWheel = false;
            gcDeclarant_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcDeclarant_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcDeclarant_address_country.Properties.NullText = "";
            gcDeclarant_address_country.Properties.PopupView = gridView42;
            gcDeclarant_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcDeclarant_address_country.SelectedValue = null;
            gcDeclarant_address_country.Size = new Size(47, 20);
            gcDeclarant_address_country.TabIndex = 6;
            gcDeclarant_address_country.ValueMember = "";
            // 
            // gridView42
            // 
            gridView42.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView42.Name = "gridView42";
            gridView42.OptionsBehavior.AutoPopulateColumns = false;
            gridView42.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView42.OptionsView.ShowAutoFilterRow = true;
            gridView42.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl68
            // 
            labelControl68.Location = new Point(9, 127);
            labelControl68.Margin = new Padding(2);
            labelControl68.Name = "labelControl68";
            labelControl68.Size = new Size(29, 13);
            labelControl68.TabIndex = 50;
            labelControl68.Text = "Město";
            // 
            // labelControl70
            // 
            labelControl70.Location = new Point(9, 153);
            labelControl70.Margin = new Padding(2);
            labelControl70.Name = "labelControl70";
            labelControl70.Size = new Size(19, 13);
            labelControl70.TabIndex = 50;
            labelControl70.Text = "PSČ";
            // 
            // labelControl71
            // 
            labelControl71.Location = new Point(8, 176);
            labelControl71.Margin = new Padding(2);
            labelControl71.Name = "labelControl71";
            labelControl71.Size = new Size(26, 13);
            labelControl71.TabIndex = 50;
            labelControl71.Text = "Země";
            // 
            // labelControl48
            // 
            labelControl48.Location = new Point(9, 56);
            labelControl48.Margin = new Padding(2);
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new Size(81, 13);
            labelControl48.TabIndex = 50;
            labelControl48.Text = "Identifikační číslo";
            // 
            // labelControl73
            // 
            labelControl73.Location = new Point(9, 103);
            labelControl73.Margin = new Padding(2);
            labelControl73.Name = "labelControl73";
            labelControl73.Size = new Size(22, 13);
            labelControl73.TabIndex = 50;
            labelControl73.Text = "Ulice";
            // 
            // teDeclarant_address_street
            // 
            teDeclarant_address_street.EditValue = "";
            teDeclarant_address_street.Location = new Point(65, 100);
            teDeclarant_address_street.Margin = new Padding(2);
            teDeclarant_address_street.Name = "teDeclarant_address_street";
            teDeclarant_address_street.Properties.MaxLength = 100;
            teDeclarant_address_street.Size = new Size(204, 20);
            teDeclarant_address_street.TabIndex = 2;
            // 
            // teDeclarant_address_postCode
            // 
            teDeclarant_address_postCode.EditValue = "";
            teDeclarant_address_postCode.Location = new Point(65, 150);
            teDeclarant_address_postCode.Margin = new Padding(2);
            teDeclarant_address_postCode.Name = "teDeclarant_address_postCode";
            teDeclarant_address_postCode.Properties.MaxLength = 9;
            teDeclarant_address_postCode.Size = new Size(85, 20);
            teDeclarant_address_postCode.TabIndex = 5;
            // 
            // teDeclarant_address_city
            // 
            teDeclarant_address_city.EditValue = "";
            teDeclarant_address_city.Location = new Point(65, 124);
            teDeclarant_address_city.Margin = new Padding(2);
            teDeclarant_address_city.Name = "teDeclarant_address_city";
            teDeclarant_address_city.Properties.MaxLength = 35;
            teDeclarant_address_city.Size = new Size(204, 20);
            teDeclarant_address_city.TabIndex = 4;
            // 
            // teDeclarant_identificationNumber
            // 
            teDeclarant_identificationNumber.Location = new Point(115, 53);
            teDeclarant_identificationNumber.Name = "teDeclarant_identificationNumber";
            teDeclarant_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            teDeclarant_identificationNumber.Size = new Size(154, 20);
            teDeclarant_identificationNumber.TabIndex = 1;
            // 
            // gcCustomsOfficeOfPresentation
            // 
            gcCustomsOfficeOfPresentation.Controls.Add(labelControl7);
            gcCustomsOfficeOfPresentation.Controls.Add(gcCustomsOfficeOfPresentation_referenceNumber);
            gcCustomsOfficeOfPresentation.Location = new Point(408, 44);
            gcCustomsOfficeOfPresentation.Margin = new Padding(2);
            gcCustomsOfficeOfPresentation.Name = "gcCustomsOfficeOfPresentation";
            gcCustomsOfficeOfPresentation.Size = new Size(375, 55);
            gcCustomsOfficeOfPresentation.TabIndex = 4;
            gcCustomsOfficeOfPresentation.Text = "CELNÍ ÚŘAD PŘEDLOŽENÍ ZBOŽÍ";
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(7, 31);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(81, 13);
            labelControl7.TabIndex = 224;
            labelControl7.Text = "Identifikační číslo";
            // 
            // gcCustomsOfficeOfPresentation_referenceNumber
            // 
            gcCustomsOfficeOfPresentation_referenceNumber.DataSource = null;
            gcCustomsOfficeOfPresentation_referenceNumber.DisplayMember = "";
            gcCustomsOfficeOfPresentation_referenceNumber.DropDownWidth = 0;
            gcCustomsOfficeOfPresentation_referenceNumber.Location = new Point(100, 28);
            gcCustomsOfficeOfPresentation_referenceNumber.Name = "gcCustomsOfficeOfPresentation_referenceNumber";
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.AllowMouseWheel = false;
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.NullText = "";
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.PopupView = gridView4;
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcCustomsOfficeOfPresentation_referenceNumber.SelectedValue = null;
            gcCustomsOfficeOfPresentation_referenceNumber.Size = new Size(154, 20);
            gcCustomsOfficeOfPresentation_referenceNumber.TabIndex = 0;
            gcCustomsOfficeOfPresentation_referenceNumber.ValueMember = "";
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
            // gcPresentationNotificationOperation
            // 
            gcPresentationNotificationOperation.Controls.Add(labelControl1);
            gcPresentationNotificationOperation.Controls.Add(dePresentationNotificationOperation_presentationDateAndTime);
            gcPresentationNotificationOperation.Location = new Point(10, 44);
            gcPresentationNotificationOperation.Name = "gcPresentationNotificationOperation";
            gcPresentationNotificationOperation.Size = new Size(375, 55);
            gcPresentationNotificationOperation.TabIndex = 3;
            gcPresentationNotificationOperation.Text = "OZNÁMENÍ O PŘEDLOŽENÍ ZBOŽÍ";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(7, 31);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(139, 13);
            labelControl1.TabIndex = 232;
            labelControl1.Text = "Datum a čas předložení zboží";
            // 
            // dePresentationNotificationOperation_presentationDateAndTime
            // 
            dePresentationNotificationOperation_presentationDateAndTime.EditValue = null;
            dePresentationNotificationOperation_presentationDateAndTime.Location = new Point(156, 28);
            dePresentationNotificationOperation_presentationDateAndTime.Name = "dePresentationNotificationOperation_presentationDateAndTime";
            dePresentationNotificationOperation_presentationDateAndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dePresentationNotificationOperation_presentationDateAndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dePresentationNotificationOperation_presentationDateAndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dePresentationNotificationOperation_presentationDateAndTime.Properties.DisplayFormat.FormatString = "G";
            dePresentationNotificationOperation_presentationDateAndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dePresentationNotificationOperation_presentationDateAndTime.Properties.Mask.EditMask = "G";
            dePresentationNotificationOperation_presentationDateAndTime.Size = new Size(154, 20);
            dePresentationNotificationOperation_presentationDateAndTime.TabIndex = 0;
            // 
            // labelControl99
            // 
            labelControl99.Location = new Point(644, 14);
            labelControl99.Name = "labelControl99";
            labelControl99.Size = new Size(48, 13);
            labelControl99.TabIndex = 344;
            labelControl99.Text = "Poznámka";
            // 
            // teMetadata_Poznamka
            // 
            teMetadata_Poznamka.EditValue = "";
            teMetadata_Poznamka.Location = new Point(698, 11);
            teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            teMetadata_Poznamka.Properties.MaxLength = 100;
            teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            teMetadata_Poznamka.Size = new Size(552, 20);
            teMetadata_Poznamka.TabIndex = 2;
            // 
            // beMetadata_IdSubjektu
            // 
            beMetadata_IdSubjektu.Location = new Point(466, 11);
            beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            beMetadata_IdSubjektu.Size = new Size(151, 20);
            beMetadata_IdSubjektu.TabIndex = 1;
            // 
            // lblIdSubjektu
            // 
            lblIdSubjektu.Location = new Point(408, 14);
            lblIdSubjektu.Name = "lblIdSubjektu";
            lblIdSubjektu.Size = new Size(52, 13);
            lblIdSubjektu.TabIndex = 343;
            lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            teMetadata_Nazev.EditValue = "";
            teMetadata_Nazev.Location = new Point(53, 11);
            teMetadata_Nazev.Name = "teMetadata_Nazev";
            teMetadata_Nazev.Properties.MaxLength = 100;
            teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            teMetadata_Nazev.Size = new Size(332, 20);
            teMetadata_Nazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            lblNazev.Location = new Point(12, 14);
            lblNazev.Name = "lblNazev";
            lblNazev.Size = new Size(30, 13);
            lblNazev.TabIndex = 342;
            lblNazev.Text = "Název";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(pcConsignmentItem);
            xtraTabPage3.Controls.Add(btConsignmentItemDown);
            xtraTabPage3.Controls.Add(btConsignmentItemUp);
            xtraTabPage3.Controls.Add(btConsignmentItemDel);
            xtraTabPage3.Controls.Add(btConsignmentItemAdd);
            xtraTabPage3.Controls.Add(gridConsignment);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new Size(1276, 581);
            xtraTabPage3.Text = "ZBOŽÍ";
            // 
            // pcConsignmentItem
            // 
            pcConsignmentItem.Controls.Add(ucItemHouseConsignment);
            pcConsignmentItem.Controls.Add(groupControl2);
            pcConsignmentItem.Controls.Add(ucItemPreviousDocument);
            pcConsignmentItem.Controls.Add(groupControl1);
            pcConsignmentItem.Controls.Add(ucItemTransportEquipment);
            pcConsignmentItem.Controls.Add(ucItemReceptacle);
            pcConsignmentItem.Controls.Add(groupControl8);
            pcConsignmentItem.Controls.Add(groupControl9);
            pcConsignmentItem.Dock = DockStyle.Fill;
            pcConsignmentItem.Location = new Point(0, 159);
            pcConsignmentItem.Name = "pcConsignmentItem";
            pcConsignmentItem.Size = new Size(1276, 422);
            pcConsignmentItem.TabIndex = 1;
            // 
            // ucItemHouseConsignment
            // 
            ucItemHouseConsignment.Ciselniky = null;
            ucItemHouseConsignment.houseConsignment = null;
            ucItemHouseConsignment.Location = new Point(404, 219);
            ucItemHouseConsignment.Name = "ucItemHouseConsignment";
            ucItemHouseConsignment.Size = new Size(375, 198);
            ucItemHouseConsignment.TabIndex = 10;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(labelControl8);
            groupControl2.Controls.Add(teTransportDocument_referenceNumber);
            groupControl2.Controls.Add(labelControl15);
            groupControl2.Controls.Add(gcTransportDocument_type);
            groupControl2.Location = new Point(404, 131);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(375, 82);
            groupControl2.TabIndex = 9;
            groupControl2.Text = "PŘEPRAVNÍ DOKLAD";
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(10, 54);
            labelControl8.Margin = new Padding(2);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(75, 13);
            labelControl8.TabIndex = 321;
            labelControl8.Text = "Referenční číslo";
            // 
            // teTransportDocument_referenceNumber
            // 
            teTransportDocument_referenceNumber.EditValue = "";
            teTransportDocument_referenceNumber.Location = new Point(110, 51);
            teTransportDocument_referenceNumber.Margin = new Padding(2);
            teTransportDocument_referenceNumber.Name = "teTransportDocument_referenceNumber";
            teTransportDocument_referenceNumber.Properties.MaxLength = 100;
            teTransportDocument_referenceNumber.Size = new Size(160, 20);
            teTransportDocument_referenceNumber.TabIndex = 2;
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(10, 29);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(23, 13);
            labelControl15.TabIndex = 312;
            labelControl15.Text = "Druh";
            // 
            // gcTransportDocument_type
            // 
            gcTransportDocument_type.DataSource = null;
            gcTransportDocument_type.DisplayMember = "";
            gcTransportDocument_type.DropDownWidth = 0;
            gcTransportDocument_type.Location = new Point(110, 26);
            gcTransportDocument_type.Name = "gcTransportDocument_type";
            gcTransportDocument_type.Properties.AllowMouseWheel = false;
            gcTransportDocument_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcTransportDocument_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcTransportDocument_type.Properties.NullText = "";
            gcTransportDocument_type.Properties.PopupView = gridView7;
            gcTransportDocument_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcTransportDocument_type.SelectedValue = null;
            gcTransportDocument_type.Size = new Size(76, 20);
            gcTransportDocument_type.TabIndex = 1;
            gcTransportDocument_type.ValueMember = "";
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
            // ucItemPreviousDocument
            // 
            ucItemPreviousDocument.Ciselniky = null;
            ucItemPreviousDocument.Location = new Point(11, 132);
            ucItemPreviousDocument.Margin = new Padding(4);
            ucItemPreviousDocument.Name = "ucItemPreviousDocument";
            ucItemPreviousDocument.previousDocument = null;
            ucItemPreviousDocument.Size = new Size(375, 165);
            ucItemPreviousDocument.TabIndex = 8;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(panelConsignment_locationOfGoods_address);
            groupControl1.Controls.Add(beConsignment_locationOfGoods_economicOperator_identificationNumber);
            groupControl1.Controls.Add(labelControl13);
            groupControl1.Controls.Add(beConsignment_locationOfGoods_authorisationNumber);
            groupControl1.Controls.Add(labelControl17);
            groupControl1.Controls.Add(gcConsignment_locationOfGoods_customsOffice_referenceNumber);
            groupControl1.Controls.Add(teConsignment_locationOfGoods_additionalIdentifier);
            groupControl1.Controls.Add(labelControl19);
            groupControl1.Controls.Add(labelControl20);
            groupControl1.Controls.Add(labelControl21);
            groupControl1.Controls.Add(gcConsignment_locationOfGoods_qualifierOfIdentification);
            groupControl1.Controls.Add(labelControl22);
            groupControl1.Controls.Add(gcConsignment_locationOfGoods_typeOfLocation);
            groupControl1.Location = new Point(798, 5);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(375, 254);
            groupControl1.TabIndex = 7;
            groupControl1.Text = "UMÍSTĚNÍ ZBOŽÍ";
            // 
            // panelConsignment_locationOfGoods_address
            // 
            panelConsignment_locationOfGoods_address.Controls.Add(teConsignment_locationOfGoods_address_city);
            panelConsignment_locationOfGoods_address.Controls.Add(gcConsignment_locationOfGoods_address_country);
            panelConsignment_locationOfGoods_address.Controls.Add(teConsignment_locationOfGoods_address_postCode);
            panelConsignment_locationOfGoods_address.Controls.Add(labelControl9);
            panelConsignment_locationOfGoods_address.Controls.Add(teConsignment_locationOfGoods_address_streetAndNumber);
            panelConsignment_locationOfGoods_address.Controls.Add(labelControl10);
            panelConsignment_locationOfGoods_address.Controls.Add(labelControl14);
            panelConsignment_locationOfGoods_address.Controls.Add(labelControl11);
            panelConsignment_locationOfGoods_address.Location = new Point(5, 185);
            panelConsignment_locationOfGoods_address.Name = "panelConsignment_locationOfGoods_address";
            panelConsignment_locationOfGoods_address.Size = new Size(365, 61);
            panelConsignment_locationOfGoods_address.TabIndex = 8;
            // 
            // teConsignment_locationOfGoods_address_city
            // 
            teConsignment_locationOfGoods_address_city.EditValue = "";
            teConsignment_locationOfGoods_address_city.Location = new Point(69, 32);
            teConsignment_locationOfGoods_address_city.Margin = new Padding(2);
            teConsignment_locationOfGoods_address_city.Name = "teConsignment_locationOfGoods_address_city";
            teConsignment_locationOfGoods_address_city.Properties.MaxLength = 35;
            teConsignment_locationOfGoods_address_city.Size = new Size(197, 20);
            teConsignment_locationOfGoods_address_city.TabIndex = 10;
            // 
            // gcConsignment_locationOfGoods_address_country
            // 
            gcConsignment_locationOfGoods_address_country.DataSource = null;
            gcConsignment_locationOfGoods_address_country.DisplayMember = "";
            gcConsignment_locationOfGoods_address_country.DropDownWidth = 0;
            gcConsignment_locationOfGoods_address_country.Location = new Point(306, 32);
            gcConsignment_locationOfGoods_address_country.Name = "gcConsignment_locationOfGoods_address_country";
            gcConsignment_locationOfGoods_address_country.Properties.AllowMouseWheel = false;
            gcConsignment_locationOfGoods_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcConsignment_locationOfGoods_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_locationOfGoods_address_country.Properties.NullText = "";
            gcConsignment_locationOfGoods_address_country.Properties.PopupView = gridView3;
            gcConsignment_locationOfGoods_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcConsignment_locationOfGoods_address_country.SelectedValue = null;
            gcConsignment_locationOfGoods_address_country.Size = new Size(55, 20);
            gcConsignment_locationOfGoods_address_country.TabIndex = 11;
            gcConsignment_locationOfGoods_address_country.ValueMember = "";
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
            // teConsignment_locationOfGoods_address_postCode
            // 
            teConsignment_locationOfGoods_address_postCode.EditValue = "";
            teConsignment_locationOfGoods_address_postCode.Location = new Point(306, 7);
            teConsignment_locationOfGoods_address_postCode.Margin = new Padding(2);
            teConsignment_locationOfGoods_address_postCode.Name = "teConsignment_locationOfGoods_address_postCode";
            teConsignment_locationOfGoods_address_postCode.Properties.MaxLength = 9;
            teConsignment_locationOfGoods_address_postCode.Size = new Size(55, 20);
            teConsignment_locationOfGoods_address_postCode.TabIndex = 9;
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(7, 34);
            labelControl9.Margin = new Padding(2);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(29, 13);
            labelControl9.TabIndex = 325;
            labelControl9.Text = "Město";
            // 
            // teConsignment_locationOfGoods_address_streetAndNumber
            // 
            teConsignment_locationOfGoods_address_streetAndNumber.EditValue = "";
            teConsignment_locationOfGoods_address_streetAndNumber.Location = new Point(69, 7);
            teConsignment_locationOfGoods_address_streetAndNumber.Margin = new Padding(2);
            teConsignment_locationOfGoods_address_streetAndNumber.Name = "teConsignment_locationOfGoods_address_streetAndNumber";
            teConsignment_locationOfGoods_address_streetAndNumber.Properties.MaxLength = 100;
            teConsignment_locationOfGoods_address_streetAndNumber.Size = new Size(197, 20);
            teConsignment_locationOfGoods_address_streetAndNumber.TabIndex = 8;
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(280, 10);
            labelControl10.Margin = new Padding(2);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(19, 13);
            labelControl10.TabIndex = 324;
            labelControl10.Text = "PSČ";
            // 
            // labelControl14
            // 
            labelControl14.Location = new Point(7, 10);
            labelControl14.Margin = new Padding(2);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(54, 13);
            labelControl14.TabIndex = 321;
            labelControl14.Text = "Ulice a číslo";
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(275, 35);
            labelControl11.Margin = new Padding(2);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(26, 13);
            labelControl11.TabIndex = 323;
            labelControl11.Text = "Země";
            // 
            // beConsignment_locationOfGoods_economicOperator_identificationNumber
            // 
            beConsignment_locationOfGoods_economicOperator_identificationNumber.Location = new Point(162, 159);
            beConsignment_locationOfGoods_economicOperator_identificationNumber.Name = "beConsignment_locationOfGoods_economicOperator_identificationNumber";
            beConsignment_locationOfGoods_economicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beConsignment_locationOfGoods_economicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beConsignment_locationOfGoods_economicOperator_identificationNumber.Size = new Size(154, 20);
            beConsignment_locationOfGoods_economicOperator_identificationNumber.TabIndex = 7;
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(8, 162);
            labelControl13.Margin = new Padding(2);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(119, 13);
            labelControl13.TabIndex = 322;
            labelControl13.Text = "HOSPODÁŘSKÝ SUBJEKT";
            // 
            // beConsignment_locationOfGoods_authorisationNumber
            // 
            beConsignment_locationOfGoods_authorisationNumber.Location = new Point(110, 79);
            beConsignment_locationOfGoods_authorisationNumber.Name = "beConsignment_locationOfGoods_authorisationNumber";
            beConsignment_locationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beConsignment_locationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            beConsignment_locationOfGoods_authorisationNumber.Size = new Size(160, 20);
            beConsignment_locationOfGoods_authorisationNumber.TabIndex = 4;
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(10, 135);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(60, 13);
            labelControl17.TabIndex = 312;
            labelControl17.Text = "CELNÍ ÚŘAD";
            // 
            // gcConsignment_locationOfGoods_customsOffice_referenceNumber
            // 
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.DataSource = null;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.DisplayMember = "";
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.DropDownWidth = 0;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Location = new Point(110, 132);
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Name = "gcConsignment_locationOfGoods_customsOffice_referenceNumber";
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties.NullText = "";
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties.PopupView = gridView5;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.SelectedValue = null;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.Size = new Size(160, 20);
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.TabIndex = 6;
            gcConsignment_locationOfGoods_customsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsBehavior.AutoPopulateColumns = false;
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowAutoFilterRow = true;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // teConsignment_locationOfGoods_additionalIdentifier
            // 
            teConsignment_locationOfGoods_additionalIdentifier.EditValue = "";
            teConsignment_locationOfGoods_additionalIdentifier.Location = new Point(110, 105);
            teConsignment_locationOfGoods_additionalIdentifier.Name = "teConsignment_locationOfGoods_additionalIdentifier";
            teConsignment_locationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
            teConsignment_locationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
            teConsignment_locationOfGoods_additionalIdentifier.Size = new Size(160, 20);
            teConsignment_locationOfGoods_additionalIdentifier.TabIndex = 5;
            // 
            // labelControl19
            // 
            labelControl19.Location = new Point(10, 108);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(82, 13);
            labelControl19.TabIndex = 308;
            labelControl19.Text = "Další identifikátor";
            // 
            // labelControl20
            // 
            labelControl20.Location = new Point(10, 82);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(66, 13);
            labelControl20.TabIndex = 306;
            labelControl20.Text = "Číslo povolení";
            // 
            // labelControl21
            // 
            labelControl21.Location = new Point(10, 56);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(110, 13);
            labelControl21.TabIndex = 304;
            labelControl21.Text = "Kvalifikátor identifikace";
            // 
            // gcConsignment_locationOfGoods_qualifierOfIdentification
            // 
            gcConsignment_locationOfGoods_qualifierOfIdentification.DataSource = null;
            gcConsignment_locationOfGoods_qualifierOfIdentification.DisplayMember = "";
            gcConsignment_locationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            gcConsignment_locationOfGoods_qualifierOfIdentification.Enabled = false;
            gcConsignment_locationOfGoods_qualifierOfIdentification.Location = new Point(151, 53);
            gcConsignment_locationOfGoods_qualifierOfIdentification.Name = "gcConsignment_locationOfGoods_qualifierOfIdentification";
            gcConsignment_locationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            gcConsignment_locationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcConsignment_locationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_locationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            gcConsignment_locationOfGoods_qualifierOfIdentification.Properties.PopupView = gridView8;
            gcConsignment_locationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcConsignment_locationOfGoods_qualifierOfIdentification.SelectedValue = null;
            gcConsignment_locationOfGoods_qualifierOfIdentification.Size = new Size(47, 20);
            gcConsignment_locationOfGoods_qualifierOfIdentification.TabIndex = 3;
            gcConsignment_locationOfGoods_qualifierOfIdentification.ValueMember = "";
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
            // labelControl22
            // 
            labelControl22.Location = new Point(10, 32);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(61, 13);
            labelControl22.TabIndex = 302;
            labelControl22.Text = "Typ umístění";
            // 
            // gcConsignment_locationOfGoods_typeOfLocation
            // 
            gcConsignment_locationOfGoods_typeOfLocation.DataSource = null;
            gcConsignment_locationOfGoods_typeOfLocation.DisplayMember = "";
            gcConsignment_locationOfGoods_typeOfLocation.DropDownWidth = 0;
            gcConsignment_locationOfGoods_typeOfLocation.Location = new Point(151, 29);
            gcConsignment_locationOfGoods_typeOfLocation.Name = "gcConsignment_locationOfGoods_typeOfLocation";
            gcConsignment_locationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            gcConsignment_locationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcConsignment_locationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_locationOfGoods_typeOfLocation.Properties.NullText = "";
            gcConsignment_locationOfGoods_typeOfLocation.Properties.PopupView = gridView9;
            gcConsignment_locationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcConsignment_locationOfGoods_typeOfLocation.SelectedValue = null;
            gcConsignment_locationOfGoods_typeOfLocation.Size = new Size(47, 20);
            gcConsignment_locationOfGoods_typeOfLocation.TabIndex = 0;
            gcConsignment_locationOfGoods_typeOfLocation.ValueMember = "";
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
            // ucItemTransportEquipment
            // 
            ucItemTransportEquipment.Ciselniky = null;
            ucItemTransportEquipment.Location = new Point(404, 5);
            ucItemTransportEquipment.Margin = new Padding(4);
            ucItemTransportEquipment.Name = "ucItemTransportEquipment";
            ucItemTransportEquipment.Size = new Size(375, 120);
            ucItemTransportEquipment.TabIndex = 6;
            ucItemTransportEquipment.transportEquipment = null;
            // 
            // ucItemReceptacle
            // 
            ucItemReceptacle.Ciselniky = null;
            ucItemReceptacle.Location = new Point(11, 5);
            ucItemReceptacle.Margin = new Padding(4);
            ucItemReceptacle.Name = "ucItemReceptacle";
            ucItemReceptacle.receptacle = null;
            ucItemReceptacle.Size = new Size(375, 120);
            ucItemReceptacle.TabIndex = 5;
            // 
            // groupControl8
            // 
            groupControl8.Controls.Add(teItemWarehouse_type);
            groupControl8.Controls.Add(labelControl32);
            groupControl8.Controls.Add(labelControl35);
            groupControl8.Controls.Add(teItemWarehouse_identifier);
            groupControl8.Location = new Point(798, 341);
            groupControl8.Margin = new Padding(2);
            groupControl8.Name = "groupControl8";
            groupControl8.Size = new Size(375, 76);
            groupControl8.TabIndex = 12;
            groupControl8.Text = "DOČASNÝ SKLAD";
            // 
            // teItemWarehouse_type
            // 
            teItemWarehouse_type.EditValue = "";
            teItemWarehouse_type.Location = new Point(110, 26);
            teItemWarehouse_type.Margin = new Padding(2);
            teItemWarehouse_type.Name = "teItemWarehouse_type";
            teItemWarehouse_type.Properties.MaxLength = 17;
            teItemWarehouse_type.Size = new Size(24, 20);
            teItemWarehouse_type.TabIndex = 0;
            // 
            // labelControl32
            // 
            labelControl32.Location = new Point(7, 32);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new Size(23, 13);
            labelControl32.TabIndex = 228;
            labelControl32.Text = "Druh";
            // 
            // labelControl35
            // 
            labelControl35.Location = new Point(7, 54);
            labelControl35.Margin = new Padding(2);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new Size(45, 13);
            labelControl35.TabIndex = 52;
            labelControl35.Text = "Označení";
            // 
            // teItemWarehouse_identifier
            // 
            teItemWarehouse_identifier.EditValue = "";
            teItemWarehouse_identifier.Location = new Point(110, 51);
            teItemWarehouse_identifier.Margin = new Padding(2);
            teItemWarehouse_identifier.Name = "teItemWarehouse_identifier";
            teItemWarehouse_identifier.Properties.MaxLength = 17;
            teItemWarehouse_identifier.Size = new Size(217, 20);
            teItemWarehouse_identifier.TabIndex = 1;
            // 
            // groupControl9
            // 
            groupControl9.Controls.Add(labelControl42);
            groupControl9.Controls.Add(beItemCarrier_identificationNumber);
            groupControl9.Location = new Point(798, 264);
            groupControl9.Margin = new Padding(2);
            groupControl9.Name = "groupControl9";
            groupControl9.Size = new Size(375, 70);
            groupControl9.TabIndex = 11;
            groupControl9.Text = "PŘEPRAVCE";
            // 
            // labelControl42
            // 
            labelControl42.Location = new Point(7, 38);
            labelControl42.Margin = new Padding(2);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new Size(81, 13);
            labelControl42.TabIndex = 50;
            labelControl42.Text = "Identifikační číslo";
            // 
            // beItemCarrier_identificationNumber
            // 
            beItemCarrier_identificationNumber.EditValue = "";
            beItemCarrier_identificationNumber.Location = new Point(110, 35);
            beItemCarrier_identificationNumber.Margin = new Padding(2);
            beItemCarrier_identificationNumber.Name = "beItemCarrier_identificationNumber";
            beItemCarrier_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beItemCarrier_identificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            beItemCarrier_identificationNumber.Properties.MaxLength = 17;
            beItemCarrier_identificationNumber.Size = new Size(217, 20);
            beItemCarrier_identificationNumber.TabIndex = 0;
            // 
            // btConsignmentItemDown
            // 
            btConsignmentItemDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btConsignmentItemDown.Enabled = false;
            btConsignmentItemDown.Location = new Point(1242, 2);
            btConsignmentItemDown.Margin = new Padding(2);
            btConsignmentItemDown.Name = "btConsignmentItemDown";
            btConsignmentItemDown.Size = new Size(25, 17);
            btConsignmentItemDown.TabIndex = 4;
            btConsignmentItemDown.Text = "˅";
            // 
            // btConsignmentItemUp
            // 
            btConsignmentItemUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btConsignmentItemUp.Enabled = false;
            btConsignmentItemUp.Location = new Point(1217, 2);
            btConsignmentItemUp.Margin = new Padding(2);
            btConsignmentItemUp.Name = "btConsignmentItemUp";
            btConsignmentItemUp.Size = new Size(24, 17);
            btConsignmentItemUp.TabIndex = 3;
            btConsignmentItemUp.Text = "˄";
            // 
            // btConsignmentItemDel
            // 
            btConsignmentItemDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btConsignmentItemDel.Enabled = false;
            btConsignmentItemDel.Location = new Point(1128, 2);
            btConsignmentItemDel.Margin = new Padding(2);
            btConsignmentItemDel.Name = "btConsignmentItemDel";
            btConsignmentItemDel.Size = new Size(85, 17);
            btConsignmentItemDel.TabIndex = 2;
            btConsignmentItemDel.Text = "-";
            // 
            // btConsignmentItemAdd
            // 
            btConsignmentItemAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btConsignmentItemAdd.Location = new Point(1042, 2);
            btConsignmentItemAdd.Margin = new Padding(2);
            btConsignmentItemAdd.Name = "btConsignmentItemAdd";
            btConsignmentItemAdd.Size = new Size(85, 17);
            btConsignmentItemAdd.TabIndex = 1;
            btConsignmentItemAdd.Text = "+";
            // 
            // gridConsignment
            // 
            gridConsignment.Dock = DockStyle.Top;
            gridConsignment.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridConsignment.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridConsignment.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridConsignment.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridConsignment.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridConsignment.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridConsignment.EmbeddedNavigator.Margin = new Padding(2);
            gridConsignment.Location = new Point(0, 0);
            gridConsignment.MainView = gvConsignmentItem;
            gridConsignment.Margin = new Padding(2);
            gridConsignment.Name = "gridConsignment";
            gridConsignment.Size = new Size(1276, 159);
            gridConsignment.TabIndex = 0;
            gridConsignment.TabStop = false;
            gridConsignment.UseEmbeddedNavigator = true;
            gridConsignment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvConsignmentItem });
            // 
            // gvConsignmentItem
            // 
            gvConsignmentItem.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gvConsignmentItem.Appearance.HeaderPanel.Options.UseFont = true;
            gvConsignmentItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvConsignmentItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvConsignmentItem.Appearance.ViewCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gvConsignmentItem.Appearance.ViewCaption.Options.UseFont = true;
            gvConsignmentItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvConsignmentItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvConsignmentItem.Columns.AddRange(new GridColumn[] { colDeclarationGoodsItemNumber });
            gvConsignmentItem.DetailHeight = 239;
            gvConsignmentItem.FixedLineWidth = 1;
            gvConsignmentItem.GridControl = gridConsignment;
            gvConsignmentItem.Name = "gvConsignmentItem";
            gvConsignmentItem.OptionsBehavior.Editable = false;
            gvConsignmentItem.OptionsDetail.EnableMasterViewMode = false;
            gvConsignmentItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvConsignmentItem.OptionsView.ShowGroupPanel = false;
            gvConsignmentItem.OptionsView.ShowIndicator = false;
            gvConsignmentItem.OptionsView.ShowViewCaption = true;
            gvConsignmentItem.ViewCaption = "POLOŽKA ZBOŽÍ";
            // 
            // colDeclarationGoodsItemNumber
            // 
            colDeclarationGoodsItemNumber.Caption = "Pořadové číslo";
            colDeclarationGoodsItemNumber.FieldName = "sequenceNumber";
            colDeclarationGoodsItemNumber.Name = "colDeclarationGoodsItemNumber";
            colDeclarationGoodsItemNumber.Visible = true;
            colDeclarationGoodsItemNumber.VisibleIndex = 0;
            colDeclarationGoodsItemNumber.Width = 48;
            // 
            // groupControl7
            // 
            groupControl7.Controls.Add(labelControl30);
            groupControl7.Controls.Add(gcConsignment_TransportCharges_methodOfPayment);
            groupControl7.Location = new Point(10, 564);
            groupControl7.Margin = new Padding(2);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new Size(360, 59);
            groupControl7.TabIndex = 9;
            groupControl7.Text = "PŘEPRAVNÉ";
            // 
            // labelControl30
            // 
            labelControl30.Location = new Point(10, 34);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new Size(68, 13);
            labelControl30.TabIndex = 224;
            labelControl30.Text = "Způsob platby";
            // 
            // gcConsignment_TransportCharges_methodOfPayment
            // 
            gcConsignment_TransportCharges_methodOfPayment.DataSource = null;
            gcConsignment_TransportCharges_methodOfPayment.DisplayMember = "";
            gcConsignment_TransportCharges_methodOfPayment.DropDownWidth = 0;
            gcConsignment_TransportCharges_methodOfPayment.Location = new Point(212, 31);
            gcConsignment_TransportCharges_methodOfPayment.Name = "gcConsignment_TransportCharges_methodOfPayment";
            gcConsignment_TransportCharges_methodOfPayment.Properties.AllowMouseWheel = false;
            gcConsignment_TransportCharges_methodOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcConsignment_TransportCharges_methodOfPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcConsignment_TransportCharges_methodOfPayment.Properties.NullText = "";
            gcConsignment_TransportCharges_methodOfPayment.Properties.PopupView = gridView6;
            gcConsignment_TransportCharges_methodOfPayment.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            gcConsignment_TransportCharges_methodOfPayment.SelectedValue = null;
            gcConsignment_TransportCharges_methodOfPayment.Size = new Size(135, 20);
            gcConsignment_TransportCharges_methodOfPayment.TabIndex = 12;
            gcConsignment_TransportCharges_methodOfPayment.ValueMember = "";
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
            // btZavrit
            // 
            btZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btZavrit.DialogResult = DialogResult.Cancel;
            btZavrit.Location = new Point(1204, 612);
            btZavrit.Name = "btZavrit";
            btZavrit.Size = new Size(64, 24);
            btZavrit.TabIndex = 10;
            btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btUlozit.Location = new Point(1124, 612);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new Size(75, 24);
            btUlozit.TabIndex = 9;
            btUlozit.Text = "Uložit";
            // 
            // btKontrola
            // 
            btKontrola.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btKontrola.Location = new Point(1043, 611);
            btKontrola.Name = "btKontrola";
            btKontrola.Size = new Size(75, 24);
            btKontrola.TabIndex = 346;
            btKontrola.Text = "Kontrola";
            // 
            // FormDovozPN
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1278, 648);
            Controls.Add(btKontrola);
            Controls.Add(btZavrit);
            Controls.Add(btUlozit);
            Controls.Add(xtraTabControl1);
            Name = "FormDovozPN";
            Text = "Dovoz PN - Oznámení o předložení zboží";
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teGuarantee_otherGuaranteeReference.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGuarantee_guaranteeType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPersonPresentingTheGoods).EndInit();
            gcPersonPresentingTheGoods.ResumeLayout(false);
            gcPersonPresentingTheGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bePersonPresentingTheGoods_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative).EndInit();
            gcRepresentative.ResumeLayout(false);
            gcRepresentative.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)beRepresentative_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative_status.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView12).EndInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_number.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcRepresentative_address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_street.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_postCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teRepresentative_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDeclarant).EndInit();
            gcDeclarant.ResumeLayout(false);
            gcDeclarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)beDeclarant_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_number.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDeclarant_address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView42).EndInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_street.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_postCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teDeclarant_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfPresentation).EndInit();
            gcCustomsOfficeOfPresentation.ResumeLayout(false);
            gcCustomsOfficeOfPresentation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfPresentation_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPresentationNotificationOperation).EndInit();
            gcPresentationNotificationOperation.ResumeLayout(false);
            gcPresentationNotificationOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dePresentationNotificationOperation_presentationDateAndTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dePresentationNotificationOperation_presentationDateAndTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Poznamka.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beMetadata_IdSubjektu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Nazev.Properties).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcConsignmentItem).EndInit();
            pcConsignmentItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teTransportDocument_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocument_type.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelConsignment_locationOfGoods_address).EndInit();
            panelConsignment_locationOfGoods_address.ResumeLayout(false);
            panelConsignment_locationOfGoods_address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_address_postCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beConsignment_locationOfGoods_economicOperator_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beConsignment_locationOfGoods_authorisationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_customsOffice_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_locationOfGoods_additionalIdentifier.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_qualifierOfIdentification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_locationOfGoods_typeOfLocation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView9).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl8).EndInit();
            groupControl8.ResumeLayout(false);
            groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teItemWarehouse_type.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teItemWarehouse_identifier.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl9).EndInit();
            groupControl9.ResumeLayout(false);
            groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)beItemCarrier_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridConsignment).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvConsignmentItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
            groupControl7.ResumeLayout(false);
            groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_TransportCharges_methodOfPayment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            ResumeLayout(false);
        }
    }
}
