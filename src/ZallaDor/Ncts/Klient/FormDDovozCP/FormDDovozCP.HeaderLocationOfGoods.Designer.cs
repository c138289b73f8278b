using CommonForms;
using DevExpress.Utils.Layout;
using ZallaDor.Ncts.Klient.Frm;
namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        private void InitializeComponentPart4()
        {
            gridView74.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView74.Name = "gridView74";
            gridView74.OptionsBehavior.AutoPopulateColumns = false;
            gridView74.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView74.OptionsView.ShowAutoFilterRow = true;
            gridView74.OptionsView.ShowGroupPanel = false;
            // 
            // lblImportOperation_amendmentType
            // 
            lblImportOperation_amendmentType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tp_ImportOperation.SetColumn(this.lblImportOperation_amendmentType, 0);
            lblImportOperation_amendmentType.Location = new System.Drawing.Point(5, 61);
            lblImportOperation_amendmentType.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            lblImportOperation_amendmentType.Name = "lblImportOperation_amendmentType";
            tp_ImportOperation.SetRow(this.lblImportOperation_amendmentType, 2);
            lblImportOperation_amendmentType.Size = new System.Drawing.Size(60, 13);
            lblImportOperation_amendmentType.TabIndex = 9;
            lblImportOperation_amendmentType.Text = "Druh opravy";
            // 
            // ceImportOperation_ceflatRate
            // 
            tp_ImportOperation.SetColumn(this.ceImportOperation_ceflatRate, 1);
            ceImportOperation_ceflatRate.Location = new System.Drawing.Point(167, 32);
            ceImportOperation_ceflatRate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ceImportOperation_ceflatRate.Name = "ceImportOperation_ceflatRate";
            ceImportOperation_ceflatRate.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceImportOperation_ceflatRate.Properties.Appearance.Options.UseForeColor = true;
            ceImportOperation_ceflatRate.Properties.Caption = "(NE)";
            tp_ImportOperation.SetRow(this.ceImportOperation_ceflatRate, 1);
            ceImportOperation_ceflatRate.Size = new System.Drawing.Size(79, 20);
            ceImportOperation_ceflatRate.TabIndex = 12;
            // 
            // gcImportOperation_additionalDeclarationType
            // 
            tp_ImportOperation.SetColumn(this.gcImportOperation_additionalDeclarationType, 3);
            gcImportOperation_additionalDeclarationType.DataSource = null;
            gcImportOperation_additionalDeclarationType.DisplayMember = "";
            gcImportOperation_additionalDeclarationType.DropDownHeight = 0;
            gcImportOperation_additionalDeclarationType.DropDownWidth = 0;
            gcImportOperation_additionalDeclarationType.Location = new System.Drawing.Point(266, 6);
            gcImportOperation_additionalDeclarationType.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcImportOperation_additionalDeclarationType.Name = "gcImportOperation_additionalDeclarationType";
            gcImportOperation_additionalDeclarationType.Properties.AllowMouseWheel = false;
            gcImportOperation_additionalDeclarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcImportOperation_additionalDeclarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcImportOperation_additionalDeclarationType.Properties.MaxLength = 1;
            gcImportOperation_additionalDeclarationType.Properties.NullText = "";
            gcImportOperation_additionalDeclarationType.Properties.PopupView = gridView2;
            gcImportOperation_additionalDeclarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tp_ImportOperation.SetRow(this.gcImportOperation_additionalDeclarationType, 0);
            gcImportOperation_additionalDeclarationType.SelectedValue = null;
            gcImportOperation_additionalDeclarationType.Size = new System.Drawing.Size(79, 20);
            gcImportOperation_additionalDeclarationType.TabIndex = 8;
            gcImportOperation_additionalDeclarationType.ValueMember = "";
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
            // gcImportOperation_declarationType
            // 
            tp_ImportOperation.SetColumn(this.gcImportOperation_declarationType, 1);
            gcImportOperation_declarationType.DataSource = null;
            gcImportOperation_declarationType.DisplayMember = "";
            gcImportOperation_declarationType.DropDownHeight = 0;
            gcImportOperation_declarationType.DropDownWidth = 0;
            gcImportOperation_declarationType.Location = new System.Drawing.Point(167, 6);
            gcImportOperation_declarationType.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcImportOperation_declarationType.Name = "gcImportOperation_declarationType";
            gcImportOperation_declarationType.Properties.AllowMouseWheel = false;
            gcImportOperation_declarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcImportOperation_declarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcImportOperation_declarationType.Properties.MaxLength = 1;
            gcImportOperation_declarationType.Properties.NullText = "";
            gcImportOperation_declarationType.Properties.PopupView = gridView4;
            gcImportOperation_declarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tp_ImportOperation.SetRow(this.gcImportOperation_declarationType, 0);
            gcImportOperation_declarationType.SelectedValue = null;
            gcImportOperation_declarationType.Size = new System.Drawing.Size(79, 20);
            gcImportOperation_declarationType.TabIndex = 6;
            gcImportOperation_declarationType.ValueMember = "";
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
            // labelControl4
            // 
            labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tp_ImportOperation.SetColumn(this.labelControl4, 0);
            labelControl4.Location = new System.Drawing.Point(5, 35);
            labelControl4.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl4.Name = "labelControl4";
            tp_ImportOperation.SetRow(this.labelControl4, 1);
            labelControl4.Size = new System.Drawing.Size(107, 13);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Použít paušální sazbu?";
            // 
            // labelControl7
            // 
            labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tp_ImportOperation.SetColumn(this.labelControl7, 0);
            labelControl7.Location = new System.Drawing.Point(5, 9);
            labelControl7.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            labelControl7.Name = "labelControl7";
            tp_ImportOperation.SetRow(this.labelControl7, 0);
            labelControl7.Size = new System.Drawing.Size(134, 13);
            labelControl7.TabIndex = 1;
            labelControl7.Text = "Druh prohlášení / doplňkový";
            // 
            // labelControl1
            // 
            labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tp_ImportOperation.SetColumn(this.labelControl1, 2);
            labelControl1.Location = new System.Drawing.Point(250, 9);
            labelControl1.Margin = new System.Windows.Forms.Padding(2, 9, 2, 0);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            tp_ImportOperation.SetRow(this.labelControl1, 0);
            labelControl1.Size = new System.Drawing.Size(8, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "/";
            // 
            // labelControl177
            // 
            labelControl177.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tablePanel3.SetColumn(this.labelControl177, 0);
            labelControl177.Location = new System.Drawing.Point(5, 511);
            labelControl177.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl177.Name = "labelControl177";
            tablePanel3.SetRow(this.labelControl177, 7);
            labelControl177.Size = new System.Drawing.Size(206, 13);
            labelControl177.TabIndex = 9;
            labelControl177.Text = "Vyžaduje ukončení režimu podle článku 170";
            // 
            // csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170
            // 
            tablePanel3.SetColumn(this.csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170, 2);
            tablePanel3.SetColumnSpan(this.csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170, 2);
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.EditValue = null;
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Location = new System.Drawing.Point(254, 511);
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Name = "csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170";
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Properties.AllowGrayed = true;
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Properties.Appearance.Options.UseForeColor = true;
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Properties.Caption = "(Nenastaveno)";
            tablePanel3.SetRow(this.csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170, 7);
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.Size = new System.Drawing.Size(133, 20);
            csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.TabIndex = 22;
            // 
            // sbExternalData
            // 
            tablePanel3.SetColumn(this.sbExternalData, 3);
            tablePanel3.SetColumnSpan(this.sbExternalData, 2);
            sbExternalData.Dock = System.Windows.Forms.DockStyle.Fill;
            sbExternalData.Location = new System.Drawing.Point(300, 196);
            sbExternalData.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            sbExternalData.Name = "sbExternalData";
            tablePanel3.SetRow(this.sbExternalData, 4);
            sbExternalData.Size = new System.Drawing.Size(116, 25);
            sbExternalData.TabIndex = 16;
            sbExternalData.Text = "Externí data";
            sbExternalData.Visible = false;
            // 
            // labelControl317
            // 
            tablePanel3.SetColumn(this.labelControl317, 0);
            labelControl317.Location = new System.Drawing.Point(8, 202);
            labelControl317.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            labelControl317.Name = "labelControl317";
            tablePanel3.SetRow(this.labelControl317, 4);
            labelControl317.Size = new System.Drawing.Size(15, 13);
            labelControl317.TabIndex = 56;
            labelControl317.Text = "     ";
            // 
            // tablePanelHeaderPoznamka
            // 
            this.tablePanelHeader.SetColumn(this.tablePanelHeaderPoznamka, 1);
            tablePanelHeaderPoznamka.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 14.96F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31.76F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13.76F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 139.52F) });
            tablePanelHeader.SetColumnSpan(this.tablePanelHeaderPoznamka, 2);
            tablePanelHeaderPoznamka.Controls.Add(this.teMetadata_Poznamka);
            tablePanelHeaderPoznamka.Controls.Add(labelControl99);
            tablePanelHeaderPoznamka.Controls.Add(this.beMetadata_IdSubjektu);
            tablePanelHeaderPoznamka.Controls.Add(this.lblIdSubjektu);
            tablePanelHeaderPoznamka.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanelHeaderPoznamka.Location = new System.Drawing.Point(427, 11);
            tablePanelHeaderPoznamka.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanelHeaderPoznamka.Name = "tablePanelHeaderPoznamka";
            this.tablePanelHeader.SetRow(this.tablePanelHeaderPoznamka, 1);
            tablePanelHeaderPoznamka.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            tablePanelHeaderPoznamka.Size = new System.Drawing.Size(845, 27);
            tablePanelHeaderPoznamka.TabIndex = 1;
            // 
            // teMetadata_Poznamka
            // 
            tablePanelHeaderPoznamka.SetColumn(this.teMetadata_Poznamka, 3);
            teMetadata_Poznamka.Dock = System.Windows.Forms.DockStyle.Fill;
            teMetadata_Poznamka.EditValue = "";
            teMetadata_Poznamka.Location = new System.Drawing.Point(258, 3);
            teMetadata_Poznamka.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            teMetadata_Poznamka.Properties.MaxLength = 100;
            teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            tablePanelHeaderPoznamka.SetRow(this.teMetadata_Poznamka, 0);
            teMetadata_Poznamka.Size = new System.Drawing.Size(585, 21);
            teMetadata_Poznamka.TabIndex = 4;
            // 
            // labelControl99
            // 
            tablePanelHeaderPoznamka.SetColumn(labelControl99, 2);
            labelControl99.Location = new System.Drawing.Point(203, 7);
            labelControl99.Margin = new System.Windows.Forms.Padding(6, 3, 2, 3);
            labelControl99.Name = "labelControl99";
            tablePanelHeaderPoznamka.SetRow(labelControl99, 0);
            labelControl99.Size = new System.Drawing.Size(48, 13);
            labelControl99.TabIndex = 351;
            labelControl99.Text = "Poznámka";
            // 
            // beMetadata_IdSubjektu
            // 
            tablePanelHeaderPoznamka.SetColumn(this.beMetadata_IdSubjektu, 1);
            beMetadata_IdSubjektu.Location = new System.Drawing.Point(65, 3);
            beMetadata_IdSubjektu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beMetadata_IdSubjektu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            tablePanelHeaderPoznamka.SetRow(this.beMetadata_IdSubjektu, 0);
            beMetadata_IdSubjektu.Size = new System.Drawing.Size(130, 20);
            beMetadata_IdSubjektu.TabIndex = 2;
            // 
            // lblIdSubjektu
            // 
            tablePanelHeaderPoznamka.SetColumn(this.lblIdSubjektu, 0);
            lblIdSubjektu.Location = new System.Drawing.Point(6, 7);
            lblIdSubjektu.Margin = new System.Windows.Forms.Padding(6, 3, 2, 3);
            lblIdSubjektu.Name = "lblIdSubjektu";
            tablePanelHeaderPoznamka.SetRow(this.lblIdSubjektu, 0);
            lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            lblIdSubjektu.TabIndex = 350;
            lblIdSubjektu.Text = "IdSubjektu";
            // 
            // tablePanelHeaderNazev
            // 
            this.tablePanelHeader.SetColumn(this.tablePanelHeaderNazev, 0);
            tablePanelHeaderNazev.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 9.62F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 83.14F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 17.24F) });
            tablePanelHeaderNazev.Controls.Add(this.teMetadata_Nazev);
            tablePanelHeaderNazev.Controls.Add(labelControl2);
            tablePanelHeaderNazev.Controls.Add(this.sbTestDup8);
            tablePanelHeaderNazev.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanelHeaderNazev.Location = new System.Drawing.Point(2, 11);
            tablePanelHeaderNazev.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanelHeaderNazev.Name = "tablePanelHeaderNazev";
            this.tablePanelHeader.SetRow(this.tablePanelHeaderNazev, 1);
            tablePanelHeaderNazev.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            tablePanelHeaderNazev.Size = new System.Drawing.Size(421, 27);
            tablePanelHeaderNazev.TabIndex = 0;
            // 
            // teMetadata_Nazev
            // 
            tablePanelHeaderNazev.SetColumn(this.teMetadata_Nazev, 1);
            teMetadata_Nazev.EditValue = "";
            teMetadata_Nazev.Location = new System.Drawing.Point(39, 3);
            teMetadata_Nazev.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            teMetadata_Nazev.Name = "teMetadata_Nazev";
            teMetadata_Nazev.Properties.MaxLength = 100;
            teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            tablePanelHeaderNazev.SetRow(this.teMetadata_Nazev, 0);
            teMetadata_Nazev.Size = new System.Drawing.Size(314, 20);
            teMetadata_Nazev.TabIndex = 0;
            // 
            // labelControl2
            // 
            tablePanelHeaderNazev.SetColumn(labelControl2, 0);
            labelControl2.Location = new System.Drawing.Point(6, 7);
            labelControl2.Margin = new System.Windows.Forms.Padding(6, 3, 2, 3);
            labelControl2.Name = "labelControl2";
            tablePanelHeaderNazev.SetRow(labelControl2, 0);
            labelControl2.Size = new System.Drawing.Size(30, 13);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Název";
            // 
            // sbTestDup8
            // 
            tablePanelHeaderNazev.SetColumn(this.sbTestDup8, 2);
            sbTestDup8.Dock = System.Windows.Forms.DockStyle.Fill;
            sbTestDup8.Location = new System.Drawing.Point(357, 3);
            sbTestDup8.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            sbTestDup8.Name = "sbTestDup8";
            tablePanelHeaderNazev.SetRow(this.sbTestDup8, 0);
            sbTestDup8.Size = new System.Drawing.Size(59, 21);
            sbTestDup8.TabIndex = 16;
            sbTestDup8.Text = "Test Dup8";
            sbTestDup8.ToolTip = "Zkontroluje, zda je prvních 8 znaků názvu jedinečných";
            // 
            // tablePanel5
            // 
            this.tablePanelHeader.SetColumn(tablePanel5, 1);
            tablePanel5.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F) });
            tablePanel5.Controls.Add(this.grcGoodsShipment_LocationOfGoods);
            tablePanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel5.Location = new System.Drawing.Point(427, 44);
            tablePanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel5.Name = "tablePanel5";
            this.tablePanelHeader.SetRow(tablePanel5, 2);
            tablePanel5.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 191.68F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12.32F) });
            tablePanel5.Size = new System.Drawing.Size(421, 534);
            tablePanel5.TabIndex = 2;
            // 
            // grcGoodsShipment_LocationOfGoods
            // 
            tablePanel5.SetColumn(this.grcGoodsShipment_LocationOfGoods, 0);
            grcGoodsShipment_LocationOfGoods.Controls.Add(ceIsSingleLocationOfGoodsForDocument);
            grcGoodsShipment_LocationOfGoods.Controls.Add(tpGoodsShipment_LocationOfGoods);
            grcGoodsShipment_LocationOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            grcGoodsShipment_LocationOfGoods.Location = new System.Drawing.Point(2, 3);
            grcGoodsShipment_LocationOfGoods.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            grcGoodsShipment_LocationOfGoods.Name = "grcGoodsShipment_LocationOfGoods";
            tablePanel5.SetRow(this.grcGoodsShipment_LocationOfGoods, 0);
            grcGoodsShipment_LocationOfGoods.Size = new System.Drawing.Size(417, 496);
            grcGoodsShipment_LocationOfGoods.TabIndex = 24;
            grcGoodsShipment_LocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";
            // 
            // ceIsSingleLocationOfGoodsForDocument
            // 
            ceIsSingleLocationOfGoodsForDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ceIsSingleLocationOfGoodsForDocument.EditValue = true;
            ceIsSingleLocationOfGoodsForDocument.Location = new System.Drawing.Point(210, 0);
            ceIsSingleLocationOfGoodsForDocument.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ceIsSingleLocationOfGoodsForDocument.Name = "ceIsSingleLocationOfGoodsForDocument";
            ceIsSingleLocationOfGoodsForDocument.Properties.Appearance.Options.UseTextOptions = true;
            ceIsSingleLocationOfGoodsForDocument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsSingleLocationOfGoodsForDocument.Properties.Caption = "Celý doklad";
            ceIsSingleLocationOfGoodsForDocument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsSingleLocationOfGoodsForDocument.Size = new System.Drawing.Size(204, 20);
            ceIsSingleLocationOfGoodsForDocument.TabIndex = 54;
            // 
            // tpGoodsShipment_LocationOfGoods
            // 
            tpGoodsShipment_LocationOfGoods.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F) });
            tpGoodsShipment_LocationOfGoods.Controls.Add(beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber);
            tpGoodsShipment_LocationOfGoods.Controls.Add(grcGoodsShipment_Consignment_LocationOfGoods_Address);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl198);
            tpGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification);
            tpGoodsShipment_LocationOfGoods.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl199);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl200);
            tpGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl201);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl202);
            tpGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl203);
            tpGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl204);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl205);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl206);
            tpGoodsShipment_LocationOfGoods.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude);
            tpGoodsShipment_LocationOfGoods.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl207);
            tpGoodsShipment_LocationOfGoods.Controls.Add(labelControl208);
            tpGoodsShipment_LocationOfGoods.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
            tpGoodsShipment_LocationOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            tpGoodsShipment_LocationOfGoods.Location = new System.Drawing.Point(2, 23);
            tpGoodsShipment_LocationOfGoods.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tpGoodsShipment_LocationOfGoods.Name = "tpGoodsShipment_LocationOfGoods";
            tpGoodsShipment_LocationOfGoods.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tpGoodsShipment_LocationOfGoods.Size = new System.Drawing.Size(413, 471);
            tpGoodsShipment_LocationOfGoods.TabIndex = 3;
            // 
            // beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber
            // 
            tpGoodsShipment_LocationOfGoods.SetColumn(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber, 1);
            tpGoodsShipment_LocationOfGoods.SetColumnSpan(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber, 3);
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Location = new System.Drawing.Point(190, 61);
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Name = "beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber";
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 17;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            tpGoodsShipment_LocationOfGoods.SetRow(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber, 2);
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Size = new System.Drawing.Size(221, 20);
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.TabIndex = 6;
            // 
            // grcGoodsShipment_Consignment_LocationOfGoods_Address
            // 
            tpGoodsShipment_LocationOfGoods.SetColumn(this.grcGoodsShipment_Consignment_LocationOfGoods_Address, 0);
            tpGoodsShipment_LocationOfGoods.SetColumnSpan(this.grcGoodsShipment_Consignment_LocationOfGoods_Address, 4);
            grcGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(tablePanel49);
            grcGoodsShipment_Consignment_LocationOfGoods_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            grcGoodsShipment_Consignment_LocationOfGoods_Address.Location = new System.Drawing.Point(2, 287);
            grcGoodsShipment_Consignment_LocationOfGoods_Address.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            grcGoodsShipment_Consignment_LocationOfGoods_Address.Name = "grcGoodsShipment_Consignment_LocationOfGoods_Address";
            tpGoodsShipment_LocationOfGoods.SetRow(this.grcGoodsShipment_Consignment_LocationOfGoods_Address, 11);
            grcGoodsShipment_Consignment_LocationOfGoods_Address.Size = new System.Drawing.Size(409, 181);
            grcGoodsShipment_Consignment_LocationOfGoods_Address.TabIndex = 28;
            grcGoodsShipment_Consignment_LocationOfGoods_Address.Text = "ADRESA - UMÍSTĚNÍ ZBOŽÍ";
            // 
            // tablePanel49
            // 
            tablePanel49.Columns.AddRange(new TablePanelColumn[] { new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F), new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F) });
            tablePanel49.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_Address_country);
            tablePanel49.Controls.Add(labelControl209);
            tablePanel49.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_Address_postcode);
            tablePanel49.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber);
            tablePanel49.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_Address_city);
            tablePanel49.Controls.Add(labelControl210);
            tablePanel49.Controls.Add(labelControl211);
            tablePanel49.Controls.Add(labelControl212);
            tablePanel49.Controls.Add(labelControl213);
            tablePanel49.Controls.Add(labelControl214);
            tablePanel49.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
            tablePanel49.Controls.Add(labelControl215);
            tablePanel49.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode);
            tablePanel49.Controls.Add(labelControl216);
            tablePanel49.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country);
            tablePanel49.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel49.Location = new System.Drawing.Point(2, 23);
            tablePanel49.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel49.Name = "tablePanel49";
            tablePanel49.Rows.AddRange(new TablePanelRow[] { new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel49.Size = new System.Drawing.Size(405, 156);
            tablePanel49.TabIndex = 7;
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_Address_country
            // 
            tablePanel49.SetColumn(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country, 3);
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = null;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownHeight = 0;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownWidth = 0;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Location = new System.Drawing.Point(326, 58);
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_Address_country";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.NullText = "";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.PopupView = gridView66;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel49.SetRow(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country, 2);
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.SelectedValue = null;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Size = new System.Drawing.Size(74, 20);
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.TabIndex = 8;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "";
            // 
            // gridView66
            // 
            gridView66.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView66.Name = "gridView66";
            gridView66.OptionsBehavior.AutoPopulateColumns = false;
            gridView66.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView66.OptionsView.ShowAutoFilterRow = true;
            gridView66.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl209
            // 
            tablePanel49.SetColumn(this.labelControl209, 2);
            labelControl209.Location = new System.Drawing.Point(284, 61);
            labelControl209.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl209.Name = "labelControl209";
            tablePanel49.SetRow(this.labelControl209, 2);
            labelControl209.Size = new System.Drawing.Size(26, 13);
            labelControl209.TabIndex = 50;
            labelControl209.Text = "Země";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_postcode
            // 
            tablePanel49.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode, 1);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Location = new System.Drawing.Point(164, 58);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_postcode";
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            tablePanel49.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode, 2);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Size = new System.Drawing.Size(110, 20);
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.TabIndex = 6;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber
            // 
            tablePanel49.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber, 1);
            tablePanel49.SetColumnSpan(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber, 3);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Location = new System.Drawing.Point(164, 6);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber";
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            tablePanel49.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber, 0);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Size = new System.Drawing.Size(236, 20);
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.TabIndex = 2;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_city
            // 
            tablePanel49.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city, 1);
            tablePanel49.SetColumnSpan(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city, 3);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Location = new System.Drawing.Point(164, 32);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_city";
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            tablePanel49.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city, 1);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Size = new System.Drawing.Size(236, 20);
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.TabIndex = 4;
            // 
            // labelControl210
            // 
            tablePanel49.SetColumn(this.labelControl210, 0);
            labelControl210.Location = new System.Drawing.Point(5, 61);
            labelControl210.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl210.Name = "labelControl210";
            tablePanel49.SetRow(this.labelControl210, 2);
            labelControl210.Size = new System.Drawing.Size(19, 13);
            labelControl210.TabIndex = 50;
            labelControl210.Text = "PSČ";
            // 
            // labelControl211
            // 
            tablePanel49.SetColumn(this.labelControl211, 0);
            labelControl211.Location = new System.Drawing.Point(5, 35);
            labelControl211.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl211.Name = "labelControl211";
            tablePanel49.SetRow(this.labelControl211, 1);
            labelControl211.Size = new System.Drawing.Size(29, 13);
            labelControl211.TabIndex = 50;
            labelControl211.Text = "Město";
            // 
            // labelControl212
            // 
            tablePanel49.SetColumn(this.labelControl212, 0);
            labelControl212.Location = new System.Drawing.Point(5, 9);
            labelControl212.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            labelControl212.Name = "labelControl212";
            tablePanel49.SetRow(this.labelControl212, 0);
            labelControl212.Size = new System.Drawing.Size(54, 13);
            labelControl212.TabIndex = 50;
            labelControl212.Text = "Ulice a číslo";
            // 
            // labelControl213
            // 
            labelControl213.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl213.Appearance.Options.UseFont = true;
            tablePanel49.SetColumn(this.labelControl213, 0);
            labelControl213.Location = new System.Drawing.Point(5, 87);
            labelControl213.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl213.Name = "labelControl213";
            tablePanel49.SetRow(this.labelControl213, 3);
            labelControl213.Size = new System.Drawing.Size(67, 13);
            labelControl213.TabIndex = 53;
            labelControl213.Text = "PSČ Adresa:";
            // 
            // labelControl214
            // 
            tablePanel49.SetColumn(this.labelControl214, 0);
            labelControl214.Location = new System.Drawing.Point(17, 112);
            labelControl214.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            labelControl214.Name = "labelControl214";
            tablePanel49.SetRow(this.labelControl214, 4);
            labelControl214.Size = new System.Drawing.Size(51, 13);
            labelControl214.TabIndex = 50;
            labelControl214.Text = "Číslo domu";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber
            // 
            tablePanel49.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber, 1);
            tablePanel49.SetColumnSpan(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber, 3);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Location = new System.Drawing.Point(164, 109);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber";
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
        }
    }
}
