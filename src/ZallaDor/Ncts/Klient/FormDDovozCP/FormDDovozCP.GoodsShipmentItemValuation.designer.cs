#pragma warning disable 1591

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormDDovozCP
    {
        private void InitializeComponentPart17()
        {
            tablePanelGoodsShipmentItem2Col1.Controls.Add(btnDeleteValuationIndicators);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(teGSI_ValuationAdjustment_valuationIndicators);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(labelControl159);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(gcGSI_Procedure_previousProcedure);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(labelControl151);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(gcGSI_Procedure_requestedProcedure);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(labelControl150);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(grcCommodity_AdditionalQuotaMU);
            tablePanelGoodsShipmentItem2Col1.Controls.Add(ucGSI_AdditionalInformation);
            tablePanelGoodsShipmentItem2Col1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanelGoodsShipmentItem2Col1.Location = new System.Drawing.Point(2, 3);
            tablePanelGoodsShipmentItem2Col1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanelGoodsShipmentItem2Col1.Name = "tablePanelGoodsShipmentItem2Col1";
            tablePanelGoodsShipmentItem2.SetRow(tablePanelGoodsShipmentItem2Col1, 0);
            tablePanelGoodsShipmentItem2Col1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24.74F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 19.26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F) });
            tablePanelGoodsShipmentItem2Col1.Size = new System.Drawing.Size(419, 401);
            tablePanelGoodsShipmentItem2Col1.TabIndex = 0;
            // 
            // btnDeleteValuationIndicators
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(btnDeleteValuationIndicators, 2);
            btnDeleteValuationIndicators.Dock = System.Windows.Forms.DockStyle.Fill;
            btnDeleteValuationIndicators.Location = new System.Drawing.Point(267, 43);
            btnDeleteValuationIndicators.Margin = new System.Windows.Forms.Padding(2, 3, 50, 3);
            btnDeleteValuationIndicators.Name = "btnDeleteValuationIndicators";
            tablePanelGoodsShipmentItem2Col1.SetRow(btnDeleteValuationIndicators, 2);
            btnDeleteValuationIndicators.Size = new System.Drawing.Size(102, 14);
            btnDeleteValuationIndicators.TabIndex = 51;
            btnDeleteValuationIndicators.Text = "<-- Smazat";
            btnDeleteValuationIndicators.ToolTip = "Smazat ukazatele hodnocení";
            // 
            // teGSI_ValuationAdjustment_valuationIndicators
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(teGSI_ValuationAdjustment_valuationIndicators, 1);
            teGSI_ValuationAdjustment_valuationIndicators.EditValue = "";
            teGSI_ValuationAdjustment_valuationIndicators.Location = new System.Drawing.Point(192, 43);
            teGSI_ValuationAdjustment_valuationIndicators.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            teGSI_ValuationAdjustment_valuationIndicators.Name = "teGSI_ValuationAdjustment_valuationIndicators";
            teGSI_ValuationAdjustment_valuationIndicators.Properties.MaxLength = 4;
            teGSI_ValuationAdjustment_valuationIndicators.Properties.ReadOnly = true;
            tablePanelGoodsShipmentItem2Col1.SetRow(teGSI_ValuationAdjustment_valuationIndicators, 2);
            teGSI_ValuationAdjustment_valuationIndicators.Size = new System.Drawing.Size(71, 14);
            teGSI_ValuationAdjustment_valuationIndicators.TabIndex = 6;
            teGSI_ValuationAdjustment_valuationIndicators.TabStop = false;
            // 
            // labelControl159
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(labelControl159, 0);
            labelControl159.Location = new System.Drawing.Point(5, 46);
            labelControl159.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl159.Name = "labelControl159";
            tablePanelGoodsShipmentItem2Col1.SetRow(labelControl159, 2);
            labelControl159.Size = new System.Drawing.Size(100, 13);
            labelControl159.TabIndex = 50;
            labelControl159.Text = "Ukazatele hodnocení";
            // 
            // gcGSI_Procedure_previousProcedure
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(gcGSI_Procedure_previousProcedure, 1);
            gcGSI_Procedure_previousProcedure.DataSource = null;
            gcGSI_Procedure_previousProcedure.DisplayMember = "";
            gcGSI_Procedure_previousProcedure.DropDownHeight = 0;
            gcGSI_Procedure_previousProcedure.DropDownWidth = 0;
            gcGSI_Procedure_previousProcedure.Location = new System.Drawing.Point(192, 23);
            gcGSI_Procedure_previousProcedure.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            gcGSI_Procedure_previousProcedure.Name = "gcGSI_Procedure_previousProcedure";
            gcGSI_Procedure_previousProcedure.Properties.AllowMouseWheel = false;
            gcGSI_Procedure_previousProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGSI_Procedure_previousProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGSI_Procedure_previousProcedure.Properties.MaxLength = 2;
            gcGSI_Procedure_previousProcedure.Properties.NullText = "";
            gcGSI_Procedure_previousProcedure.Properties.PopupView = gridView47;
            gcGSI_Procedure_previousProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanelGoodsShipmentItem2Col1.SetRow(gcGSI_Procedure_previousProcedure, 1);
            gcGSI_Procedure_previousProcedure.SelectedValue = null;
            gcGSI_Procedure_previousProcedure.Size = new System.Drawing.Size(71, 14);
            gcGSI_Procedure_previousProcedure.TabIndex = 4;
            gcGSI_Procedure_previousProcedure.ValueMember = "";
            // 
            // gridView47
            // 
            gridView47.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView47.Name = "gridView47";
            gridView47.OptionsBehavior.AutoPopulateColumns = false;
            gridView47.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView47.OptionsView.ShowAutoFilterRow = true;
            gridView47.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl151
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(labelControl151, 0);
            labelControl151.Location = new System.Drawing.Point(5, 26);
            labelControl151.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl151.Name = "labelControl151";
            tablePanelGoodsShipmentItem2Col1.SetRow(labelControl151, 1);
            labelControl151.Size = new System.Drawing.Size(74, 13);
            labelControl151.TabIndex = 50;
            labelControl151.Text = "Předchozí režim";
            // 
            // gcGSI_Procedure_requestedProcedure
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(gcGSI_Procedure_requestedProcedure, 1);
            gcGSI_Procedure_requestedProcedure.DataSource = null;
            gcGSI_Procedure_requestedProcedure.DisplayMember = "";
            gcGSI_Procedure_requestedProcedure.DropDownHeight = 0;
            gcGSI_Procedure_requestedProcedure.DropDownWidth = 0;
            gcGSI_Procedure_requestedProcedure.Location = new System.Drawing.Point(192, 6);
            gcGSI_Procedure_requestedProcedure.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcGSI_Procedure_requestedProcedure.Name = "gcGSI_Procedure_requestedProcedure";
            gcGSI_Procedure_requestedProcedure.Properties.AllowMouseWheel = false;
            gcGSI_Procedure_requestedProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGSI_Procedure_requestedProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGSI_Procedure_requestedProcedure.Properties.MaxLength = 2;
            gcGSI_Procedure_requestedProcedure.Properties.NullText = "";
            gcGSI_Procedure_requestedProcedure.Properties.PopupView = gridView46;
            gcGSI_Procedure_requestedProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanelGoodsShipmentItem2Col1.SetRow(gcGSI_Procedure_requestedProcedure, 0);
            gcGSI_Procedure_requestedProcedure.SelectedValue = null;
            gcGSI_Procedure_requestedProcedure.Size = new System.Drawing.Size(71, 11);
            gcGSI_Procedure_requestedProcedure.TabIndex = 2;
            gcGSI_Procedure_requestedProcedure.ValueMember = "";
            // 
            // gridView46
            // 
            gridView46.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView46.Name = "gridView46";
            gridView46.OptionsBehavior.AutoPopulateColumns = false;
            gridView46.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView46.OptionsView.ShowAutoFilterRow = true;
            gridView46.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl150
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(labelControl150, 0);
            labelControl150.Location = new System.Drawing.Point(5, 9);
            labelControl150.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            labelControl150.Name = "labelControl150";
            tablePanelGoodsShipmentItem2Col1.SetRow(labelControl150, 0);
            labelControl150.Size = new System.Drawing.Size(87, 13);
            labelControl150.TabIndex = 50;
            labelControl150.Text = "Požadovaný režim";
            // 
            // grcCommodity_AdditionalQuotaMU
            // 
            tablePanelGoodsShipmentItem2Col1.SetColumn(grcCommodity_AdditionalQuotaMU, 0);
            tablePanelGoodsShipmentItem2Col1.SetColumnSpan(grcCommodity_AdditionalQuotaMU, 3);
            grcCommodity_AdditionalQuotaMU.Controls.Add(tablePanel37);
            grcCommodity_AdditionalQuotaMU.Dock = System.Windows.Forms.DockStyle.Fill;
            grcCommodity_AdditionalQuotaMU.Location = new System.Drawing.Point(1, 249);
            grcCommodity_AdditionalQuotaMU.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            grcCommodity_AdditionalQuotaMU.Name = "grcCommodity_AdditionalQuotaMU";
            tablePanelGoodsShipmentItem2Col1.SetRow(grcCommodity_AdditionalQuotaMU, 4);
            grcCommodity_AdditionalQuotaMU.Size = new System.Drawing.Size(417, 142);
            grcCommodity_AdditionalQuotaMU.TabIndex = 10;
            grcCommodity_AdditionalQuotaMU.Text = "KVÓTA";
            // 
            // tablePanel37
            // 
            tablePanel37.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F) });
            tablePanel37.Controls.Add(gcGSI_Commodity_AdditionalQuotaMU_measurementUnit);
            tablePanel37.Controls.Add(labelControl160);
            tablePanel37.Controls.Add(labelControl161);
            tablePanel37.Controls.Add(teGSI_Commodity_AdditionalQuotaMU_quantity);
            tablePanel37.Controls.Add(labelControl162);
            tablePanel37.Controls.Add(gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier);
            tablePanel37.Controls.Add(teCommodity_quotaOrderNumber);
            tablePanel37.Controls.Add(labelControl168);
            tablePanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel37.Location = new System.Drawing.Point(2, 23);
            tablePanel37.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel37.Name = "tablePanel37";
            tablePanel37.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F) });
            tablePanel37.Size = new System.Drawing.Size(413, 117);
            tablePanel37.TabIndex = 0;
            // 
            // gcGSI_Commodity_AdditionalQuotaMU_measurementUnit
            // 
            tablePanel37.SetColumn(gcGSI_Commodity_AdditionalQuotaMU_measurementUnit, 1);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DataSource = null;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DisplayMember = "";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DropDownHeight = 0;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DropDownWidth = 0;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Location = new System.Drawing.Point(190, 26);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Name = "gcGSI_Commodity_AdditionalQuotaMU_measurementUnit";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.AllowMouseWheel = false;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.MaxLength = 3;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.NullText = "";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.PopupView = gridView53;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel37.SetRow(gcGSI_Commodity_AdditionalQuotaMU_measurementUnit, 1);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.SelectedValue = null;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Size = new System.Drawing.Size(71, 11);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.TabIndex = 4;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.ValueMember = "";
            // 
            // gridView53
            // 
            gridView53.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView53.Name = "gridView53";
            gridView53.OptionsBehavior.AutoPopulateColumns = false;
            gridView53.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView53.OptionsView.ShowAutoFilterRow = true;
            gridView53.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl160
            // 
            tablePanel37.SetColumn(labelControl160, 0);
            labelControl160.Location = new System.Drawing.Point(5, 29);
            labelControl160.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            labelControl160.Name = "labelControl160";
            tablePanel37.SetRow(labelControl160, 1);
            labelControl160.Size = new System.Drawing.Size(105, 13);
            labelControl160.TabIndex = 50;
            labelControl160.Text = "Měrná jednotka kvóty";
            // 
            // labelControl161
            // 
            tablePanel37.SetColumn(labelControl161, 0);
            labelControl161.Location = new System.Drawing.Point(5, 46);
            labelControl161.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl161.Name = "labelControl161";
            tablePanel37.SetRow(labelControl161, 2);
            labelControl161.Size = new System.Drawing.Size(156, 13);
            labelControl161.TabIndex = 50;
            labelControl161.Text = "Požadované množství zboží v MJ";
            // 
            // teGSI_Commodity_AdditionalQuotaMU_quantity
            // 
            tablePanel37.SetColumn(teGSI_Commodity_AdditionalQuotaMU_quantity, 1);
            tablePanel37.SetColumnSpan(teGSI_Commodity_AdditionalQuotaMU_quantity, 2);
            teGSI_Commodity_AdditionalQuotaMU_quantity.EditValue = "";
            teGSI_Commodity_AdditionalQuotaMU_quantity.Location = new System.Drawing.Point(190, 43);
            teGSI_Commodity_AdditionalQuotaMU_quantity.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            teGSI_Commodity_AdditionalQuotaMU_quantity.Name = "teGSI_Commodity_AdditionalQuotaMU_quantity";
            teGSI_Commodity_AdditionalQuotaMU_quantity.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            teGSI_Commodity_AdditionalQuotaMU_quantity.Properties.MaxLength = 17;
            tablePanel37.SetRow(teGSI_Commodity_AdditionalQuotaMU_quantity, 2);
            teGSI_Commodity_AdditionalQuotaMU_quantity.Size = new System.Drawing.Size(109, 14);
            teGSI_Commodity_AdditionalQuotaMU_quantity.TabIndex = 6;
            // 
            // labelControl162
            // 
            tablePanel37.SetColumn(labelControl162, 0);
            labelControl162.Location = new System.Drawing.Point(5, 66);
            labelControl162.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl162.Name = "labelControl162";
            tablePanel37.SetRow(labelControl162, 3);
            labelControl162.Size = new System.Drawing.Size(126, 13);
            labelControl162.TabIndex = 50;
            labelControl162.Text = "Upřesnění měrné jednotky";
            // 
            // gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier
            // 
            tablePanel37.SetColumn(gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier, 1);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DataSource = null;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DisplayMember = "";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DropDownHeight = 0;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DropDownWidth = 0;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Location = new System.Drawing.Point(190, 63);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Name = "gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.AllowMouseWheel = false;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.MaxLength = 1;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.NullText = "";
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.PopupView = gridView54;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel37.SetRow(gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier, 3);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.SelectedValue = null;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Size = new System.Drawing.Size(71, 14);
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.TabIndex = 8;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.ValueMember = "";
            // 
            // gridView54
            // 
            gridView54.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView54.Name = "gridView54";
            gridView54.OptionsBehavior.AutoPopulateColumns = false;
            gridView54.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView54.OptionsView.ShowAutoFilterRow = true;
            gridView54.OptionsView.ShowGroupPanel = false;
            // 
            // teCommodity_quotaOrderNumber
            // 
            tablePanel37.SetColumn(teCommodity_quotaOrderNumber, 1);
            teCommodity_quotaOrderNumber.EditValue = "";
            teCommodity_quotaOrderNumber.Location = new System.Drawing.Point(190, 3);
            teCommodity_quotaOrderNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            teCommodity_quotaOrderNumber.Name = "teCommodity_quotaOrderNumber";
            teCommodity_quotaOrderNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            teCommodity_quotaOrderNumber.Properties.MaxLength = 6;
            tablePanel37.SetRow(teCommodity_quotaOrderNumber, 0);
            teCommodity_quotaOrderNumber.Size = new System.Drawing.Size(71, 14);
            teCommodity_quotaOrderNumber.TabIndex = 2;
            // 
            // labelControl168
            // 
            tablePanel37.SetColumn(labelControl168, 0);
            labelControl168.Location = new System.Drawing.Point(5, 6);
            labelControl168.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl168.Name = "labelControl168";
            tablePanel37.SetRow(labelControl168, 0);
            labelControl168.Size = new System.Drawing.Size(52, 13);
            labelControl168.TabIndex = 51;
            labelControl168.Text = "Číslo kvóty";
            // 
            // ucGSI_AdditionalInformation
            // 
            ucGSI_AdditionalInformation.CheckBoxChecked = (bool?)false;
            ucGSI_AdditionalInformation.CheckBoxState = Frm.CheckBoxState.FullShipment;
            ucGSI_AdditionalInformation.CheckBoxText = "Celý dokad";
            ucGSI_AdditionalInformation.Ciselniky = null;
            tablePanelGoodsShipmentItem2Col1.SetColumn(ucGSI_AdditionalInformation, 0);
            tablePanelGoodsShipmentItem2Col1.SetColumnSpan(ucGSI_AdditionalInformation, 3);
            ucGSI_AdditionalInformation.ContentEnabled = true;
            ucGSI_AdditionalInformation.DataContext = null;
            ucGSI_AdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGSI_AdditionalInformation.HeaderExpandedText = "ZVLÁŠTNÍ ZÁZNAMY";
            ucGSI_AdditionalInformation.HeaderText = "ZVLÁŠTNÍ ZÁZNAMY";
            ucGSI_AdditionalInformation.Items = null;
            ucGSI_AdditionalInformation.Location = new System.Drawing.Point(1, 63);
            ucGSI_AdditionalInformation.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ucGSI_AdditionalInformation.MaxItemsCount = 99;
            ucGSI_AdditionalInformation.Name = "ucGSI_AdditionalInformation";
            tablePanelGoodsShipmentItem2Col1.SetRow(ucGSI_AdditionalInformation, 3);
            ucGSI_AdditionalInformation.ServerConnection = null;
            ucGSI_AdditionalInformation.Size = new System.Drawing.Size(417, 181);
            ucGSI_AdditionalInformation.TabIndex = 8;
            ucGSI_AdditionalInformation.UzivatelskeCiselniky = null;
            // 
            // tablePanelGoodsShipmentItem2Col2
            // 
            tablePanelGoodsShipmentItem2.SetColumn(tablePanelGoodsShipmentItem2Col2, 1);
            tablePanelGoodsShipmentItem2Col2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            tablePanelGoodsShipmentItem2Col2.Controls.Add(grcCustomsValuation);
            tablePanelGoodsShipmentItem2Col2.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanelGoodsShipmentItem2Col2.Location = new System.Drawing.Point(425, 3);
            tablePanelGoodsShipmentItem2Col2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanelGoodsShipmentItem2Col2.Name = "tablePanelGoodsShipmentItem2Col2";
            tablePanelGoodsShipmentItem2.SetRow(tablePanelGoodsShipmentItem2Col2, 0);
            tablePanelGoodsShipmentItem2Col2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            tablePanelGoodsShipmentItem2Col2.Size = new System.Drawing.Size(419, 401);
            tablePanelGoodsShipmentItem2Col2.TabIndex = 2;
            // 
            // grcCustomsValuation
            // 
            tablePanelGoodsShipmentItem2Col2.SetColumn(grcCustomsValuation, 0);
            grcCustomsValuation.Controls.Add(tablePanel34);
            grcCustomsValuation.Dock = System.Windows.Forms.DockStyle.Fill;
            grcCustomsValuation.Location = new System.Drawing.Point(1, 2);
            grcCustomsValuation.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            grcCustomsValuation.Name = "grcCustomsValuation";
            tablePanelGoodsShipmentItem2Col2.SetRow(grcCustomsValuation, 0);
            grcCustomsValuation.Size = new System.Drawing.Size(417, 397);
            grcCustomsValuation.TabIndex = 12;
            grcCustomsValuation.Text = "ZPŮSOB HODNOCENÍ CLA";
            // 
            // tablePanel34
            // 
            tablePanel34.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F) });
            tablePanel34.Controls.Add(ucGSI_AdditionalFiscalReference);
            tablePanel34.Controls.Add(ucGSI_CustomsValuation_AdditionsAndDeductions);
            tablePanel34.Controls.Add(teGSI_CustomsValuation_postalChargesAmount);
            tablePanel34.Controls.Add(labelControl157);
            tablePanel34.Controls.Add(labelControl158);
            tablePanel34.Controls.Add(gcGSI_CustomsValuation_postalChargesCurrency);
            tablePanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel34.Location = new System.Drawing.Point(2, 23);
            tablePanel34.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel34.Name = "tablePanel34";
            tablePanel34.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            tablePanel34.Size = new System.Drawing.Size(413, 372);
            tablePanel34.TabIndex = 0;
            // 
            // ucGSI_AdditionalFiscalReference
            // 
            ucGSI_AdditionalFiscalReference.CheckBoxChecked = (bool?)false;
            ucGSI_AdditionalFiscalReference.CheckBoxState = Frm.CheckBoxState.FullShipment;
            ucGSI_AdditionalFiscalReference.CheckBoxText = "Celý dokad";
            ucGSI_AdditionalFiscalReference.Ciselniky = null;
            tablePanel34.SetColumn(ucGSI_AdditionalFiscalReference, 0);
            tablePanel34.SetColumnSpan(ucGSI_AdditionalFiscalReference, 4);
            ucGSI_AdditionalFiscalReference.ContentEnabled = true;
            ucGSI_AdditionalFiscalReference.DataContext = null;
            ucGSI_AdditionalFiscalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGSI_AdditionalFiscalReference.HeaderExpandedText = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            ucGSI_AdditionalFiscalReference.HeaderText = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            ucGSI_AdditionalFiscalReference.Items = null;
            ucGSI_AdditionalFiscalReference.Location = new System.Drawing.Point(1, 209);
            ucGSI_AdditionalFiscalReference.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ucGSI_AdditionalFiscalReference.MaxItemsCount = 99;
            ucGSI_AdditionalFiscalReference.Name = "ucGSI_AdditionalFiscalReference";
            tablePanel34.SetRow(ucGSI_AdditionalFiscalReference, 3);
            ucGSI_AdditionalFiscalReference.ServerConnection = null;
            ucGSI_AdditionalFiscalReference.Size = new System.Drawing.Size(411, 160);
            ucGSI_AdditionalFiscalReference.TabIndex = 16;
            ucGSI_AdditionalFiscalReference.UzivatelskeCiselniky = null;
            // 
            // ucGSI_CustomsValuation_AdditionsAndDeductions
            // 
            ucGSI_CustomsValuation_AdditionsAndDeductions.CheckBoxChecked = (bool?)false;
            ucGSI_CustomsValuation_AdditionsAndDeductions.CheckBoxState = Frm.CheckBoxState.FullShipment;
            ucGSI_CustomsValuation_AdditionsAndDeductions.CheckBoxText = "Celý dokad";
            ucGSI_CustomsValuation_AdditionsAndDeductions.Ciselniky = null;
            tablePanel34.SetColumn(ucGSI_CustomsValuation_AdditionsAndDeductions, 0);
            tablePanel34.SetColumnSpan(ucGSI_CustomsValuation_AdditionsAndDeductions, 4);
            ucGSI_CustomsValuation_AdditionsAndDeductions.ContentEnabled = true;
            ucGSI_CustomsValuation_AdditionsAndDeductions.DataContext = null;
            ucGSI_CustomsValuation_AdditionsAndDeductions.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGSI_CustomsValuation_AdditionsAndDeductions.HeaderExpandedText = "PŘIPOČITATELNÉ A ODEČITATELNÉ ČÁSTKY";
            ucGSI_CustomsValuation_AdditionsAndDeductions.HeaderText = "PŘIPOČITATELNÉ A ODEČITATELNÉ ČÁSTKY";
            ucGSI_CustomsValuation_AdditionsAndDeductions.Items = null;
            ucGSI_CustomsValuation_AdditionsAndDeductions.Location = new System.Drawing.Point(1, 43);
            ucGSI_CustomsValuation_AdditionsAndDeductions.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ucGSI_CustomsValuation_AdditionsAndDeductions.MaxItemsCount = 99;
            ucGSI_CustomsValuation_AdditionsAndDeductions.Name = "ucGSI_CustomsValuation_AdditionsAndDeductions";
            tablePanel34.SetRow(ucGSI_CustomsValuation_AdditionsAndDeductions, 2);
            ucGSI_CustomsValuation_AdditionsAndDeductions.ServerConnection = null;
            ucGSI_CustomsValuation_AdditionsAndDeductions.Size = new System.Drawing.Size(411, 160);
            ucGSI_CustomsValuation_AdditionsAndDeductions.TabIndex = 14;
            ucGSI_CustomsValuation_AdditionsAndDeductions.UzivatelskeCiselniky = null;
            // 
            // teGSI_CustomsValuation_postalChargesAmount
            // 
            tablePanel34.SetColumn(teGSI_CustomsValuation_postalChargesAmount, 1);
            tablePanel34.SetColumnSpan(teGSI_CustomsValuation_postalChargesAmount, 2);
            teGSI_CustomsValuation_postalChargesAmount.EditValue = "";
            teGSI_CustomsValuation_postalChargesAmount.Location = new System.Drawing.Point(190, 23);
            teGSI_CustomsValuation_postalChargesAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            teGSI_CustomsValuation_postalChargesAmount.Name = "teGSI_CustomsValuation_postalChargesAmount";
            teGSI_CustomsValuation_postalChargesAmount.Properties.MaxLength = 8;
            tablePanel34.SetRow(teGSI_CustomsValuation_postalChargesAmount, 1);
            teGSI_CustomsValuation_postalChargesAmount.Size = new System.Drawing.Size(109, 14);
            teGSI_CustomsValuation_postalChargesAmount.TabIndex = 6;
            // 
            // labelControl157
            // 
            tablePanel34.SetColumn(labelControl157, 0);
            labelControl157.Location = new System.Drawing.Point(5, 6);
            labelControl157.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl157.Name = "labelControl157";
            tablePanel34.SetRow(labelControl157, 0);
            labelControl157.Size = new System.Drawing.Size(125, 13);
            labelControl157.TabIndex = 50;
            labelControl157.Text = "Měna poštovních poplatků";
            // 
            // labelControl158
            // 
            tablePanel34.SetColumn(labelControl158, 0);
            labelControl158.Location = new System.Drawing.Point(5, 26);
            labelControl158.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl158.Name = "labelControl158";
            tablePanel34.SetRow(labelControl158, 1);
            labelControl158.Size = new System.Drawing.Size(132, 13);
            labelControl158.TabIndex = 50;
            labelControl158.Text = "Částka poštovních poplatků";
            // 
            // gcGSI_CustomsValuation_postalChargesCurrency
            // 
            tablePanel34.SetColumn(gcGSI_CustomsValuation_postalChargesCurrency, 1);
            gcGSI_CustomsValuation_postalChargesCurrency.DataSource = null;
            gcGSI_CustomsValuation_postalChargesCurrency.DisplayMember = "";
            gcGSI_CustomsValuation_postalChargesCurrency.DropDownHeight = 0;
            gcGSI_CustomsValuation_postalChargesCurrency.DropDownWidth = 0;
            gcGSI_CustomsValuation_postalChargesCurrency.Location = new System.Drawing.Point(190, 6);
            gcGSI_CustomsValuation_postalChargesCurrency.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcGSI_CustomsValuation_postalChargesCurrency.Name = "gcGSI_CustomsValuation_postalChargesCurrency";
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.AllowMouseWheel = false;
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.MaxLength = 3;
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.NullText = "";
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.PopupView = gridView52;
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel34.SetRow(gcGSI_CustomsValuation_postalChargesCurrency, 0);
            gcGSI_CustomsValuation_postalChargesCurrency.SelectedValue = null;
            gcGSI_CustomsValuation_postalChargesCurrency.Size = new System.Drawing.Size(71, 11);
            gcGSI_CustomsValuation_postalChargesCurrency.TabIndex = 4;
            gcGSI_CustomsValuation_postalChargesCurrency.ValueMember = "";
            // 
            // gridView52
            // 
            gridView52.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView52.Name = "gridView52";
            gridView52.OptionsBehavior.AutoPopulateColumns = false;
            gridView52.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView52.OptionsView.ShowAutoFilterRow = true;
            gridView52.OptionsView.ShowGroupPanel = false;
            // 
            // tablePanelGoodsShipmentItem2Col3
            // 
            tablePanelGoodsShipmentItem2.SetColumn(tablePanelGoodsShipmentItem2Col3, 2);
            tablePanelGoodsShipmentItem2Col3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F) });
            tablePanelGoodsShipmentItem2Col3.Controls.Add(ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase);
            tablePanelGoodsShipmentItem2Col3.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanelGoodsShipmentItem2Col3.Location = new System.Drawing.Point(847, 3);
            tablePanelGoodsShipmentItem2Col3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanelGoodsShipmentItem2Col3.Name = "tablePanelGoodsShipmentItem2Col3";
            tablePanelGoodsShipmentItem2.SetRow(tablePanelGoodsShipmentItem2Col3, 0);
            tablePanelGoodsShipmentItem2Col3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            tablePanelGoodsShipmentItem2Col3.Size = new System.Drawing.Size(419, 401);
            tablePanelGoodsShipmentItem2Col3.TabIndex = 2;
            // 
            // ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase
            // 
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.CheckBoxChecked = (bool?)false;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.CheckBoxState = Frm.CheckBoxState.FullShipment;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.CheckBoxText = "Celý dokad";
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Ciselniky = null;
            tablePanelGoodsShipmentItem2Col3.SetColumn(ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase, 0);
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.ContentEnabled = true;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.DataContext = null;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.HeaderExpandedText = "DALŠÍ MĚRNÉ JEDNOTKY PRO VÝPOČET CEL A DANÍ";
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.HeaderText = "DALŠÍ MĚRNÉ JEDNOTKY PRO VÝPOČET CEL A DANÍ";
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Items = null;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Location = new System.Drawing.Point(1, 3);
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.MaxItemsCount = 99;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Name = "ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase";
            tablePanelGoodsShipmentItem2Col3.SetRow(ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase, 0);
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.ServerConnection = null;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Size = new System.Drawing.Size(417, 195);
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.TabIndex = 18;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.UzivatelskeCiselniky = null;
            // 
            // tabGoodsShipment_GoodsShipmentItem_DV1
            // 
            tabGoodsShipment_GoodsShipmentItem_DV1.Controls.Add(tablePanel35);
            tabGoodsShipment_GoodsShipmentItem_DV1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tabGoodsShipment_GoodsShipmentItem_DV1.Name = "tabGoodsShipment_GoodsShipmentItem_DV1";
            tabGoodsShipment_GoodsShipmentItem_DV1.Size = new System.Drawing.Size(1268, 407);
            tabGoodsShipment_GoodsShipmentItem_DV1.Text = "D.V.1";
            // 
            // tablePanel35
            // 
            tablePanel35.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel35.Controls.Add(tablePanel65);
            tablePanel35.Controls.Add(tablePanel38);
            tablePanel35.Controls.Add(tablePanel36);
            tablePanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel35.Location = new System.Drawing.Point(0, 0);
            tablePanel35.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel35.Name = "tablePanel35";
            tablePanel35.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            tablePanel35.Size = new System.Drawing.Size(1268, 407);
            tablePanel35.TabIndex = 0;
            // 
            // tablePanel65
            // 
            tablePanel35.SetColumn(tablePanel65, 2);
            tablePanel65.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel65.Controls.Add(groupControl11);
            tablePanel65.Controls.Add(groupControl12);
            tablePanel65.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel65.Location = new System.Drawing.Point(847, 3);
            tablePanel65.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel65.Name = "tablePanel65";
            tablePanel35.SetRow(tablePanel65, 0);
            tablePanel65.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.64F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 37.15F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15.15F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8.06F) });
            tablePanel65.Size = new System.Drawing.Size(419, 401);
            tablePanel65.TabIndex = 2;
            // 
            // groupControl11
            // 
            tablePanel65.SetColumn(groupControl11, 0);
            groupControl11.Controls.Add(tablePanel42);
            groupControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl11.Location = new System.Drawing.Point(1, 2);
            groupControl11.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            groupControl11.Name = "groupControl11";
            tablePanel65.SetRow(groupControl11, 0);
            groupControl11.Size = new System.Drawing.Size(417, 164);
            groupControl11.TabIndex = 6;
            groupControl11.Text = "C. SRÁŽKY";
            // 
            // tablePanel42
            // 
            tablePanel42.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 110F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70F) });
            tablePanel42.Controls.Add(labelControl301);
            tablePanel42.Controls.Add(labelControl302);
            tablePanel42.Controls.Add(teDV1_P21);
            tablePanel42.Controls.Add(teDV1_P20);
        }
    }
}
