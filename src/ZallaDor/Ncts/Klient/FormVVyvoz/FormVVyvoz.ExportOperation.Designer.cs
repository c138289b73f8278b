using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using ZallaDor.Ncts.Klient.VDrevo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.Frm.Print;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
		/// <summary>
		/// Each coded lookup opens on double-click, ignores the mouse wheel, and shows only columns
		/// explicitly added to its popup view.
		/// </summary>
		private void InitializeComponentPart4()
		{
            gcGoodsShipment_DeliveryTerms_UNLocode.Properties.PopupView = gridView9;
            gcGoodsShipment_DeliveryTerms_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_DeliveryTerms_UNLocode.SelectedValue = null;
            gcGoodsShipment_DeliveryTerms_UNLocode.Size = new System.Drawing.Size(174, 20);
            gcGoodsShipment_DeliveryTerms_UNLocode.TabIndex = 1;
            gcGoodsShipment_DeliveryTerms_UNLocode.ValueMember = "";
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
            // labelControl21
            // 
            labelControl21.Location = new System.Drawing.Point(6, 32);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(74, 13);
            labelControl21.TabIndex = 221;
            labelControl21.Text = "Kód INCOTERM";
            // 
            // gcGoodsShipment_DeliveryTerms_incotermCode
            // 
            gcGoodsShipment_DeliveryTerms_incotermCode.DataSource = null;
            gcGoodsShipment_DeliveryTerms_incotermCode.DisplayMember = "";
            gcGoodsShipment_DeliveryTerms_incotermCode.DropDownHeight = 0;
            gcGoodsShipment_DeliveryTerms_incotermCode.DropDownWidth = 0;
            gcGoodsShipment_DeliveryTerms_incotermCode.Location = new System.Drawing.Point(105, 29);
            gcGoodsShipment_DeliveryTerms_incotermCode.Name = "gcGoodsShipment_DeliveryTerms_incotermCode";
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.AllowMouseWheel = false;
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.NullText = "";
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.PopupView = gridView8;
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_DeliveryTerms_incotermCode.SelectedValue = null;
            gcGoodsShipment_DeliveryTerms_incotermCode.Size = new System.Drawing.Size(47, 20);
            gcGoodsShipment_DeliveryTerms_incotermCode.TabIndex = 0;
            gcGoodsShipment_DeliveryTerms_incotermCode.ValueMember = "";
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
            // gcGoodsShipment
            // 
            gcGoodsShipment.Controls.Add(labelControl17);
            gcGoodsShipment.Controls.Add(gcGoodsShipment_natureOfTransaction);
            gcGoodsShipment.Controls.Add(labelControl19);
            gcGoodsShipment.Controls.Add(gcGoodsShipment_countryOfDestination);
            gcGoodsShipment.Controls.Add(labelControl20);
            gcGoodsShipment.Controls.Add(gcGoodsShipment_countryOfExport);
            gcGoodsShipment.Location = new System.Drawing.Point(353, 177);
            gcGoodsShipment.Name = "gcGoodsShipment";
            gcGoodsShipment.Size = new System.Drawing.Size(300, 84);
            gcGoodsShipment.TabIndex = 10;
            gcGoodsShipment.Text = "DOPRAVA ZBOŽÍ";
            // 
            // labelControl17
            // 
            labelControl17.Location = new System.Drawing.Point(6, 32);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(67, 13);
            labelControl17.TabIndex = 221;
            labelControl17.Text = "Druh obchodu";
            // 
            // gcGoodsShipment_natureOfTransaction
            // 
            gcGoodsShipment_natureOfTransaction.DataSource = null;
            gcGoodsShipment_natureOfTransaction.DisplayMember = "";
            gcGoodsShipment_natureOfTransaction.DropDownHeight = 0;
            gcGoodsShipment_natureOfTransaction.DropDownWidth = 0;
            gcGoodsShipment_natureOfTransaction.Location = new System.Drawing.Point(153, 29);
            gcGoodsShipment_natureOfTransaction.Name = "gcGoodsShipment_natureOfTransaction";
            gcGoodsShipment_natureOfTransaction.Properties.AllowMouseWheel = false;
            gcGoodsShipment_natureOfTransaction.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_natureOfTransaction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcGoodsShipment_natureOfTransaction.Properties.NullText = "";
            gcGoodsShipment_natureOfTransaction.Properties.PopupView = gridView10;
            gcGoodsShipment_natureOfTransaction.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_natureOfTransaction.SelectedValue = null;
            gcGoodsShipment_natureOfTransaction.Size = new System.Drawing.Size(47, 20);
            gcGoodsShipment_natureOfTransaction.TabIndex = 0;
            gcGoodsShipment_natureOfTransaction.ValueMember = "";
            // 
            // gridView10
            // 
            gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView10.Name = "gridView10";
            gridView10.OptionsBehavior.AutoPopulateColumns = false;
            gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView10.OptionsView.ShowAutoFilterRow = true;
            gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(208, 60);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(4, 13);
            labelControl19.TabIndex = 2;
            labelControl19.Text = "/";
            // 
            // gcGoodsShipment_countryOfDestination
            // 
            gcGoodsShipment_countryOfDestination.DataSource = null;
            gcGoodsShipment_countryOfDestination.DisplayMember = "";
            gcGoodsShipment_countryOfDestination.DropDownHeight = 0;
            gcGoodsShipment_countryOfDestination.DropDownWidth = 0;
            gcGoodsShipment_countryOfDestination.Location = new System.Drawing.Point(218, 57);
            gcGoodsShipment_countryOfDestination.Name = "gcGoodsShipment_countryOfDestination";
            gcGoodsShipment_countryOfDestination.Properties.AllowMouseWheel = false;
            gcGoodsShipment_countryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_countryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcGoodsShipment_countryOfDestination.Properties.NullText = "";
            gcGoodsShipment_countryOfDestination.Properties.PopupView = gridView12;
            gcGoodsShipment_countryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_countryOfDestination.SelectedValue = null;
            gcGoodsShipment_countryOfDestination.Size = new System.Drawing.Size(47, 20);
            gcGoodsShipment_countryOfDestination.TabIndex = 2;
            gcGoodsShipment_countryOfDestination.ValueMember = "";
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
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(6, 60);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(104, 13);
            labelControl20.TabIndex = 196;
            labelControl20.Text = "Země vývozu / určení";
            // 
            // gcGoodsShipment_countryOfExport
            // 
            gcGoodsShipment_countryOfExport.DataSource = null;
            gcGoodsShipment_countryOfExport.DisplayMember = "";
            gcGoodsShipment_countryOfExport.DropDownHeight = 0;
            gcGoodsShipment_countryOfExport.DropDownWidth = 0;
            gcGoodsShipment_countryOfExport.Location = new System.Drawing.Point(153, 57);
            gcGoodsShipment_countryOfExport.Name = "gcGoodsShipment_countryOfExport";
            gcGoodsShipment_countryOfExport.Properties.AllowMouseWheel = false;
            gcGoodsShipment_countryOfExport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_countryOfExport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcGoodsShipment_countryOfExport.Properties.NullText = "";
            gcGoodsShipment_countryOfExport.Properties.PopupView = gridView13;
            gcGoodsShipment_countryOfExport.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_countryOfExport.SelectedValue = null;
            gcGoodsShipment_countryOfExport.Size = new System.Drawing.Size(47, 20);
            gcGoodsShipment_countryOfExport.TabIndex = 1;
            gcGoodsShipment_countryOfExport.ValueMember = "";
            // 
            // gridView13
            // 
            gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView13.Name = "gridView13";
            gridView13.OptionsBehavior.AutoPopulateColumns = false;
            gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView13.OptionsView.ShowAutoFilterRow = true;
            gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // gcExportOperation
            // 
            gcExportOperation.Controls.Add(btBRN);
            gcExportOperation.Controls.Add(btPHA);
            gcExportOperation.Controls.Add(gcExportOperation_amendmentTypeFlag);
            gcExportOperation.Controls.Add(labelControl45);
            gcExportOperation.Controls.Add(gcGoodsShipment_Consignment_TransportCharges_methodOfPayment);
            gcExportOperation.Controls.Add(labelControl106);
            gcExportOperation.Controls.Add(labelControl12);
            gcExportOperation.Controls.Add(labelControl8);
            gcExportOperation.Controls.Add(gcCurrencyExchange_internalCurrencyUnit);
            gcExportOperation.Controls.Add(teExportOperation_totalAmountInvoiced);
            gcExportOperation.Controls.Add(labelControl4);
            gcExportOperation.Controls.Add(ceExportOperation_additionalExportDeclaration);
            gcExportOperation.Controls.Add(gcExportOperation_invoiceCurrency);
            gcExportOperation.Controls.Add(labelControl9);
            gcExportOperation.Controls.Add(deExportOperation_presentationOfTheGoodsDateAndTime);
            gcExportOperation.Controls.Add(labelControl6);
            gcExportOperation.Controls.Add(gcExportOperation_specificCircumstanceIndicator);
            gcExportOperation.Controls.Add(labelControl5);
            gcExportOperation.Controls.Add(gcExportOperation_security);
            gcExportOperation.Controls.Add(lblDruhProhlaseniB);
            gcExportOperation.Controls.Add(gcExportOperation_additionalDeclarationType);
            gcExportOperation.Controls.Add(labelControl3);
            gcExportOperation.Controls.Add(gcExportOperation_declarationType);
            gcExportOperation.Controls.Add(beCurrencyExchange_exchangeRate);
            gcExportOperation.Location = new System.Drawing.Point(3, 31);
            gcExportOperation.Name = "gcExportOperation";
            gcExportOperation.Size = new System.Drawing.Size(341, 291);
            gcExportOperation.TabIndex = 3;
            gcExportOperation.Text = "VÝVOZNÍ OPERACE";
            // 
            // btBRN
            // 
            btBRN.Location = new System.Drawing.Point(295, 51);
            btBRN.Name = "btBRN";
            btBRN.Size = new System.Drawing.Size(35, 20);
            btBRN.TabIndex = 358;
            btBRN.Text = "BRN";
            btBRN.Visible = false;
            // 
            // btPHA
            // 
            btPHA.Location = new System.Drawing.Point(295, 26);
            btPHA.Name = "btPHA";
            btPHA.Size = new System.Drawing.Size(35, 20);
            btPHA.TabIndex = 357;
            btPHA.Text = "PHA";
            btPHA.Visible = false;
            // 
            // gcExportOperation_amendmentTypeFlag
            // 
            gcExportOperation_amendmentTypeFlag.DataSource = null;
            gcExportOperation_amendmentTypeFlag.DisplayMember = "";
            gcExportOperation_amendmentTypeFlag.DropDownHeight = 0;
            gcExportOperation_amendmentTypeFlag.DropDownWidth = 0;
            gcExportOperation_amendmentTypeFlag.Location = new System.Drawing.Point(148, 262);
            gcExportOperation_amendmentTypeFlag.Name = "gcExportOperation_amendmentTypeFlag";
            gcExportOperation_amendmentTypeFlag.Properties.AllowMouseWheel = false;
            gcExportOperation_amendmentTypeFlag.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_amendmentTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcExportOperation_amendmentTypeFlag.Properties.NullText = "";
            gcExportOperation_amendmentTypeFlag.Properties.PopupView = gridView63;
            gcExportOperation_amendmentTypeFlag.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_amendmentTypeFlag.SelectedValue = null;
            gcExportOperation_amendmentTypeFlag.Size = new System.Drawing.Size(44, 20);
            gcExportOperation_amendmentTypeFlag.TabIndex = 356;
            gcExportOperation_amendmentTypeFlag.ValueMember = "";
            // 
            // gridView63
            // 
            gridView63.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView63.Name = "gridView63";
            gridView63.OptionsBehavior.AutoPopulateColumns = false;
            gridView63.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView63.OptionsView.ShowAutoFilterRow = true;
            gridView63.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl45
            // 
            labelControl45.Location = new System.Drawing.Point(5, 265);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(52, 13);
            labelControl45.TabIndex = 355;
            labelControl45.Text = "Typ změny";
            // 
            // gcGoodsShipment_Consignment_TransportCharges_methodOfPayment
            // 
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DataSource = null;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DisplayMember = "";
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DropDownHeight = 0;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DropDownWidth = 0;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Location = new System.Drawing.Point(147, 238);
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Name = "gcGoodsShipment_Consignment_TransportCharges_methodOfPayment";
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties.AllowMouseWheel = false;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties.NullText = "";
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties.PopupView = gridView20;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.SelectedValue = null;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.Size = new System.Drawing.Size(44, 20);
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.TabIndex = 13;
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.ValueMember = "";
            // 
            // gridView20
            // 
            gridView20.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView20.Name = "gridView20";
            gridView20.OptionsBehavior.AutoPopulateColumns = false;
            gridView20.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView20.OptionsView.ShowAutoFilterRow = true;
            gridView20.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl106
            // 
            labelControl106.Location = new System.Drawing.Point(5, 241);
            labelControl106.Name = "labelControl106";
            labelControl106.Size = new System.Drawing.Size(136, 13);
            labelControl106.TabIndex = 353;
            labelControl106.Text = "PŘEPRAVNÉ - Způsob platby";
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(5, 215);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(61, 13);
            labelControl12.TabIndex = 351;
            labelControl12.Text = "Směnný kurz";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(5, 189);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(116, 13);
            labelControl8.TabIndex = 349;
            labelControl8.Text = "Vnitřní měnová jednotka";
            // 
            // gcCurrencyExchange_internalCurrencyUnit
            // 
            gcCurrencyExchange_internalCurrencyUnit.DataSource = null;
            gcCurrencyExchange_internalCurrencyUnit.DisplayMember = "";
            gcCurrencyExchange_internalCurrencyUnit.DropDownHeight = 0;
            gcCurrencyExchange_internalCurrencyUnit.DropDownWidth = 0;
            gcCurrencyExchange_internalCurrencyUnit.Location = new System.Drawing.Point(147, 186);
            gcCurrencyExchange_internalCurrencyUnit.Name = "gcCurrencyExchange_internalCurrencyUnit";
            gcCurrencyExchange_internalCurrencyUnit.Properties.AllowMouseWheel = false;
            gcCurrencyExchange_internalCurrencyUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcCurrencyExchange_internalCurrencyUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcCurrencyExchange_internalCurrencyUnit.Properties.NullText = "";
            gcCurrencyExchange_internalCurrencyUnit.Properties.PopupView = gridView6;
            gcCurrencyExchange_internalCurrencyUnit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcCurrencyExchange_internalCurrencyUnit.SelectedValue = null;
            gcCurrencyExchange_internalCurrencyUnit.Size = new System.Drawing.Size(44, 20);
            gcCurrencyExchange_internalCurrencyUnit.TabIndex = 11;
            gcCurrencyExchange_internalCurrencyUnit.ValueMember = "";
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
            // teExportOperation_totalAmountInvoiced
            // 
            teExportOperation_totalAmountInvoiced.EditValue = "";
            teExportOperation_totalAmountInvoiced.Location = new System.Drawing.Point(147, 160);
            teExportOperation_totalAmountInvoiced.Name = "teExportOperation_totalAmountInvoiced";
            teExportOperation_totalAmountInvoiced.Properties.MaxLength = 100;
            teExportOperation_totalAmountInvoiced.Properties.Tag = "Metadata_Nazev";
            teExportOperation_totalAmountInvoiced.Size = new System.Drawing.Size(129, 20);
            teExportOperation_totalAmountInvoiced.TabIndex = 9;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(5, 163);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(134, 13);
            labelControl4.TabIndex = 347;
            labelControl4.Text = "Celková fakturovaná částka";
            // 
            // ceExportOperation_additionalExportDeclaration
            // 
            ceExportOperation_additionalExportDeclaration.Location = new System.Drawing.Point(3, 31);
            ceExportOperation_additionalExportDeclaration.Name = "ceExportOperation_additionalExportDeclaration";
            ceExportOperation_additionalExportDeclaration.Properties.Caption = "Dodatečné VCP";
            ceExportOperation_additionalExportDeclaration.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceExportOperation_additionalExportDeclaration.Size = new System.Drawing.Size(122, 20);
            ceExportOperation_additionalExportDeclaration.TabIndex = 1;
            // 
            // gcExportOperation_invoiceCurrency
            // 
            gcExportOperation_invoiceCurrency.DataSource = null;
            gcExportOperation_invoiceCurrency.DisplayMember = "";
            gcExportOperation_invoiceCurrency.DropDownHeight = 0;
            gcExportOperation_invoiceCurrency.DropDownWidth = 0;
            gcExportOperation_invoiceCurrency.Location = new System.Drawing.Point(283, 160);
            gcExportOperation_invoiceCurrency.Name = "gcExportOperation_invoiceCurrency";
            gcExportOperation_invoiceCurrency.Properties.AllowMouseWheel = false;
            gcExportOperation_invoiceCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_invoiceCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcExportOperation_invoiceCurrency.Properties.NullText = "";
            gcExportOperation_invoiceCurrency.Properties.PopupView = gridView57;
            gcExportOperation_invoiceCurrency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_invoiceCurrency.SelectedValue = null;
            gcExportOperation_invoiceCurrency.Size = new System.Drawing.Size(44, 20);
            gcExportOperation_invoiceCurrency.TabIndex = 10;
            gcExportOperation_invoiceCurrency.ValueMember = "";
            // 
            // gridView57
            // 
            gridView57.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView57.Name = "gridView57";
            gridView57.OptionsBehavior.AutoPopulateColumns = false;
            gridView57.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView57.OptionsView.ShowAutoFilterRow = true;
            gridView57.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(5, 85);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(185, 13);
            labelControl9.TabIndex = 230;
            labelControl9.Text = "Předpokládaný datum a čas předložení";
            // 
            // deExportOperation_presentationOfTheGoodsDateAndTime
            // 
            deExportOperation_presentationOfTheGoodsDateAndTime.EditValue = null;
            deExportOperation_presentationOfTheGoodsDateAndTime.Location = new System.Drawing.Point(193, 82);
            deExportOperation_presentationOfTheGoodsDateAndTime.Name = "deExportOperation_presentationOfTheGoodsDateAndTime";
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.DisplayFormat.FormatString = "G";
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deExportOperation_presentationOfTheGoodsDateAndTime.Properties.Mask.EditMask = "G";
            deExportOperation_presentationOfTheGoodsDateAndTime.Size = new System.Drawing.Size(137, 20);
            deExportOperation_presentationOfTheGoodsDateAndTime.TabIndex = 6;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(5, 137);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(137, 13);
            labelControl6.TabIndex = 221;
            labelControl6.Text = "Ukazatel zvláštních okolností";
            // 
            // gcExportOperation_specificCircumstanceIndicator
            // 
            gcExportOperation_specificCircumstanceIndicator.DataSource = null;
            gcExportOperation_specificCircumstanceIndicator.DisplayMember = "";
            gcExportOperation_specificCircumstanceIndicator.DropDownHeight = 0;
            gcExportOperation_specificCircumstanceIndicator.DropDownWidth = 0;
            gcExportOperation_specificCircumstanceIndicator.Location = new System.Drawing.Point(147, 134);
            gcExportOperation_specificCircumstanceIndicator.Name = "gcExportOperation_specificCircumstanceIndicator";
            gcExportOperation_specificCircumstanceIndicator.Properties.AllowMouseWheel = false;
            gcExportOperation_specificCircumstanceIndicator.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_specificCircumstanceIndicator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcExportOperation_specificCircumstanceIndicator.Properties.NullText = "";
            gcExportOperation_specificCircumstanceIndicator.Properties.PopupView = gridView3;
            gcExportOperation_specificCircumstanceIndicator.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_specificCircumstanceIndicator.SelectedValue = null;
            gcExportOperation_specificCircumstanceIndicator.Size = new System.Drawing.Size(47, 20);
            gcExportOperation_specificCircumstanceIndicator.TabIndex = 8;
            gcExportOperation_specificCircumstanceIndicator.ValueMember = "";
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
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(5, 111);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(55, 13);
            labelControl5.TabIndex = 218;
            labelControl5.Text = "Bezpečnost";
            // 
            // gcExportOperation_security
            // 
            gcExportOperation_security.DataSource = null;
            gcExportOperation_security.DisplayMember = "";
            gcExportOperation_security.DropDownHeight = 0;
            gcExportOperation_security.DropDownWidth = 0;
            gcExportOperation_security.Location = new System.Drawing.Point(105, 108);
            gcExportOperation_security.Name = "gcExportOperation_security";
            gcExportOperation_security.Properties.AllowMouseWheel = false;
            gcExportOperation_security.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_security.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcExportOperation_security.Properties.NullText = "";
            gcExportOperation_security.Properties.PopupView = gridView2;
            gcExportOperation_security.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_security.SelectedValue = null;
            gcExportOperation_security.Size = new System.Drawing.Size(47, 20);
            gcExportOperation_security.TabIndex = 7;
            gcExportOperation_security.ValueMember = "";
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
            // lblDruhProhlaseniB
            // 
            lblDruhProhlaseniB.Location = new System.Drawing.Point(160, 59);
            lblDruhProhlaseniB.Name = "lblDruhProhlaseniB";
            lblDruhProhlaseniB.Size = new System.Drawing.Size(4, 13);
            lblDruhProhlaseniB.TabIndex = 5;
            lblDruhProhlaseniB.Text = "/";
            // 
            // gcExportOperation_additionalDeclarationType
            // 
            gcExportOperation_additionalDeclarationType.DataSource = null;
            gcExportOperation_additionalDeclarationType.DisplayMember = "";
            gcExportOperation_additionalDeclarationType.DropDownHeight = 0;
            gcExportOperation_additionalDeclarationType.DropDownWidth = 0;
            gcExportOperation_additionalDeclarationType.Location = new System.Drawing.Point(171, 56);
            gcExportOperation_additionalDeclarationType.Name = "gcExportOperation_additionalDeclarationType";
            gcExportOperation_additionalDeclarationType.Properties.AllowMouseWheel = false;
            gcExportOperation_additionalDeclarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_additionalDeclarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcExportOperation_additionalDeclarationType.Properties.NullText = "";
            gcExportOperation_additionalDeclarationType.Properties.PopupView = gridView1;
            gcExportOperation_additionalDeclarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_additionalDeclarationType.SelectedValue = null;
            gcExportOperation_additionalDeclarationType.Size = new System.Drawing.Size(47, 20);
            gcExportOperation_additionalDeclarationType.TabIndex = 5;
            gcExportOperation_additionalDeclarationType.ValueMember = "";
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
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(5, 59);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(76, 13);
            labelControl3.TabIndex = 196;
            labelControl3.Text = "Druh prohlášení";
            // 
            // gcExportOperation_declarationType
            // 
            gcExportOperation_declarationType.DataSource = null;
            gcExportOperation_declarationType.DisplayMember = "";
            gcExportOperation_declarationType.DropDownHeight = 0;
            gcExportOperation_declarationType.DropDownWidth = 0;
            gcExportOperation_declarationType.Location = new System.Drawing.Point(105, 56);
            gcExportOperation_declarationType.Name = "gcExportOperation_declarationType";
            gcExportOperation_declarationType.Properties.AllowMouseWheel = false;
            gcExportOperation_declarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcExportOperation_declarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gcExportOperation_declarationType.Properties.NullText = "";
            gcExportOperation_declarationType.Properties.PopupView = gridCombo1View;
            gcExportOperation_declarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcExportOperation_declarationType.SelectedValue = null;
            gcExportOperation_declarationType.Size = new System.Drawing.Size(47, 20);
            gcExportOperation_declarationType.TabIndex = 4;
            gcExportOperation_declarationType.ValueMember = "";
            // 
            // gridCombo1View
            // 
            gridCombo1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridCombo1View.Name = "gridCombo1View";
            gridCombo1View.OptionsBehavior.AutoPopulateColumns = false;
            gridCombo1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridCombo1View.OptionsView.ShowAutoFilterRow = true;
            gridCombo1View.OptionsView.ShowGroupPanel = false;
            // 
            // beCurrencyExchange_exchangeRate
            // 
            beCurrencyExchange_exchangeRate.EditValue = "";
            beCurrencyExchange_exchangeRate.Location = new System.Drawing.Point(147, 212);
            beCurrencyExchange_exchangeRate.Name = "beCurrencyExchange_exchangeRate";
            beCurrencyExchange_exchangeRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            beCurrencyExchange_exchangeRate.Properties.MaxLength = 100;
            beCurrencyExchange_exchangeRate.Properties.Tag = "Metadata_Nazev";
            beCurrencyExchange_exchangeRate.Size = new System.Drawing.Size(129, 20);
            beCurrencyExchange_exchangeRate.TabIndex = 12;
            // 
            // labelControl99
            // 
            labelControl99.Location = new System.Drawing.Point(659, 8);
            labelControl99.Name = "labelControl99";
            labelControl99.Size = new System.Drawing.Size(48, 13);
            labelControl99.TabIndex = 344;
            labelControl99.Text = "Poznámka";
            // 
            // teMetadata_Poznamka
            // 
            teMetadata_Poznamka.EditValue = "";
            teMetadata_Poznamka.Location = new System.Drawing.Point(713, 5);
            teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            teMetadata_Poznamka.Properties.MaxLength = 100;
            teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            teMetadata_Poznamka.Size = new System.Drawing.Size(556, 20);
            teMetadata_Poznamka.TabIndex = 2;
            // 
            // beMetadata_IdSubjektu
            // 
            beMetadata_IdSubjektu.Location = new System.Drawing.Point(410, 4);
            beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            beMetadata_IdSubjektu.Size = new System.Drawing.Size(241, 20);
            beMetadata_IdSubjektu.TabIndex = 1;
            // 
            // lblIdSubjektu
            // 
            lblIdSubjektu.Location = new System.Drawing.Point(351, 8);
            lblIdSubjektu.Name = "lblIdSubjektu";
            lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            lblIdSubjektu.TabIndex = 343;
            lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            teMetadata_Nazev.EditValue = "";
            teMetadata_Nazev.Location = new System.Drawing.Point(41, 5);
            teMetadata_Nazev.Name = "teMetadata_Nazev";
            teMetadata_Nazev.Properties.MaxLength = 100;
            teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            teMetadata_Nazev.Size = new System.Drawing.Size(303, 20);
            teMetadata_Nazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            lblNazev.Location = new System.Drawing.Point(5, 8);
            lblNazev.Name = "lblNazev";
            lblNazev.Size = new System.Drawing.Size(30, 13);
            lblNazev.TabIndex = 342;
            lblNazev.Text = "Název";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gcGoodsShipment_LocationOfGoods);
            xtraTabPage2.Controls.Add(gcGoodsShipment_Consignment_Consignee);
            xtraTabPage2.Controls.Add(gcGoodsShipment_Consignment_Consignor);
            xtraTabPage2.Controls.Add(gcGoodsShipment_Consignment_Carrier);
            xtraTabPage2.Controls.Add(gcCustomOffices);
            xtraTabPage2.Controls.Add(gcRepresentative);
            xtraTabPage2.Controls.Add(gcDeclarant);
            xtraTabPage2.Controls.Add(gcExporter);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1276, 585);
            xtraTabPage2.Text = "Osoby";
            // 
            // gcGoodsShipment_LocationOfGoods
            // 
            gcGoodsShipment_LocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_GNSS);
            gcGoodsShipment_LocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_Address);
            gcGoodsShipment_LocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress);
            gcGoodsShipment_LocationOfGoods.Controls.Add(panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson);
            gcGoodsShipment_LocationOfGoods.Controls.Add(beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
            gcGoodsShipment_LocationOfGoods.Controls.Add(labelControl95);
            gcGoodsShipment_LocationOfGoods.Controls.Add(beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber);
            gcGoodsShipment_LocationOfGoods.Controls.Add(labelControl85);
            gcGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
            gcGoodsShipment_LocationOfGoods.Controls.Add(labelControl84);
            gcGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_UNLocode);
            gcGoodsShipment_LocationOfGoods.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier);
            gcGoodsShipment_LocationOfGoods.Controls.Add(labelControl83);
            gcGoodsShipment_LocationOfGoods.Controls.Add(labelControl82);
            gcGoodsShipment_LocationOfGoods.Controls.Add(labelControl81);
            gcGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification);
            gcGoodsShipment_LocationOfGoods.Controls.Add(labelControl80);
            gcGoodsShipment_LocationOfGoods.Controls.Add(gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation);
            gcGoodsShipment_LocationOfGoods.Location = new System.Drawing.Point(693, 14);
            gcGoodsShipment_LocationOfGoods.Name = "gcGoodsShipment_LocationOfGoods";
            gcGoodsShipment_LocationOfGoods.Size = new System.Drawing.Size(353, 543);
            gcGoodsShipment_LocationOfGoods.TabIndex = 10;
            gcGoodsShipment_LocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_GNSS
            // 
            panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(labelControl86);
            panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude);
		}
		
    }
}
