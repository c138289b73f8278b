/*
 * Lays out the goods-shipment tab's three column panels: shipment fields with destination and
 * warehouse groups, four document lists and three further lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using CommonForms;

using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        #region Designer Part #11
        /// <summary>
        /// Column one stacks eight fixed 26-pixel field rows above relative rows for the
        /// destination and warehouse groups.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.tablePanelGoodsShipmentCol1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 41.99F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31.88F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 0.01F)});
            this.tablePanelGoodsShipmentCol1.Size = new System.Drawing.Size(419, 401);
            this.tablePanelGoodsShipmentCol1.TabIndex = 0;
            // 
            // ceConsignment_containerIndicator
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.ceConsignment_containerIndicator, 1);
            this.ceConsignment_containerIndicator.Location = new System.Drawing.Point(192, 186);
            this.ceConsignment_containerIndicator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceConsignment_containerIndicator.Name = "ceConsignment_containerIndicator";
            this.ceConsignment_containerIndicator.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.ceConsignment_containerIndicator.Properties.Appearance.Options.UseForeColor = true;
            this.ceConsignment_containerIndicator.Properties.Caption = "(NE)";
            this.tablePanelGoodsShipmentCol1.SetRow(this.ceConsignment_containerIndicator, 7);
            this.ceConsignment_containerIndicator.Size = new System.Drawing.Size(71, 20);
            this.ceConsignment_containerIndicator.TabIndex = 14;
            // 
            // teConsignment_grossMass
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.teConsignment_grossMass, 1);
            this.tablePanelGoodsShipmentCol1.SetColumnSpan(this.teConsignment_grossMass, 2);
            this.teConsignment_grossMass.EditValue = "";
            this.teConsignment_grossMass.Location = new System.Drawing.Point(192, 32);
            this.teConsignment_grossMass.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.teConsignment_grossMass.Name = "teConsignment_grossMass";
            this.teConsignment_grossMass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teConsignment_grossMass.Properties.MaxLength = 17;
            this.tablePanelGoodsShipmentCol1.SetRow(this.teConsignment_grossMass, 1);
            this.teConsignment_grossMass.Size = new System.Drawing.Size(111, 20);
            this.teConsignment_grossMass.TabIndex = 1;
            // 
            // grcWarehouse
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.grcWarehouse, 0);
            this.tablePanelGoodsShipmentCol1.SetColumnSpan(this.grcWarehouse, 4);
            this.grcWarehouse.Controls.Add(this.tablePanel23);
            this.grcWarehouse.Dock = DockStyle.Fill;
            this.grcWarehouse.Location = new System.Drawing.Point(1, 320);
            this.grcWarehouse.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcWarehouse.Name = "grcWarehouse";
            this.tablePanelGoodsShipmentCol1.SetRow(this.grcWarehouse, 9);
            this.grcWarehouse.Size = new System.Drawing.Size(417, 79);
            this.grcWarehouse.TabIndex = 18;
            this.grcWarehouse.Text = "SKLAD";
            // 
            // tablePanel23
            // 
            this.tablePanel23.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tablePanel23.Controls.Add(this.gcWarehouse_type);
            this.tablePanel23.Controls.Add(this.labelControl91);
            this.tablePanel23.Controls.Add(this.labelControl92);
            this.tablePanel23.Controls.Add(this.teWarehouse_identifier);
            this.tablePanel23.Dock = DockStyle.Fill;
            this.tablePanel23.Location = new System.Drawing.Point(2, 23);
            this.tablePanel23.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel23.Name = "tablePanel23";
            this.tablePanel23.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel23.Size = new System.Drawing.Size(413, 54);
            this.tablePanel23.TabIndex = 4;
            // 
            // gcWarehouse_type
            // 
            this.tablePanel23.SetColumn(this.gcWarehouse_type, 1);
            this.gcWarehouse_type.DataSource = null;
            this.gcWarehouse_type.DisplayMember = "";
            this.gcWarehouse_type.DropDownHeight = 0;
            this.gcWarehouse_type.DropDownWidth = 0;
            this.gcWarehouse_type.Location = new System.Drawing.Point(190, 3);
            this.gcWarehouse_type.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcWarehouse_type.Name = "gcWarehouse_type";
            this.gcWarehouse_type.Properties.AllowMouseWheel = false;
            this.gcWarehouse_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcWarehouse_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcWarehouse_type.Properties.MaxLength = 1;
            this.gcWarehouse_type.Properties.NullText = "";
            this.gcWarehouse_type.Properties.PopupView = this.gridView30;
            this.gcWarehouse_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel23.SetRow(this.gcWarehouse_type, 0);
            this.gcWarehouse_type.SelectedValue = null;
            this.gcWarehouse_type.Size = new System.Drawing.Size(71, 20);
            this.gcWarehouse_type.TabIndex = 2;
            this.gcWarehouse_type.ValueMember = "";
            // 
            // gridView30
            // 
            this.gridView30.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView30.Name = "gridView30";
            this.gridView30.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView30.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView30.OptionsView.ShowAutoFilterRow = true;
            this.gridView30.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl91
            // 
            this.tablePanel23.SetColumn(this.labelControl91, 0);
            this.labelControl91.Location = new System.Drawing.Point(5, 6);
            this.labelControl91.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl91.Name = "labelControl91";
            this.tablePanel23.SetRow(this.labelControl91, 0);
            this.labelControl91.Size = new System.Drawing.Size(23, 13);
            this.labelControl91.TabIndex = 50;
            this.labelControl91.Text = "Druh";
            // 
            // labelControl92
            // 
            this.tablePanel23.SetColumn(this.labelControl92, 0);
            this.labelControl92.Location = new System.Drawing.Point(5, 32);
            this.labelControl92.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl92.Name = "labelControl92";
            this.tablePanel23.SetRow(this.labelControl92, 1);
            this.labelControl92.Size = new System.Drawing.Size(59, 13);
            this.labelControl92.TabIndex = 50;
            this.labelControl92.Text = "Identifikátor";
            // 
            // teWarehouse_identifier
            // 
            this.tablePanel23.SetColumn(this.teWarehouse_identifier, 1);
            this.tablePanel23.SetColumnSpan(this.teWarehouse_identifier, 3);
            this.teWarehouse_identifier.EditValue = "";
            this.teWarehouse_identifier.Location = new System.Drawing.Point(190, 29);
            this.teWarehouse_identifier.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teWarehouse_identifier.Name = "teWarehouse_identifier";
            this.teWarehouse_identifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teWarehouse_identifier.Properties.MaxLength = 35;
            this.tablePanel23.SetRow(this.teWarehouse_identifier, 1);
            this.teWarehouse_identifier.Size = new System.Drawing.Size(218, 20);
            this.teWarehouse_identifier.TabIndex = 4;
            // 
            // groupControl1
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.groupControl1, 0);
            this.tablePanelGoodsShipmentCol1.SetColumnSpan(this.groupControl1, 4);
            this.groupControl1.Controls.Add(this.tablePanel21);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(1, 211);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl1.Name = "groupControl1";
            this.tablePanelGoodsShipmentCol1.SetRow(this.groupControl1, 8);
            this.groupControl1.Size = new System.Drawing.Size(417, 105);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "MÍSTO URČENÍ";
            // 
            // tablePanel21
            // 
            this.tablePanel21.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tablePanel21.Controls.Add(this.gcDestination_countryOfDestination);
            this.tablePanel21.Controls.Add(this.labelControl84);
            this.tablePanel21.Controls.Add(this.labelControl85);
            this.tablePanel21.Controls.Add(this.teDestination_regionOfDestination);
            this.tablePanel21.Controls.Add(this.labelControl88);
            this.tablePanel21.Controls.Add(this.gcDestination_ccQualifier);
            this.tablePanel21.Dock = DockStyle.Fill;
            this.tablePanel21.Location = new System.Drawing.Point(2, 23);
            this.tablePanel21.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel21.Name = "tablePanel21";
            this.tablePanel21.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel21.Size = new System.Drawing.Size(413, 80);
            this.tablePanel21.TabIndex = 4;
            // 
            // gcDestination_countryOfDestination
            // 
            this.tablePanel21.SetColumn(this.gcDestination_countryOfDestination, 1);
            this.gcDestination_countryOfDestination.DataSource = null;
            this.gcDestination_countryOfDestination.DisplayMember = "";
            this.gcDestination_countryOfDestination.DropDownHeight = 0;
            this.gcDestination_countryOfDestination.DropDownWidth = 0;
            this.gcDestination_countryOfDestination.Location = new System.Drawing.Point(190, 3);
            this.gcDestination_countryOfDestination.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcDestination_countryOfDestination.Name = "gcDestination_countryOfDestination";
            this.gcDestination_countryOfDestination.Properties.AllowMouseWheel = false;
            this.gcDestination_countryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcDestination_countryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcDestination_countryOfDestination.Properties.MaxLength = 2;
            this.gcDestination_countryOfDestination.Properties.NullText = "";
            this.gcDestination_countryOfDestination.Properties.PopupView = this.gridView25;
            this.gcDestination_countryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel21.SetRow(this.gcDestination_countryOfDestination, 0);
            this.gcDestination_countryOfDestination.SelectedValue = null;
            this.gcDestination_countryOfDestination.Size = new System.Drawing.Size(71, 20);
            this.gcDestination_countryOfDestination.TabIndex = 2;
            this.gcDestination_countryOfDestination.ValueMember = "";
            // 
            // gridView25
            // 
            this.gridView25.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView25.Name = "gridView25";
            this.gridView25.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView25.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView25.OptionsView.ShowAutoFilterRow = true;
            this.gridView25.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl84
            // 
            this.tablePanel21.SetColumn(this.labelControl84, 0);
            this.labelControl84.Location = new System.Drawing.Point(5, 6);
            this.labelControl84.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl84.Name = "labelControl84";
            this.tablePanel21.SetRow(this.labelControl84, 0);
            this.labelControl84.Size = new System.Drawing.Size(59, 13);
            this.labelControl84.TabIndex = 50;
            this.labelControl84.Text = "Země určení";
            // 
            // labelControl85
            // 
            this.tablePanel21.SetColumn(this.labelControl85, 0);
            this.labelControl85.Location = new System.Drawing.Point(5, 32);
            this.labelControl85.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl85.Name = "labelControl85";
            this.tablePanel21.SetRow(this.labelControl85, 1);
            this.labelControl85.Size = new System.Drawing.Size(66, 13);
            this.labelControl85.TabIndex = 50;
            this.labelControl85.Text = "Region určení";
            // 
            // teDestination_regionOfDestination
            // 
            this.tablePanel21.SetColumn(this.teDestination_regionOfDestination, 1);
            this.tablePanel21.SetColumnSpan(this.teDestination_regionOfDestination, 3);
            this.teDestination_regionOfDestination.EditValue = "";
            this.teDestination_regionOfDestination.Location = new System.Drawing.Point(190, 29);
            this.teDestination_regionOfDestination.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teDestination_regionOfDestination.Name = "teDestination_regionOfDestination";
            this.teDestination_regionOfDestination.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDestination_regionOfDestination.Properties.MaxLength = 35;
            this.tablePanel21.SetRow(this.teDestination_regionOfDestination, 1);
            this.teDestination_regionOfDestination.Size = new System.Drawing.Size(218, 20);
            this.teDestination_regionOfDestination.TabIndex = 4;
            // 
            // labelControl88
            // 
            this.tablePanel21.SetColumn(this.labelControl88, 0);
            this.labelControl88.Location = new System.Drawing.Point(5, 58);
            this.labelControl88.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl88.Name = "labelControl88";
            this.tablePanel21.SetRow(this.labelControl88, 2);
            this.labelControl88.Size = new System.Drawing.Size(53, 13);
            this.labelControl88.TabIndex = 50;
            this.labelControl88.Text = "Kvalifikátor";
            // 
            // gcDestination_ccQualifier
            // 
            this.tablePanel21.SetColumn(this.gcDestination_ccQualifier, 1);
            this.gcDestination_ccQualifier.DataSource = null;
            this.gcDestination_ccQualifier.DisplayMember = "";
            this.gcDestination_ccQualifier.DropDownHeight = 0;
            this.gcDestination_ccQualifier.DropDownWidth = 0;
            this.gcDestination_ccQualifier.Location = new System.Drawing.Point(190, 55);
            this.gcDestination_ccQualifier.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcDestination_ccQualifier.Name = "gcDestination_ccQualifier";
            this.gcDestination_ccQualifier.Properties.AllowMouseWheel = false;
            this.gcDestination_ccQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcDestination_ccQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcDestination_ccQualifier.Properties.MaxLength = 2;
            this.gcDestination_ccQualifier.Properties.NullText = "";
            this.gcDestination_ccQualifier.Properties.PopupView = this.gridView29;
            this.gcDestination_ccQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel21.SetRow(this.gcDestination_ccQualifier, 2);
            this.gcDestination_ccQualifier.SelectedValue = null;
            this.gcDestination_ccQualifier.Size = new System.Drawing.Size(71, 20);
            this.gcDestination_ccQualifier.TabIndex = 6;
            this.gcDestination_ccQualifier.ValueMember = "";
            // 
            // gridView29
            // 
            this.gridView29.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView29.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView29.OptionsView.ShowAutoFilterRow = true;
            this.gridView29.OptionsView.ShowGroupPanel = false;
            // 
            // tetotalAmountInvoiced
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.tetotalAmountInvoiced, 1);
            this.tablePanelGoodsShipmentCol1.SetColumnSpan(this.tetotalAmountInvoiced, 2);
            this.tetotalAmountInvoiced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tetotalAmountInvoiced.EditValue = "";
            this.tetotalAmountInvoiced.Location = new System.Drawing.Point(191, 57);
            this.tetotalAmountInvoiced.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.tetotalAmountInvoiced.Name = "tetotalAmountInvoiced";
            this.tetotalAmountInvoiced.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tetotalAmountInvoiced.Properties.DisplayFormat.FormatString = "###############0.00";
            this.tetotalAmountInvoiced.Properties.EditFormat.FormatString = "###############0.00";
            this.tetotalAmountInvoiced.Properties.Mask.EditMask = "###############0.00";
            this.tetotalAmountInvoiced.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tetotalAmountInvoiced.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tetotalAmountInvoiced.Properties.MaxLength = 17;
            this.tablePanelGoodsShipmentCol1.SetRow(this.tetotalAmountInvoiced, 2);
            this.tetotalAmountInvoiced.Size = new System.Drawing.Size(113, 21);
            this.tetotalAmountInvoiced.TabIndex = 2;
            // 
            // gcnatureOfTransaction
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.gcnatureOfTransaction, 1);
            this.gcnatureOfTransaction.DataSource = null;
            this.gcnatureOfTransaction.DisplayMember = "";
            this.gcnatureOfTransaction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcnatureOfTransaction.DropDownHeight = 0;
            this.gcnatureOfTransaction.DropDownWidth = 0;
            this.gcnatureOfTransaction.Location = new System.Drawing.Point(192, 6);
            this.gcnatureOfTransaction.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcnatureOfTransaction.Name = "gcnatureOfTransaction";
            this.gcnatureOfTransaction.Properties.AllowMouseWheel = false;
            this.gcnatureOfTransaction.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcnatureOfTransaction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcnatureOfTransaction.Properties.MaxLength = 1;
            this.gcnatureOfTransaction.Properties.NullText = "";
            this.gcnatureOfTransaction.Properties.PopupView = this.gridView17;
            this.gcnatureOfTransaction.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanelGoodsShipmentCol1.SetRow(this.gcnatureOfTransaction, 0);
            this.gcnatureOfTransaction.SelectedValue = null;
            this.gcnatureOfTransaction.Size = new System.Drawing.Size(71, 20);
            this.gcnatureOfTransaction.TabIndex = 0;
            this.gcnatureOfTransaction.ValueMember = "";
            // 
            // gridView17
            // 
            this.gridView17.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView17.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView17.OptionsView.ShowAutoFilterRow = true;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl59
            // 
            this.labelControl59.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl59, 0);
            this.labelControl59.Location = new System.Drawing.Point(5, 9);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl59.Name = "labelControl59";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl59, 0);
            this.labelControl59.Size = new System.Drawing.Size(67, 13);
            this.labelControl59.TabIndex = 3;
            this.labelControl59.Text = "Druh obchodu";
            // 
            // labelControl60
            // 
            this.labelControl60.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl60, 0);
            this.labelControl60.Location = new System.Drawing.Point(5, 61);
            this.labelControl60.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl60.Name = "labelControl60";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl60, 2);
            this.labelControl60.Size = new System.Drawing.Size(134, 13);
            this.labelControl60.TabIndex = 3;
            this.labelControl60.Text = "Celková fakturovaná částka";
            // 
            // labelControl61
            // 
            this.labelControl61.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl61, 0);
            this.labelControl61.Location = new System.Drawing.Point(5, 86);
            this.labelControl61.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl61.Name = "labelControl61";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl61, 3);
            this.labelControl61.Size = new System.Drawing.Size(47, 13);
            this.labelControl61.TabIndex = 3;
            this.labelControl61.Text = "Kód měny";
            // 
            // labelControl62
            // 
            this.labelControl62.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl62, 0);
            this.labelControl62.Location = new System.Drawing.Point(5, 137);
            this.labelControl62.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl62.Name = "labelControl62";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl62, 5);
            this.labelControl62.Size = new System.Drawing.Size(81, 13);
            this.labelControl62.TabIndex = 3;
            this.labelControl62.Text = "Datum vzniku CD";
            // 
            // labelControl63
            // 
            this.labelControl63.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl63, 0);
            this.labelControl63.Location = new System.Drawing.Point(5, 112);
            this.labelControl63.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl63.Name = "labelControl63";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl63, 4);
            this.labelControl63.Size = new System.Drawing.Size(61, 13);
            this.labelControl63.TabIndex = 3;
            this.labelControl63.Text = "Směnný kurz";
            // 
            // dedateOfAcceptance
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.dedateOfAcceptance, 1);
            this.tablePanelGoodsShipmentCol1.SetColumnSpan(this.dedateOfAcceptance, 2);
            this.dedateOfAcceptance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dedateOfAcceptance.EditValue = null;
            this.dedateOfAcceptance.Location = new System.Drawing.Point(192, 134);
            this.dedateOfAcceptance.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dedateOfAcceptance.Name = "dedateOfAcceptance";
            this.dedateOfAcceptance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dedateOfAcceptance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedateOfAcceptance.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanelGoodsShipmentCol1.SetRow(this.dedateOfAcceptance, 5);
            this.dedateOfAcceptance.Size = new System.Drawing.Size(111, 20);
            this.dedateOfAcceptance.TabIndex = 8;
            // 
            // gcinvoiceCurrency
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.gcinvoiceCurrency, 1);
            this.gcinvoiceCurrency.DataSource = null;
            this.gcinvoiceCurrency.DisplayMember = "";
            this.gcinvoiceCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcinvoiceCurrency.DropDownHeight = 0;
            this.gcinvoiceCurrency.DropDownWidth = 0;
            this.gcinvoiceCurrency.Location = new System.Drawing.Point(192, 83);
            this.gcinvoiceCurrency.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcinvoiceCurrency.Name = "gcinvoiceCurrency";
            this.gcinvoiceCurrency.Properties.AllowMouseWheel = false;
            this.gcinvoiceCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcinvoiceCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcinvoiceCurrency.Properties.MaxLength = 1;
            this.gcinvoiceCurrency.Properties.NullText = "";
            this.gcinvoiceCurrency.Properties.PopupView = this.gridView20;
            this.gcinvoiceCurrency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanelGoodsShipmentCol1.SetRow(this.gcinvoiceCurrency, 3);
            this.gcinvoiceCurrency.SelectedValue = null;
            this.gcinvoiceCurrency.Size = new System.Drawing.Size(71, 20);
            this.gcinvoiceCurrency.TabIndex = 4;
            this.gcinvoiceCurrency.ValueMember = "";
            // 
            // gridView20
            // 
            this.gridView20.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView20.Name = "gridView20";
            this.gridView20.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView20.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView20.OptionsView.ShowAutoFilterRow = true;
            this.gridView20.OptionsView.ShowGroupPanel = false;
            // 
            // teexchangeRate
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.teexchangeRate, 1);
            this.tablePanelGoodsShipmentCol1.SetColumnSpan(this.teexchangeRate, 2);
            this.teexchangeRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teexchangeRate.EditValue = "";
            this.teexchangeRate.Location = new System.Drawing.Point(191, 108);
            this.teexchangeRate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.teexchangeRate.Name = "teexchangeRate";
            this.teexchangeRate.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teexchangeRate.Properties.MaxLength = 13;
            this.tablePanelGoodsShipmentCol1.SetRow(this.teexchangeRate, 4);
            this.teexchangeRate.Size = new System.Drawing.Size(113, 21);
            this.teexchangeRate.TabIndex = 6;
            // 
            // labelControl82
            // 
            this.labelControl82.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl82, 0);
            this.labelControl82.Location = new System.Drawing.Point(5, 163);
            this.labelControl82.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl82.Name = "labelControl82";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl82, 6);
            this.labelControl82.Size = new System.Drawing.Size(69, 13);
            this.labelControl82.TabIndex = 3;
            this.labelControl82.Text = "Země odeslání";
            // 
            // gcCountryOfDispatch_countryOfDispatch
            // 
            this.tablePanelGoodsShipmentCol1.SetColumn(this.gcCountryOfDispatch_countryOfDispatch, 1);
            this.gcCountryOfDispatch_countryOfDispatch.DataSource = null;
            this.gcCountryOfDispatch_countryOfDispatch.DisplayMember = "";
            this.gcCountryOfDispatch_countryOfDispatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCountryOfDispatch_countryOfDispatch.DropDownHeight = 0;
            this.gcCountryOfDispatch_countryOfDispatch.DropDownWidth = 0;
            this.gcCountryOfDispatch_countryOfDispatch.Location = new System.Drawing.Point(192, 160);
            this.gcCountryOfDispatch_countryOfDispatch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcCountryOfDispatch_countryOfDispatch.Name = "gcCountryOfDispatch_countryOfDispatch";
            this.gcCountryOfDispatch_countryOfDispatch.Properties.AllowMouseWheel = false;
            this.gcCountryOfDispatch_countryOfDispatch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCountryOfDispatch_countryOfDispatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCountryOfDispatch_countryOfDispatch.Properties.MaxLength = 1;
            this.gcCountryOfDispatch_countryOfDispatch.Properties.NullText = "";
            this.gcCountryOfDispatch_countryOfDispatch.Properties.PopupView = this.gridView24;
            this.gcCountryOfDispatch_countryOfDispatch.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanelGoodsShipmentCol1.SetRow(this.gcCountryOfDispatch_countryOfDispatch, 6);
            this.gcCountryOfDispatch_countryOfDispatch.SelectedValue = null;
            this.gcCountryOfDispatch_countryOfDispatch.Size = new System.Drawing.Size(71, 20);
            this.gcCountryOfDispatch_countryOfDispatch.TabIndex = 10;
            this.gcCountryOfDispatch_countryOfDispatch.ValueMember = "";
            // 
            // gridView24
            // 
            this.gridView24.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView24.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView24.OptionsView.ShowAutoFilterRow = true;
            this.gridView24.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl311
            // 
            this.labelControl311.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl311, 0);
            this.labelControl311.Location = new System.Drawing.Point(5, 35);
            this.labelControl311.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl311.Name = "labelControl311";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl311, 1);
            this.labelControl311.Size = new System.Drawing.Size(77, 13);
            this.labelControl311.TabIndex = 3;
            this.labelControl311.Text = "Hrubá hmotnost";
            // 
            // labelControl312
            // 
            this.labelControl312.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentCol1.SetColumn(this.labelControl312, 0);
            this.labelControl312.Location = new System.Drawing.Point(5, 189);
            this.labelControl312.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl312.Name = "labelControl312";
            this.tablePanelGoodsShipmentCol1.SetRow(this.labelControl312, 7);
            this.labelControl312.Size = new System.Drawing.Size(96, 13);
            this.labelControl312.TabIndex = 3;
            this.labelControl312.Text = "Ukazatel kontejneru";
            // 
            // tablePanelGoodsShipmentCol2
            // 
            this.tablePanelGoodsShipment.SetColumn(this.tablePanelGoodsShipmentCol2, 1);
            this.tablePanelGoodsShipmentCol2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanelGoodsShipmentCol2.Controls.Add(this.ucConsignment_TransportDocument);
            this.tablePanelGoodsShipmentCol2.Controls.Add(this.ucAdditionalReference);
            this.tablePanelGoodsShipmentCol2.Controls.Add(this.ucSupportingDocument);
            this.tablePanelGoodsShipmentCol2.Controls.Add(this.ucPreviousDocument);
            this.tablePanelGoodsShipmentCol2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelGoodsShipmentCol2.Location = new System.Drawing.Point(425, 3);
            this.tablePanelGoodsShipmentCol2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelGoodsShipmentCol2.Name = "tablePanelGoodsShipmentCol2";
            this.tablePanelGoodsShipment.SetRow(this.tablePanelGoodsShipmentCol2, 0);
            this.tablePanelGoodsShipmentCol2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanelGoodsShipmentCol2.Size = new System.Drawing.Size(419, 401);
            this.tablePanelGoodsShipmentCol2.TabIndex = 0;
            // 
            // ucConsignment_TransportDocument
            // 
            this.ucConsignment_TransportDocument.CheckBoxChecked = false;
            this.ucConsignment_TransportDocument.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucConsignment_TransportDocument.CheckBoxText = "Celý dokad";
            this.ucConsignment_TransportDocument.Ciselniky = null;
            this.tablePanelGoodsShipmentCol2.SetColumn(this.ucConsignment_TransportDocument, 0);
            this.ucConsignment_TransportDocument.ContentEnabled = true;
            this.ucConsignment_TransportDocument.DataContext = null;
            this.ucConsignment_TransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucConsignment_TransportDocument.HeaderExpandedText = "PŘEPRAVNÍ DOKLAD";
            this.ucConsignment_TransportDocument.HeaderText = "PŘEPRAVNÍ DOKLAD";
            this.ucConsignment_TransportDocument.Items = null;
            this.ucConsignment_TransportDocument.Location = new System.Drawing.Point(1, 303);
            this.ucConsignment_TransportDocument.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucConsignment_TransportDocument.MaxItemsCount = 99;
            this.ucConsignment_TransportDocument.Name = "ucConsignment_TransportDocument";
            this.tablePanelGoodsShipmentCol2.SetRow(this.ucConsignment_TransportDocument, 3);
            this.ucConsignment_TransportDocument.ServerConnection = null;
            this.ucConsignment_TransportDocument.Size = new System.Drawing.Size(417, 95);
            this.ucConsignment_TransportDocument.TabIndex = 26;
            this.ucConsignment_TransportDocument.UzivatelskeCiselniky = null;
            // 
            // ucAdditionalReference
            // 
            this.ucAdditionalReference.CheckBoxChecked = false;
            this.ucAdditionalReference.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucAdditionalReference.CheckBoxText = "Celý dokad";
            this.ucAdditionalReference.Ciselniky = null;
            this.tablePanelGoodsShipmentCol2.SetColumn(this.ucAdditionalReference, 0);
            this.ucAdditionalReference.ContentEnabled = true;
            this.ucAdditionalReference.DataContext = null;
            this.ucAdditionalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdditionalReference.HeaderExpandedText = "DALŠÍ PODKLAD";
            this.ucAdditionalReference.HeaderText = "DALŠÍ PODKLAD";
            this.ucAdditionalReference.Items = null;
            this.ucAdditionalReference.Location = new System.Drawing.Point(1, 203);
            this.ucAdditionalReference.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdditionalReference.MaxItemsCount = 99;
            this.ucAdditionalReference.Name = "ucAdditionalReference";
            this.tablePanelGoodsShipmentCol2.SetRow(this.ucAdditionalReference, 2);
            this.ucAdditionalReference.ServerConnection = null;
            this.ucAdditionalReference.Size = new System.Drawing.Size(417, 94);
            this.ucAdditionalReference.TabIndex = 24;
            this.ucAdditionalReference.UzivatelskeCiselniky = null;
            // 
            // ucSupportingDocument
            // 
            this.ucSupportingDocument.CheckBoxChecked = false;
            this.ucSupportingDocument.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucSupportingDocument.CheckBoxText = "Celý dokad";
            this.ucSupportingDocument.Ciselniky = null;
            this.tablePanelGoodsShipmentCol2.SetColumn(this.ucSupportingDocument, 0);
            this.ucSupportingDocument.ContentEnabled = true;
            this.ucSupportingDocument.DataContext = null;
            this.ucSupportingDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSupportingDocument.HeaderExpandedText = "PODKLAD";
            this.ucSupportingDocument.HeaderText = "PODKLAD";
            this.ucSupportingDocument.Items = null;
            this.ucSupportingDocument.Location = new System.Drawing.Point(1, 103);
            this.ucSupportingDocument.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucSupportingDocument.MaxItemsCount = 99;
            this.ucSupportingDocument.Name = "ucSupportingDocument";
            this.tablePanelGoodsShipmentCol2.SetRow(this.ucSupportingDocument, 1);
            this.ucSupportingDocument.ServerConnection = null;
            this.ucSupportingDocument.Size = new System.Drawing.Size(417, 94);
            this.ucSupportingDocument.TabIndex = 22;
            this.ucSupportingDocument.UzivatelskeCiselniky = null;
            // 
            // ucPreviousDocument
            // 
            this.ucPreviousDocument.CheckBoxChecked = false;
            this.ucPreviousDocument.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucPreviousDocument.CheckBoxText = "Celý dokad";
            this.ucPreviousDocument.Ciselniky = null;
            this.tablePanelGoodsShipmentCol2.SetColumn(this.ucPreviousDocument, 0);
            this.ucPreviousDocument.ContentEnabled = true;
            this.ucPreviousDocument.DataContext = null;
            this.ucPreviousDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPreviousDocument.HeaderExpandedText = "PŘEDCHOZÍ DOKLAD";
            this.ucPreviousDocument.HeaderText = "PŘEDCHOZÍ DOKLAD";
            this.ucPreviousDocument.Items = null;
            this.ucPreviousDocument.Location = new System.Drawing.Point(1, 3);
            this.ucPreviousDocument.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucPreviousDocument.MaxItemsCount = 99;
            this.ucPreviousDocument.Name = "ucPreviousDocument";
            this.tablePanelGoodsShipmentCol2.SetRow(this.ucPreviousDocument, 0);
            this.ucPreviousDocument.ServerConnection = null;
            this.ucPreviousDocument.Size = new System.Drawing.Size(417, 94);
            this.ucPreviousDocument.TabIndex = 20;
            this.ucPreviousDocument.UzivatelskeCiselniky = null;
            // 
            // tablePanelGoodsShipmentCol3
            // 
            this.tablePanelGoodsShipment.SetColumn(this.tablePanelGoodsShipmentCol3, 2);
            this.tablePanelGoodsShipmentCol3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 18.72F)});
            this.tablePanelGoodsShipmentCol3.Controls.Add(this.ucGoodsShipmentSelected_Consignment_TransportEquipment);
            this.tablePanelGoodsShipmentCol3.Controls.Add(this.ucAdditionalInformation);
            this.tablePanelGoodsShipmentCol3.Controls.Add(this.ucAdditionalFiscalReference);
            this.tablePanelGoodsShipmentCol3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelGoodsShipmentCol3.Location = new System.Drawing.Point(847, 3);
            this.tablePanelGoodsShipmentCol3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelGoodsShipmentCol3.Name = "tablePanelGoodsShipmentCol3";
            this.tablePanelGoodsShipment.SetRow(this.tablePanelGoodsShipmentCol3, 0);
            this.tablePanelGoodsShipmentCol3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanelGoodsShipmentCol3.Size = new System.Drawing.Size(419, 401);
            this.tablePanelGoodsShipmentCol3.TabIndex = 0;
        }
        #endregion
    }
}
