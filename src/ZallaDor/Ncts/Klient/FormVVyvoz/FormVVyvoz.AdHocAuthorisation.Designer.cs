using System.Collections.Generic;
using System.Windows.Forms;

using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm
	{
		/// <summary>
		/// Finishes with EndInit and ResumeLayout, so it must follow all control setup.
		/// </summary>
		private void InitializeComponentPart10()
		{
			btGoodsShipment_CountryOfRoutingOfConsignmentDel.Name = "btGoodsShipment_CountryOfRoutingOfConsignmentDel";
			btGoodsShipment_CountryOfRoutingOfConsignmentDel.Size = new System.Drawing.Size(32, 18);
			btGoodsShipment_CountryOfRoutingOfConsignmentDel.TabIndex = 1;
			btGoodsShipment_CountryOfRoutingOfConsignmentDel.Text = "-";
			// 
			// gcAdditionalSupplyChainActor
			// 
			this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorAdd);
			this.gcAdditionalSupplyChainActor.Controls.Add(this.gridAdditionalSupplyChainActor);
			this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorEdit);
			this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorDel);
			this.gcAdditionalSupplyChainActor.Location = new System.Drawing.Point(349, 10);
			this.gcAdditionalSupplyChainActor.Margin = new System.Windows.Forms.Padding(2);
			this.gcAdditionalSupplyChainActor.Name = "gcAdditionalSupplyChainActor";
			this.gcAdditionalSupplyChainActor.Size = new System.Drawing.Size(333, 103);
			this.gcAdditionalSupplyChainActor.TabIndex = 7;
			this.gcAdditionalSupplyChainActor.Text = "DALŠÍ ÚČASTNÍK DODAVAT. ŘETĚZCE";
			// 
			// btAdditionalSupplyChainActorAdd
			// 
			this.btAdditionalSupplyChainActorAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btAdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(221, 3);
			this.btAdditionalSupplyChainActorAdd.Name = "btAdditionalSupplyChainActorAdd";
			this.btAdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
			this.btAdditionalSupplyChainActorAdd.TabIndex = 0;
			this.btAdditionalSupplyChainActorAdd.Text = "+";
			// 
			// gridAdditionalSupplyChainActor
			// 
			this.gridAdditionalSupplyChainActor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
			this.gridAdditionalSupplyChainActor.Location = new System.Drawing.Point(2, 23);
			this.gridAdditionalSupplyChainActor.MainView = this.gridView44;
			this.gridAdditionalSupplyChainActor.Name = "gridAdditionalSupplyChainActor";
			this.gridAdditionalSupplyChainActor.Size = new System.Drawing.Size(329, 78);
			this.gridAdditionalSupplyChainActor.TabIndex = 201;
			this.gridAdditionalSupplyChainActor.TabStop = false;
			this.gridAdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView44});
			// 
			// gridView44
			// 
			this.gridView44.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView44.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridView44.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridView44.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55});
			this.gridView44.GridControl = this.gridAdditionalSupplyChainActor;
			this.gridView44.Name = "gridView44";
			this.gridView44.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView44.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView44.OptionsBehavior.Editable = false;
			this.gridView44.OptionsCustomization.AllowGroup = false;
			this.gridView44.OptionsFind.AllowFindPanel = false;
			this.gridView44.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView44.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView44.OptionsView.ShowGroupPanel = false;
			this.gridView44.ViewCaption = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE";
			// 
			// gridColumn53
			// 
			this.gridColumn53.Caption = "Pořadové číslo";
			this.gridColumn53.FieldName = "sequenceNumber";
			this.gridColumn53.Name = "gridColumn53";
			this.gridColumn53.Visible = true;
			this.gridColumn53.VisibleIndex = 0;
			this.gridColumn53.Width = 91;
			// 
			// gridColumn54
			// 
			this.gridColumn54.Caption = "Role";
			this.gridColumn54.FieldName = "role";
			this.gridColumn54.Name = "gridColumn54";
			this.gridColumn54.Visible = true;
			this.gridColumn54.VisibleIndex = 1;
			this.gridColumn54.Width = 105;
			// 
			// gridColumn55
			// 
			this.gridColumn55.Caption = "Identifikační číslo";
			this.gridColumn55.FieldName = "identificationNumber";
			this.gridColumn55.Name = "gridColumn55";
			this.gridColumn55.Visible = true;
			this.gridColumn55.VisibleIndex = 2;
			this.gridColumn55.Width = 415;
			// 
			// btAdditionalSupplyChainActorEdit
			// 
			this.btAdditionalSupplyChainActorEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btAdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(281, 3);
			this.btAdditionalSupplyChainActorEdit.Name = "btAdditionalSupplyChainActorEdit";
			this.btAdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
			this.btAdditionalSupplyChainActorEdit.TabIndex = 2;
			this.btAdditionalSupplyChainActorEdit.Text = "Upravit";
			// 
			// btAdditionalSupplyChainActorDel
			// 
			this.btAdditionalSupplyChainActorDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btAdditionalSupplyChainActorDel.Location = new System.Drawing.Point(251, 3);
			this.btAdditionalSupplyChainActorDel.Name = "btAdditionalSupplyChainActorDel";
			this.btAdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
			this.btAdditionalSupplyChainActorDel.TabIndex = 1;
			this.btAdditionalSupplyChainActorDel.Text = "-";
			// 
			// gcAdHocSimplifiedAuthorisation
			// 
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.gcCustomsOfficeOfSupervision);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.gcEnhancedOrProcessedGoods);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.labelControl27);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.labelControl26);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.labelControl25);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.labelControl24);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.labelControl23);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.lcSimplifiedDischargeProcedure_State);
			this.gcAdHocSimplifiedAuthorisation.Controls.Add(this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure);
			this.gcAdHocSimplifiedAuthorisation.Location = new System.Drawing.Point(2, 121);
			this.gcAdHocSimplifiedAuthorisation.Name = "gcAdHocSimplifiedAuthorisation";
			this.gcAdHocSimplifiedAuthorisation.Size = new System.Drawing.Size(333, 354);
			this.gcAdHocSimplifiedAuthorisation.TabIndex = 6;
			this.gcAdHocSimplifiedAuthorisation.Text = "JEDNORÁZOVÉ POVOLENÍ ZVLÁŠTNÍHO REŽIMU";
			// 
			// gcCustomsOfficeOfSupervision
			// 
			this.gcCustomsOfficeOfSupervision.Controls.Add(this.btCustomsOfficeOfSupervisionAdd);
			this.gcCustomsOfficeOfSupervision.Controls.Add(this.gridCustomsOfficeOfSupervision);
			this.gcCustomsOfficeOfSupervision.Controls.Add(this.btCustomsOfficeOfSupervisionEdit);
			this.gcCustomsOfficeOfSupervision.Controls.Add(this.btCustomsOfficeOfSupervisionDel);
			this.gcCustomsOfficeOfSupervision.Location = new System.Drawing.Point(5, 261);
			this.gcCustomsOfficeOfSupervision.Margin = new System.Windows.Forms.Padding(2);
			this.gcCustomsOfficeOfSupervision.Name = "gcCustomsOfficeOfSupervision";
			this.gcCustomsOfficeOfSupervision.Size = new System.Drawing.Size(320, 89);
			this.gcCustomsOfficeOfSupervision.TabIndex = 7;
			this.gcCustomsOfficeOfSupervision.Text = "CÚ DOHLEDU";
			// 
			// btCustomsOfficeOfSupervisionAdd
			// 
			this.btCustomsOfficeOfSupervisionAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btCustomsOfficeOfSupervisionAdd.Location = new System.Drawing.Point(199, 3);
			this.btCustomsOfficeOfSupervisionAdd.Name = "btCustomsOfficeOfSupervisionAdd";
			this.btCustomsOfficeOfSupervisionAdd.Size = new System.Drawing.Size(32, 18);
			this.btCustomsOfficeOfSupervisionAdd.TabIndex = 11;
			this.btCustomsOfficeOfSupervisionAdd.Text = "+";
			// 
			// gridCustomsOfficeOfSupervision
			// 
			this.gridCustomsOfficeOfSupervision.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCustomsOfficeOfSupervision.Font = new System.Drawing.Font("Tahoma", 8F);
			this.gridCustomsOfficeOfSupervision.Location = new System.Drawing.Point(2, 23);
			this.gridCustomsOfficeOfSupervision.MainView = this.gridView15;
			this.gridCustomsOfficeOfSupervision.Name = "gridCustomsOfficeOfSupervision";
			this.gridCustomsOfficeOfSupervision.Size = new System.Drawing.Size(316, 64);
			this.gridCustomsOfficeOfSupervision.TabIndex = 10;
			this.gridCustomsOfficeOfSupervision.TabStop = false;
			this.gridCustomsOfficeOfSupervision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView15});
			// 
			// gridView15
			// 
			this.gridView15.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView15.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridView15.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
			this.gridView15.GridControl = this.gridCustomsOfficeOfSupervision;
			this.gridView15.Name = "gridView15";
			this.gridView15.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView15.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView15.OptionsBehavior.Editable = false;
			this.gridView15.OptionsCustomization.AllowGroup = false;
			this.gridView15.OptionsFind.AllowFindPanel = false;
			this.gridView15.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView15.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView15.OptionsView.ShowGroupPanel = false;
			this.gridView15.ViewCaption = "CÚ DOHLEDU";
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Referenční číslo";
			this.gridColumn3.FieldName = "referenceNumber";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 0;
			this.gridColumn3.Width = 430;
			// 
			// btCustomsOfficeOfSupervisionEdit
			// 
			this.btCustomsOfficeOfSupervisionEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btCustomsOfficeOfSupervisionEdit.Location = new System.Drawing.Point(264, 3);
			this.btCustomsOfficeOfSupervisionEdit.Name = "btCustomsOfficeOfSupervisionEdit";
			this.btCustomsOfficeOfSupervisionEdit.Size = new System.Drawing.Size(53, 18);
			this.btCustomsOfficeOfSupervisionEdit.TabIndex = 13;
			this.btCustomsOfficeOfSupervisionEdit.Text = "Upravit";
			// 
			// btCustomsOfficeOfSupervisionDel
			// 
			this.btCustomsOfficeOfSupervisionDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btCustomsOfficeOfSupervisionDel.Location = new System.Drawing.Point(231, 3);
			this.btCustomsOfficeOfSupervisionDel.Name = "btCustomsOfficeOfSupervisionDel";
			this.btCustomsOfficeOfSupervisionDel.Size = new System.Drawing.Size(32, 18);
			this.btCustomsOfficeOfSupervisionDel.TabIndex = 12;
			this.btCustomsOfficeOfSupervisionDel.Text = "-";
			// 
			// gcEnhancedOrProcessedGoods
			// 
			this.gcEnhancedOrProcessedGoods.Controls.Add(this.btEnhancedOrProcessedGoodsAdd);
			this.gcEnhancedOrProcessedGoods.Controls.Add(this.btEnhancedOrProcessedGoodsEdit);
			this.gcEnhancedOrProcessedGoods.Controls.Add(this.btEnhancedOrProcessedGoodsDel);
			this.gcEnhancedOrProcessedGoods.Controls.Add(this.gridEnhancedOrProcessedGoods);
			this.gcEnhancedOrProcessedGoods.Location = new System.Drawing.Point(6, 164);
			this.gcEnhancedOrProcessedGoods.Margin = new System.Windows.Forms.Padding(2);
			this.gcEnhancedOrProcessedGoods.Name = "gcEnhancedOrProcessedGoods";
			this.gcEnhancedOrProcessedGoods.Size = new System.Drawing.Size(320, 89);
			this.gcEnhancedOrProcessedGoods.TabIndex = 6;
			this.gcEnhancedOrProcessedGoods.Text = "ZUŠL. NEBO PŘEPR. VÝR. ";
			// 
			// btEnhancedOrProcessedGoodsAdd
			// 
			this.btEnhancedOrProcessedGoodsAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btEnhancedOrProcessedGoodsAdd.Location = new System.Drawing.Point(197, 3);
			this.btEnhancedOrProcessedGoodsAdd.Name = "btEnhancedOrProcessedGoodsAdd";
			this.btEnhancedOrProcessedGoodsAdd.Size = new System.Drawing.Size(32, 18);
			this.btEnhancedOrProcessedGoodsAdd.TabIndex = 7;
			this.btEnhancedOrProcessedGoodsAdd.Text = "+";
			// 
			// btEnhancedOrProcessedGoodsEdit
			// 
			this.btEnhancedOrProcessedGoodsEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btEnhancedOrProcessedGoodsEdit.Location = new System.Drawing.Point(264, 3);
			this.btEnhancedOrProcessedGoodsEdit.Name = "btEnhancedOrProcessedGoodsEdit";
			this.btEnhancedOrProcessedGoodsEdit.Size = new System.Drawing.Size(53, 18);
			this.btEnhancedOrProcessedGoodsEdit.TabIndex = 9;
			this.btEnhancedOrProcessedGoodsEdit.Text = "Upravit";
			// 
			// btEnhancedOrProcessedGoodsDel
			// 
			this.btEnhancedOrProcessedGoodsDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btEnhancedOrProcessedGoodsDel.Location = new System.Drawing.Point(231, 3);
			this.btEnhancedOrProcessedGoodsDel.Name = "btEnhancedOrProcessedGoodsDel";
			this.btEnhancedOrProcessedGoodsDel.Size = new System.Drawing.Size(32, 18);
			this.btEnhancedOrProcessedGoodsDel.TabIndex = 8;
			this.btEnhancedOrProcessedGoodsDel.Text = "-";
			// 
			// gridEnhancedOrProcessedGoods
			// 
			this.gridEnhancedOrProcessedGoods.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEnhancedOrProcessedGoods.Font = new System.Drawing.Font("Tahoma", 8F);
			this.gridEnhancedOrProcessedGoods.Location = new System.Drawing.Point(2, 23);
			this.gridEnhancedOrProcessedGoods.MainView = this.gridView33;
			this.gridEnhancedOrProcessedGoods.Name = "gridEnhancedOrProcessedGoods";
			this.gridEnhancedOrProcessedGoods.Size = new System.Drawing.Size(316, 64);
			this.gridEnhancedOrProcessedGoods.TabIndex = 6;
			this.gridEnhancedOrProcessedGoods.TabStop = false;
			this.gridEnhancedOrProcessedGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView33});
			// 
			// gridView33
			// 
			this.gridView33.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView33.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridView33.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridView33.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn48,
            this.gridColumn1});
			this.gridView33.GridControl = this.gridEnhancedOrProcessedGoods;
			this.gridView33.Name = "gridView33";
			this.gridView33.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView33.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView33.OptionsBehavior.Editable = false;
			this.gridView33.OptionsCustomization.AllowGroup = false;
			this.gridView33.OptionsFind.AllowFindPanel = false;
			this.gridView33.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView33.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView33.OptionsView.ShowGroupPanel = false;
			this.gridView33.ViewCaption = "ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY";
			// 
			// gridColumn48
			// 
			this.gridColumn48.Caption = "Zbožový kód";
			this.gridColumn48.FieldName = "commodityCode";
			this.gridColumn48.Name = "gridColumn48";
			this.gridColumn48.Visible = true;
			this.gridColumn48.VisibleIndex = 0;
			this.gridColumn48.Width = 225;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Popis";
			this.gridColumn1.FieldName = "description";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			this.gridColumn1.Width = 386;
			// 
			// beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber
			// 
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.Location = new System.Drawing.Point(222, 131);
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.Name = "beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber";
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.Size = new System.Drawing.Size(103, 20);
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.TabIndex = 5;
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(161, 134);
			this.labelControl27.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(57, 13);
			this.labelControl27.TabIndex = 361;
			this.labelControl27.Text = "Zpracovatel";
			// 
			// beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber
			// 
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.Location = new System.Drawing.Point(47, 131);
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.Name = "beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber";
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.Size = new System.Drawing.Size(103, 20);
			this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.TabIndex = 4;
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(8, 135);
			this.labelControl26.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(36, 13);
			this.labelControl26.TabIndex = 359;
			this.labelControl26.Text = "Žadatel";
			// 
			// teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage
			// 
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.EditValue = "";
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.Location = new System.Drawing.Point(8, 104);
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.Name = "teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage";
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.Properties.MaxLength = 100;
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.Properties.Tag = "Metadata_Nazev";
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.Size = new System.Drawing.Size(318, 20);
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.TabIndex = 3;
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(8, 87);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(142, 13);
			this.labelControl25.TabIndex = 357;
			this.labelControl25.Text = "Místo zpracování nebo použití";
			// 
			// teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime
			// 
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.EditValue = "";
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.Location = new System.Drawing.Point(208, 61);
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.Name = "teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime";
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.Properties.MaxLength = 100;
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.Properties.Tag = "Metadata_Nazev";
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.Size = new System.Drawing.Size(34, 20);
			this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.TabIndex = 2;
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(6, 64);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(167, 13);
			this.labelControl24.TabIndex = 349;
			this.labelControl24.Text = "Lhůta na vyřízení zvláštního režimu";
			// 
			// labelControl23
			// 
			this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl23.Location = new System.Drawing.Point(6, 29);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(194, 26);
			this.labelControl23.TabIndex = 301;
			this.labelControl23.Text = "Zjednodušený postup místního řízení při ukončení režimu";
			// 
			// lcSimplifiedDischargeProcedure_State
			// 
			this.lcSimplifiedDischargeProcedure_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.lcSimplifiedDischargeProcedure_State.Appearance.Options.UseForeColor = true;
			this.lcSimplifiedDischargeProcedure_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.lcSimplifiedDischargeProcedure_State.Location = new System.Drawing.Point(231, 33);
			this.lcSimplifiedDischargeProcedure_State.Name = "lcSimplifiedDischargeProcedure_State";
			this.lcSimplifiedDischargeProcedure_State.Size = new System.Drawing.Size(22, 13);
			this.lcSimplifiedDischargeProcedure_State.TabIndex = 1;
			this.lcSimplifiedDischargeProcedure_State.Text = "Stav";
			// 
			// ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure
			// 
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Location = new System.Drawing.Point(206, 30);
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Name = "ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure";
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Properties.AllowGrayed = true;
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Properties.Caption = "";
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Properties.ValueGrayed = "Null";
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.Size = new System.Drawing.Size(19, 20);
			this.ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.TabIndex = 0;
			// 
			// gcExportOperationOTHERS
			// 
			this.gcExportOperationOTHERS.Controls.Add(this.ceExportOperation_fallbackProcedure);
			this.gcExportOperationOTHERS.Controls.Add(this.labelControl2);
			this.gcExportOperationOTHERS.Controls.Add(this.labelControl1);
			this.gcExportOperationOTHERS.Controls.Add(this.deExportOperation_releaseDate);
			this.gcExportOperationOTHERS.Controls.Add(this.teExportOperation_MRN);
			this.gcExportOperationOTHERS.Location = new System.Drawing.Point(2, 10);
			this.gcExportOperationOTHERS.Margin = new System.Windows.Forms.Padding(2);
			this.gcExportOperationOTHERS.Name = "gcExportOperationOTHERS";
			this.gcExportOperationOTHERS.Size = new System.Drawing.Size(333, 103);
			this.gcExportOperationOTHERS.TabIndex = 0;
			this.gcExportOperationOTHERS.Text = "VÝVOZNÍ OPERACE";
			// 
			// ceExportOperation_fallbackProcedure
			// 
			this.ceExportOperation_fallbackProcedure.Location = new System.Drawing.Point(6, 26);
			this.ceExportOperation_fallbackProcedure.Name = "ceExportOperation_fallbackProcedure";
			this.ceExportOperation_fallbackProcedure.Properties.Caption = "Záložní  postup";
			this.ceExportOperation_fallbackProcedure.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ceExportOperation_fallbackProcedure.Size = new System.Drawing.Size(122, 20);
			this.ceExportOperation_fallbackProcedure.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(9, 77);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(86, 13);
			this.labelControl2.TabIndex = 198;
			this.labelControl2.Text = "Datum propuštění";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(9, 53);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(22, 13);
			this.labelControl1.TabIndex = 197;
			this.labelControl1.Text = "MRN";
			// 
			// deExportOperation_releaseDate
			// 
			this.deExportOperation_releaseDate.EditValue = null;
			this.deExportOperation_releaseDate.Location = new System.Drawing.Point(112, 75);
			this.deExportOperation_releaseDate.Name = "deExportOperation_releaseDate";
			this.deExportOperation_releaseDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.deExportOperation_releaseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deExportOperation_releaseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deExportOperation_releaseDate.Size = new System.Drawing.Size(100, 20);
			this.deExportOperation_releaseDate.TabIndex = 196;
			// 
			// teExportOperation_MRN
			// 
			this.teExportOperation_MRN.EditValue = "";
			this.teExportOperation_MRN.Location = new System.Drawing.Point(112, 50);
			this.teExportOperation_MRN.Name = "teExportOperation_MRN";
			this.teExportOperation_MRN.Properties.MaxLength = 100;
			this.teExportOperation_MRN.Properties.Tag = "Metadata_Nazev";
			this.teExportOperation_MRN.Size = new System.Drawing.Size(217, 20);
			this.teExportOperation_MRN.TabIndex = 195;
			// 
			// gridColumn47
			// 
			this.gridColumn47.Caption = "Pořadové číslo";
			this.gridColumn47.FieldName = "sequenceNumber";
			this.gridColumn47.Name = "gridColumn47";
			this.gridColumn47.Width = 181;
			// 
			// btCeny
			// 
			this.btCeny.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btCeny.Location = new System.Drawing.Point(6, 616);
			this.btCeny.Name = "btCeny";
			this.btCeny.Size = new System.Drawing.Size(75, 25);
			this.btCeny.TabIndex = 348;
			this.btCeny.Text = "Ceny";
			// 
			// btPrilohy
			// 
			this.btPrilohy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btPrilohy.Location = new System.Drawing.Point(169, 616);
			this.btPrilohy.Name = "btPrilohy";
			this.btPrilohy.Size = new System.Drawing.Size(57, 25);
			this.btPrilohy.TabIndex = 350;
			this.btPrilohy.Text = "Přílohy";
			// 
			// btWebTaric
			// 
			this.btWebTaric.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btWebTaric.Location = new System.Drawing.Point(87, 616);
			this.btWebTaric.Name = "btWebTaric";
			this.btWebTaric.Size = new System.Drawing.Size(75, 25);
			this.btWebTaric.TabIndex = 349;
			this.btWebTaric.Text = "WebTaric";
			// 
			// btZavrit
			// 
			this.btZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btZavrit.Location = new System.Drawing.Point(1205, 616);
			this.btZavrit.Name = "btZavrit";
			this.btZavrit.Size = new System.Drawing.Size(64, 24);
			this.btZavrit.TabIndex = 347;
			this.btZavrit.Text = "Zavřít";
			// 
			// btUlozit
			// 
			this.btUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btUlozit.Location = new System.Drawing.Point(1125, 616);
			this.btUlozit.Name = "btUlozit";
			this.btUlozit.Size = new System.Drawing.Size(75, 24);
			this.btUlozit.TabIndex = 346;
			this.btUlozit.Text = "Uložit";
			// 
			// btKontrola
			// 
			this.btKontrola.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btKontrola.Location = new System.Drawing.Point(1044, 617);
			this.btKontrola.Name = "btKontrola";
			this.btKontrola.Size = new System.Drawing.Size(75, 24);
			this.btKontrola.TabIndex = 345;
			this.btKontrola.Text = "Kontrola";
			// 
			// btDeclarant_Person_fill
			// 
			this.btDeclarant_Person_fill.Location = new System.Drawing.Point(74, 176);
			this.btDeclarant_Person_fill.Name = "btDeclarant_Person_fill";
			this.btDeclarant_Person_fill.Size = new System.Drawing.Size(29, 20);
			this.btDeclarant_Person_fill.TabIndex = 10;
			this.btDeclarant_Person_fill.Text = "->";
			// 
			// labelControl43
			// 
			this.labelControl43.Location = new System.Drawing.Point(17, 179);
			this.labelControl43.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl43.Name = "labelControl43";
			this.labelControl43.Size = new System.Drawing.Size(31, 13);
			this.labelControl43.TabIndex = 58;
			this.labelControl43.Text = "Jméno";
			// 
			// FormVVyvoz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1278, 648);
			this.Controls.Add(this.btKontrola);
			this.Controls.Add(this.btZavrit);
			this.Controls.Add(this.btPrilohy);
			this.Controls.Add(this.btUlozit);
			this.Controls.Add(this.btWebTaric);
			this.Controls.Add(this.btCeny);
			this.Controls.Add(this.xtraTabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormVVyvoz";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vývoz";
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcTransportEquipment)).EndInit();
			this.gcTransportEquipment.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTransportEquipment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcAdditionalInformation)).EndInit();
			this.gcAdditionalInformation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAdditionalInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcAdditionalReference)).EndInit();
			this.gcAdditionalReference.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAdditionalReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSupportingDocument)).EndInit();
			this.gcSupportingDocument.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSupportingDocument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcPreviousDocument)).EndInit();
			this.gcPreviousDocument.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridPreviousDocument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcAuthorisation)).EndInit();
			this.gcAuthorisation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAuthorisation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAuthorisation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTransportDocument)).EndInit();
			this.gcTransportDocument.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridTransportDocument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcDepartureTransportMeans)).EndInit();
			this.gcDepartureTransportMeans.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridDepartureTransportMeans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans)).EndInit();
			this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.ResumeLayout(false);
			this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbMetadata_AutoVystup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment)).EndInit();
			this.gcGoodsShipment_Consignment.ResumeLayout(false);
			this.gcGoodsShipment_Consignment.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_referenceNumberUCR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_grossMass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_inlandModeOfTransport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceGoodsShipment_Consignment_containerIndicator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Warehouse)).EndInit();
			this.gcGoodsShipment_Warehouse.ResumeLayout(false);
			this.gcGoodsShipment_Warehouse.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Warehouse_identifier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Warehouse_type.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_DeliveryTerms)).EndInit();
			this.gcGoodsShipment_DeliveryTerms.ResumeLayout(false);
			this.gcGoodsShipment_DeliveryTerms.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_DeliveryTerms_text.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_DeliveryTerms_country.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_DeliveryTerms_location.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_DeliveryTerms_UNLocode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment)).EndInit();
			this.gcGoodsShipment.ResumeLayout(false);
			this.gcGoodsShipment.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_natureOfTransaction.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_countryOfDestination.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_countryOfExport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcExportOperation)).EndInit();
			this.gcExportOperation.ResumeLayout(false);
			this.gcExportOperation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_amendmentTypeFlag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCurrencyExchange_internalCurrencyUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teExportOperation_totalAmountInvoiced.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_additionalExportDeclaration.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_invoiceCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deExportOperation_presentationOfTheGoodsDateAndTime.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deExportOperation_presentationOfTheGoodsDateAndTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_specificCircumstanceIndicator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_security.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_additionalDeclarationType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_declarationType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCombo1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beCurrencyExchange_exchangeRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teMetadata_Poznamka.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beMetadata_IdSubjektu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teMetadata_Nazev.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_LocationOfGoods)).EndInit();
			this.gcGoodsShipment_LocationOfGoods.ResumeLayout(false);
			this.gcGoodsShipment_LocationOfGoods.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS)).EndInit();
			this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.ResumeLayout(false);
			this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_Address)).EndInit();
			this.panelGoodsShipment_Consignment_LocationOfGoods_Address.ResumeLayout(false);
			this.panelGoodsShipment_Consignment_LocationOfGoods_Address.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress)).EndInit();
			this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.ResumeLayout(false);
			this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson)).EndInit();
			this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.ResumeLayout(false);
			this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_Consignee)).EndInit();
			this.gcGoodsShipment_Consignment_Consignee.ResumeLayout(false);
			this.gcGoodsShipment_Consignment_Consignee.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_Consignee_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_Consignee_Address_postcode.Properties)).EndInit();
		}
	}
}
