using DevExpress.XtraGrid.Columns;
namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    partial class FormDovozDU
    {




        /// 
        /// Uvolněte všechny používané prostředky.
        /// 
        /// true, pokud by se měly spravované prostředky odstranit; jinak false.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře Windows Form

        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        /// 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// 
        private void InitializeComponentPart6()
        {
            // 
            // gridView57
            // 
            this.gridView57.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView57.Name = "gridView57";
            this.gridView57.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView57.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView57.OptionsView.ShowAutoFilterRow = true;
            this.gridView57.OptionsView.ShowGroupPanel = false;
            // 
            // tedataItem_Metadata_Amount
            // 
            this.tedataItem_Metadata_Amount.Location = new System.Drawing.Point(112, 136);
            this.tedataItem_Metadata_Amount.Name = "tedataItem_Metadata_Amount";
            this.tedataItem_Metadata_Amount.Properties.MaxLength = 20;
            this.tedataItem_Metadata_Amount.Size = new System.Drawing.Size(105, 20);
            this.tedataItem_Metadata_Amount.TabIndex = 14;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 139);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(69, 13);
            this.label28.TabIndex = 292;
            this.label28.Text = "Hodnota zboží";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(226, 139);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 13);
            this.label29.TabIndex = 291;
            this.label29.Text = "Kód měny";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(287, 113);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(115, 13);
            this.labelControl25.TabIndex = 290;
            this.labelControl25.Text = "Počet nákladových kusů";
            // 
            // tedataItem_Metadata_NaslednaEvidence
            // 
            this.tedataItem_Metadata_NaslednaEvidence.EditValue = "";
            this.tedataItem_Metadata_NaslednaEvidence.Location = new System.Drawing.Point(112, 84);
            this.tedataItem_Metadata_NaslednaEvidence.Name = "tedataItem_Metadata_NaslednaEvidence";
            this.tedataItem_Metadata_NaslednaEvidence.Properties.MaxLength = 100;
            this.tedataItem_Metadata_NaslednaEvidence.Properties.Tag = "Metadata_Nazev";
            this.tedataItem_Metadata_NaslednaEvidence.Size = new System.Drawing.Size(167, 20);
            this.tedataItem_Metadata_NaslednaEvidence.TabIndex = 6;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(10, 112);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(41, 13);
            this.labelControl24.TabIndex = 288;
            this.labelControl24.Text = "Zajištění";
            // 
            // tedataItem_Metadata_Poznamka
            // 
            this.tedataItem_Metadata_Poznamka.EditValue = "";
            this.tedataItem_Metadata_Poznamka.Location = new System.Drawing.Point(588, 110);
            this.tedataItem_Metadata_Poznamka.Name = "tedataItem_Metadata_Poznamka";
            this.tedataItem_Metadata_Poznamka.Properties.MaxLength = 100;
            this.tedataItem_Metadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            this.tedataItem_Metadata_Poznamka.Size = new System.Drawing.Size(678, 20);
            this.tedataItem_Metadata_Poznamka.TabIndex = 12;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(534, 117);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 13);
            this.labelControl23.TabIndex = 286;
            this.labelControl23.Text = "Poznámka";
            // 
            // tedataItem_Metadata_Zajisteni
            // 
            this.tedataItem_Metadata_Zajisteni.EditValue = "";
            this.tedataItem_Metadata_Zajisteni.Location = new System.Drawing.Point(112, 110);
            this.tedataItem_Metadata_Zajisteni.Name = "tedataItem_Metadata_Zajisteni";
            this.tedataItem_Metadata_Zajisteni.Properties.MaxLength = 100;
            this.tedataItem_Metadata_Zajisteni.Properties.Tag = "Metadata_Nazev";
            this.tedataItem_Metadata_Zajisteni.Size = new System.Drawing.Size(97, 20);
            this.tedataItem_Metadata_Zajisteni.TabIndex = 8;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(10, 86);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(87, 13);
            this.labelControl22.TabIndex = 284;
            this.labelControl22.Text = "NáslednáEvidence";
            // 
            // ucgoodsItem_transportEquipment
            // 
            this.ucgoodsItem_transportEquipment.Ciselniky = null;
            this.ucgoodsItem_transportEquipment.DataContext = null;
            this.ucgoodsItem_transportEquipment.Location = new System.Drawing.Point(416, 136);
            this.ucgoodsItem_transportEquipment.Margin = new System.Windows.Forms.Padding(4);
            this.ucgoodsItem_transportEquipment.Name = "ucgoodsItem_transportEquipment";
            this.ucgoodsItem_transportEquipment.Size = new System.Drawing.Size(400, 129);
            this.ucgoodsItem_transportEquipment.TabIndex = 22;
            this.ucgoodsItem_transportEquipment.transportEquipment = null;
            // 
            // tecommodity_commodityCode_NomenclatureCode_8
            // 
            this.tecommodity_commodityCode_NomenclatureCode_8.EditValue = "";
            this.tecommodity_commodityCode_NomenclatureCode_8.Location = new System.Drawing.Point(112, 6);
            this.tecommodity_commodityCode_NomenclatureCode_8.Name = "tecommodity_commodityCode_NomenclatureCode_8";
            this.tecommodity_commodityCode_NomenclatureCode_8.Properties.MaxLength = 100;
            this.tecommodity_commodityCode_NomenclatureCode_8.Properties.Tag = "Metadata_Nazev";
            this.tecommodity_commodityCode_NomenclatureCode_8.Size = new System.Drawing.Size(97, 20);
            this.tecommodity_commodityCode_NomenclatureCode_8.TabIndex = 0;
            // 
            // ucgoodsItem_packaging
            // 
            this.ucgoodsItem_packaging.Ciselniky = null;
            this.ucgoodsItem_packaging.Location = new System.Drawing.Point(10, 161);
            this.ucgoodsItem_packaging.Margin = new System.Windows.Forms.Padding(4);
            this.ucgoodsItem_packaging.Name = "ucgoodsItem_packaging";
            this.ucgoodsItem_packaging.Packaging = null;
            this.ucgoodsItem_packaging.Size = new System.Drawing.Size(400, 104);
            this.ucgoodsItem_packaging.TabIndex = 18;
            // 
            // ucgoodsItem_additionalReference
            // 
            this.ucgoodsItem_additionalReference.additionalReference = null;
            this.ucgoodsItem_additionalReference.Ciselniky = null;
            this.ucgoodsItem_additionalReference.Location = new System.Drawing.Point(822, 271);
            this.ucgoodsItem_additionalReference.Margin = new System.Windows.Forms.Padding(4);
            this.ucgoodsItem_additionalReference.Name = "ucgoodsItem_additionalReference";
            this.ucgoodsItem_additionalReference.Size = new System.Drawing.Size(444, 129);
            this.ucgoodsItem_additionalReference.TabIndex = 30;
            // 
            // ucgoodsItem_previousDocument
            // 
            this.ucgoodsItem_previousDocument.Ciselniky = null;
            this.ucgoodsItem_previousDocument.Location = new System.Drawing.Point(588, 7);
            this.ucgoodsItem_previousDocument.Margin = new System.Windows.Forms.Padding(4);
            this.ucgoodsItem_previousDocument.Name = "ucgoodsItem_previousDocument";
            this.ucgoodsItem_previousDocument.previousDocument = null;
            this.ucgoodsItem_previousDocument.Size = new System.Drawing.Size(678, 97);
            this.ucgoodsItem_previousDocument.TabIndex = 26;
            // 
            // ucgoodsItem_supportingDocuments
            // 
            this.ucgoodsItem_supportingDocuments.Ciselniky = null;
            this.ucgoodsItem_supportingDocuments.Location = new System.Drawing.Point(822, 136);
            this.ucgoodsItem_supportingDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.ucgoodsItem_supportingDocuments.Name = "ucgoodsItem_supportingDocuments";
            this.ucgoodsItem_supportingDocuments.Size = new System.Drawing.Size(444, 129);
            this.ucgoodsItem_supportingDocuments.supportingDocuments = null;
            this.ucgoodsItem_supportingDocuments.TabIndex = 28;
            // 
            // ucgoodsItem_additionalSupplyChainActor
            // 
            this.ucgoodsItem_additionalSupplyChainActor.additionalSupplyChainActor = null;
            this.ucgoodsItem_additionalSupplyChainActor.Ciselniky = null;
            this.ucgoodsItem_additionalSupplyChainActor.Location = new System.Drawing.Point(416, 271);
            this.ucgoodsItem_additionalSupplyChainActor.Margin = new System.Windows.Forms.Padding(4);
            this.ucgoodsItem_additionalSupplyChainActor.Name = "ucgoodsItem_additionalSupplyChainActor";
            this.ucgoodsItem_additionalSupplyChainActor.ParentForm = null;
            this.ucgoodsItem_additionalSupplyChainActor.Size = new System.Drawing.Size(400, 129);
            this.ucgoodsItem_additionalSupplyChainActor.TabIndex = 24;
            // 
            // ucgoodsItem_additionalInformation
            // 
            this.ucgoodsItem_additionalInformation.additionalInformation = null;
            this.ucgoodsItem_additionalInformation.Ciselniky = null;
            this.ucgoodsItem_additionalInformation.Location = new System.Drawing.Point(10, 271);
            this.ucgoodsItem_additionalInformation.Margin = new System.Windows.Forms.Padding(4);
            this.ucgoodsItem_additionalInformation.Name = "ucgoodsItem_additionalInformation";
            this.ucgoodsItem_additionalInformation.Size = new System.Drawing.Size(400, 129);
            this.ucgoodsItem_additionalInformation.TabIndex = 20;
            // 
            // teweight_grossMass
            // 
            this.teweight_grossMass.EditValue = "";
            this.teweight_grossMass.Location = new System.Drawing.Point(112, 58);
            this.teweight_grossMass.Name = "teweight_grossMass";
            this.teweight_grossMass.Properties.MaxLength = 100;
            this.teweight_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teweight_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teweight_grossMass.TabIndex = 4;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(10, 60);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(77, 13);
            this.labelControl21.TabIndex = 282;
            this.labelControl21.Text = "Hrubá hmotnost";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(254, 7);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(25, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Popis";
            // 
            // mecommodity_descriptionOfGoods
            // 
            this.mecommodity_descriptionOfGoods.Location = new System.Drawing.Point(286, 7);
            this.mecommodity_descriptionOfGoods.Name = "mecommodity_descriptionOfGoods";
            this.mecommodity_descriptionOfGoods.Size = new System.Drawing.Size(296, 97);
            this.mecommodity_descriptionOfGoods.TabIndex = 2;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 35);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(41, 13);
            this.labelControl19.TabIndex = 278;
            this.labelControl19.Text = "Kód CUS";
            // 
            // gccommodity_cusCode
            // 
            this.gccommodity_cusCode.DataSource = null;
            this.gccommodity_cusCode.DisplayMember = "";
            this.gccommodity_cusCode.DropDownWidth = 0;
            this.gccommodity_cusCode.Location = new System.Drawing.Point(112, 32);
            this.gccommodity_cusCode.Name = "gccommodity_cusCode";
            this.gccommodity_cusCode.Properties.AllowMouseWheel = false;
            this.gccommodity_cusCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gccommodity_cusCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gccommodity_cusCode.Properties.NullText = "";
            this.gccommodity_cusCode.Properties.PopupView = this.gridView12;
            this.gccommodity_cusCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gccommodity_cusCode.SelectedValue = null;
            this.gccommodity_cusCode.Size = new System.Drawing.Size(97, 20);
            this.gccommodity_cusCode.TabIndex = 3;
            this.gccommodity_cusCode.ValueMember = "";
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowAutoFilterRow = true;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // btHSCode
            // 
            this.btHSCode.Location = new System.Drawing.Point(215, 6);
            this.btHSCode.Name = "btHSCode";
            this.btHSCode.Size = new System.Drawing.Size(29, 20);
            this.btHSCode.TabIndex = 1;
            this.btHSCode.Text = "...";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(10, 8);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(70, 13);
            this.labelControl18.TabIndex = 274;
            this.labelControl18.Text = "ZBOŽOVÝ KÓD";
            // 
            // sedataItem_Metadata_PocetNK
            // 
            this.sedataItem_Metadata_PocetNK.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedataItem_Metadata_PocetNK.Location = new System.Drawing.Point(416, 110);
            this.sedataItem_Metadata_PocetNK.Name = "sedataItem_Metadata_PocetNK";
            this.sedataItem_Metadata_PocetNK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.sedataItem_Metadata_PocetNK.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sedataItem_Metadata_PocetNK.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.sedataItem_Metadata_PocetNK.Properties.MaxLength = 100;
            this.sedataItem_Metadata_PocetNK.Properties.Tag = "Metadata_Nazev";
            this.sedataItem_Metadata_PocetNK.Size = new System.Drawing.Size(90, 20);
            this.sedataItem_Metadata_PocetNK.TabIndex = 10;
            // 
            // gridconsignmentHouseLevel.EmbeddedNavigator
            // 
            this.gridconsignmentHouseLevel.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridconsignmentHouseLevel.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridconsignmentHouseLevel.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridconsignmentHouseLevel.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridconsignmentHouseLevel.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridconsignmentHouseLevel.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridconsignmentHouseLevel.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridconsignmentHouseLevel.Location = new System.Drawing.Point(1, 0);
            this.gridconsignmentHouseLevel.MainView = this.gvConsignmentHouseLevel;
            this.gridconsignmentHouseLevel.Margin = new System.Windows.Forms.Padding(2);
            this.gridconsignmentHouseLevel.Name = "gridconsignmentHouseLevel";
            this.gridconsignmentHouseLevel.Size = new System.Drawing.Size(532, 159);
            this.gridconsignmentHouseLevel.TabIndex = 0;
            this.gridconsignmentHouseLevel.TabStop = false;
            this.gridconsignmentHouseLevel.UseEmbeddedNavigator = true;
            this.gridconsignmentHouseLevel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsignmentHouseLevel});
            // 
            // gvConsignmentHouseLevel
            // 
            this.gvConsignmentHouseLevel.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvConsignmentHouseLevel.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvConsignmentHouseLevel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvConsignmentHouseLevel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvConsignmentHouseLevel.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvConsignmentHouseLevel.Appearance.ViewCaption.Options.UseFont = true;
            this.gvConsignmentHouseLevel.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvConsignmentHouseLevel.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvConsignmentHouseLevel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSequenceNumber,
            this.colConsignee,
            this.colConsignor,
            this.colAWB});
            this.gvConsignmentHouseLevel.DetailHeight = 239;
            this.gvConsignmentHouseLevel.FixedLineWidth = 1;
            this.gvConsignmentHouseLevel.GridControl = this.gridconsignmentHouseLevel;
            this.gvConsignmentHouseLevel.Name = "gvConsignmentHouseLevel";
            this.gvConsignmentHouseLevel.OptionsBehavior.Editable = false;
            this.gvConsignmentHouseLevel.OptionsDetail.EnableMasterViewMode = false;
            this.gvConsignmentHouseLevel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsignmentHouseLevel.OptionsView.ShowGroupPanel = false;
            this.gvConsignmentHouseLevel.OptionsView.ShowIndicator = false;
            this.gvConsignmentHouseLevel.OptionsView.ShowViewCaption = true;
            this.gvConsignmentHouseLevel.ViewCaption = "DÍLČÍ ZÁSILKA";
            // 
            // colSequenceNumber
            // 
            this.colSequenceNumber.Caption = "Pořadové číslo";
            this.colSequenceNumber.FieldName = "sequenceNumber";
            this.colSequenceNumber.Name = "colSequenceNumber";
            this.colSequenceNumber.Visible = true;
            this.colSequenceNumber.VisibleIndex = 0;
            this.colSequenceNumber.Width = 41;
            // 
            // colConsignee
            // 
            this.colConsignee.Caption = "PŘÍJEMCE";
            this.colConsignee.FieldName = "consignee_name";
            this.colConsignee.Name = "colConsignee";
            this.colConsignee.Visible = true;
            this.colConsignee.VisibleIndex = 1;
            this.colConsignee.Width = 174;
            // 
            // colConsignor
            // 
            this.colConsignor.Caption = "ODESÍLATEL";
            this.colConsignor.FieldName = "consignor_name";
            this.colConsignor.Name = "colConsignor";
            this.colConsignor.Visible = true;
            this.colConsignor.VisibleIndex = 2;
            this.colConsignor.Width = 187;
            // 
            // colAWB
            // 
            this.colAWB.Caption = "Přepravní doklad";
            this.colAWB.FieldName = "transportDocumentHouseLevel_referenceNumber";
            this.colAWB.Name = "colAWB";
            this.colAWB.Visible = true;
            this.colAWB.VisibleIndex = 3;
            this.colAWB.Width = 128;
            // 
            // btZavrit
            // 
            this.btZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(1202, 617);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(64, 24);
            this.btZavrit.TabIndex = 8;
            this.btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.Location = new System.Drawing.Point(1122, 617);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 7;
            this.btUlozit.Text = "Uložit";
            // 
            // btNacistPol
            // 
            this.btNacistPol.Location = new System.Drawing.Point(11, 617);
            this.btNacistPol.Name = "btNacistPol";
            this.btNacistPol.Size = new System.Drawing.Size(75, 25);
            this.btNacistPol.TabIndex = 9;
            this.btNacistPol.Text = "Načíst Pol.";
            // 
            // btDuplicationTransportDocument
            // 
            this.btDuplicationTransportDocument.Location = new System.Drawing.Point(92, 617);
            this.btDuplicationTransportDocument.Name = "btDuplicationTransportDocument";
            this.btDuplicationTransportDocument.Size = new System.Drawing.Size(153, 25);
            this.btDuplicationTransportDocument.TabIndex = 10;
            this.btDuplicationTransportDocument.Text = "Duplicity přepravního dokladu";
            // 
            // btKontrola
            // 
            this.btKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btKontrola.Location = new System.Drawing.Point(1041, 618);
            this.btKontrola.Name = "btKontrola";
            this.btKontrola.Size = new System.Drawing.Size(75, 24);
            this.btKontrola.TabIndex = 346;
            this.btKontrola.Text = "Kontrola";
            // 
            // btnDoplnNEv
            // 
            this.btnDoplnNEv.Location = new System.Drawing.Point(251, 617);
            this.btnDoplnNEv.Name = "btnDoplnNEv";
            this.btnDoplnNEv.Size = new System.Drawing.Size(75, 25);
            this.btnDoplnNEv.TabIndex = 351;
            this.btnDoplnNEv.Text = "Doplnění NEv";
            // 
            // FormDovozDU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 648);
            this.Controls.Add(this.btnDoplnNEv);
            this.Controls.Add(this.btKontrola);
            this.Controls.Add(this.btDuplicationTransportDocument);
            this.Controls.Add(this.btNacistPol);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.xtraTabControl1);
            this.MaximumSize = new System.Drawing.Size(1296, 680);
            this.MinimumSize = new System.Drawing.Size(1284, 680);
            this.Name = "FormDovozDU";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dovoz DU";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabHeader.ResumeLayout(false);
            this.tabHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metemporaryStorageOperation_amendmentRequestReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tetemporaryStorageOperation_MRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcrepresentative)).EndInit();
            this.gcrepresentative.ResumeLayout(false);
            this.gcrepresentative.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcrepresentative_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terepresentative_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.berepresentative_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcrepresentative_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terepresentative_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terepresentative_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terepresentative_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terepresentative_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcdeclarant)).EndInit();
            this.gcdeclarant.ResumeLayout(false);
            this.gcdeclarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedeclarant_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedeclarant_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcdeclarant_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeclarant_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeclarant_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeclarant_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeclarant_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teguarantee_otherGuaranteeReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcguarantee_guaranteeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcsupervisingCustomsOffice)).EndInit();
            this.gcsupervisingCustomsOffice.ResumeLayout(false);
            this.gcsupervisingCustomsOffice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcsupervisingCustomsOffice_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctemporaryStorageOperation)).EndInit();
            this.gctemporaryStorageOperation.ResumeLayout(false);
            this.gctemporaryStorageOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcentoZajisteni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beVyseZajisteni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctemporaryStorageOperation_specificCircumstanceIndicator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Poznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMetadata_IdSubjektu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Nazev.Properties)).EndInit();
            this.tabConsignment.ResumeLayout(false);
            this.tabConsignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_warehouse)).EndInit();
            this.gcconsignment_warehouse.ResumeLayout(false);
            this.gcconsignment_warehouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_warehouse_identifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_warehouse_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_placeOfUnloading_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_placeOfUnloading_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_referenceNumberUCR_referenceNumberUCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_transportDocumentMasterLevel)).EndInit();
            this.gcconsignment_transportDocumentMasterLevel.ResumeLayout(false);
            this.gcconsignment_transportDocumentMasterLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_transportDocumentMasterLevel_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_transportDocumentMasterLevel_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_totalGrossMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucconsignment_placeOfLoading)).EndInit();
            this.ucconsignment_placeOfLoading.ResumeLayout(false);
            this.ucconsignment_placeOfLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_placeOfLoading_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_placeOfLoading_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
            this.tabConsignment_People.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLocationOfGoods)).EndInit();
            this.gcLocationOfGoods.ResumeLayout(false);
            this.gcLocationOfGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_locationOfGoods_address)).EndInit();
            this.gcconsignment_locationOfGoods_address.ResumeLayout(false);
            this.gcconsignment_locationOfGoods_address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_locationOfGoods_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_locationOfGoods_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_locationOfGoods_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_locationOfGoods_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_locationOfGoods_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignment_locationOfGoods_economicOperator_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_locationOfGoods_qualifierOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_locationOfGoods_typeOfLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.geconsignment_locationOfGoods_UNLocode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignment_locationOfGoods_authorisationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_notifyParty_typeOfPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_notifyParty_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignment_notifyParty_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_notifyParty_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_notifyParty_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_notifyParty_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_notifyParty_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_notifyParty_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_consignor)).EndInit();
            this.gcconsignment_consignor.ResumeLayout(false);
            this.gcconsignment_consignor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_consignor_typeOfPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignor_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignment_consignor_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_consignor_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignor_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignor_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignor_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignor_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_consignee)).EndInit();
            this.gcconsignment_consignee.ResumeLayout(false);
            this.gcconsignment_consignee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_consignee_typeOfPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignee_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignment_consignee_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignment_consignee_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignee_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignee_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignee_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignment_consignee_identificationNumber.Properties)).EndInit();
            this.tabItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcConsignmentHouseLevel)).EndInit();
            this.tcConsignmentHouseLevel.ResumeLayout(false);
            this.tabConsignmentHouseLevelItem.ResumeLayout(false);
            this.tabConsignmentHouseLevelItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.benotifyParty_name_ref.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignor_name_ref.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignee_name_ref.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tereferenceNumberUCR_referenceNumberUCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gxtransportDocumentHouseLevel)).EndInit();
            this.gxtransportDocumentHouseLevel.ResumeLayout(false);
            this.gxtransportDocumentHouseLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tetransportDocumentHouseLevel_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctransportDocumentHouseLevel_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tetotalGrossMass.Properties)).EndInit();
            this.tabPeople.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucnotifyParty)).EndInit();
            this.ucnotifyParty.ResumeLayout(false);
            this.ucnotifyParty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcnotifyParty_typeOfPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenotifyParty_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.benotifyParty_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcnotifyParty_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenotifyParty_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenotifyParty_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenotifyParty_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenotifyParty_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignor_typeOfPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignor_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignor_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignor_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignor_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignor_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignor_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignor_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignee)).EndInit();
            this.gcConsignee.ResumeLayout(false);
            this.gcConsignee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignee_typeOfPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignee_address_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beconsignee_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcconsignee_address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignee_address_street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignee_address_postCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignee_address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teconsignee_identificationNumber.Properties)).EndInit();
            this.tabGoodsItem.ResumeLayout(false);
            this.tabGoodsItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcdataItem_Metadata_Currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedataItem_Metadata_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedataItem_Metadata_NaslednaEvidence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedataItem_Metadata_Poznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedataItem_Metadata_Zajisteni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tecommodity_commodityCode_NomenclatureCode_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teweight_grossMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mecommodity_descriptionOfGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccommodity_cusCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedataItem_Metadata_PocetNK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridconsignmentHouseLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsignmentHouseLevel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
