#if KZ
using Common.Communication;
#endif
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.DataTypes.CommonData;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.DataTypes.Report; 
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient;
using System.Drawing.Printing;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm, System.IDisposable
    { 
        private void InitializeComponentPart20()
        {
            this.tablePanelGoodsShipmentItemPeopleCol1.SetRow(this.grcGSI_Seller, 1);
            this.grcGSI_Seller.Size = new System.Drawing.Size(417, 179);
            this.grcGSI_Seller.TabIndex = 4;
            this.grcGSI_Seller.Text = "PRODÁVAJÍCÍ";
            this.tablePanelSeller.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanelSeller.Controls.Add(this.gcGSI_Seller_Address_country);
            this.tablePanelSeller.Controls.Add(this.beGSI_Seller_name);
            this.tablePanelSeller.Controls.Add(this.labelControl126);
            this.tablePanelSeller.Controls.Add(this.labelControl127);
            this.tablePanelSeller.Controls.Add(this.teGSI_Seller_Address_postcode);
            this.tablePanelSeller.Controls.Add(this.teGSI_Seller_Address_streetAndNumber);
            this.tablePanelSeller.Controls.Add(this.teGSI_Seller_Address_city);
            this.tablePanelSeller.Controls.Add(this.labelControl128);
            this.tablePanelSeller.Controls.Add(this.labelControl129);
            this.tablePanelSeller.Controls.Add(this.labelControl130);
            this.tablePanelSeller.Controls.Add(this.teGSI_Seller_identificationNumber);
            this.tablePanelSeller.Controls.Add(this.labelControl131);
            this.tablePanelSeller.Controls.Add(this.labelControl132);
            this.tablePanelSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelSeller.Location = new System.Drawing.Point(2, 23);
            this.tablePanelSeller.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelSeller.Name = "tablePanelSeller";
            this.tablePanelSeller.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanelSeller.Size = new System.Drawing.Size(413, 154);
            this.tablePanelSeller.TabIndex = 0;
            this.tablePanelSeller.SetColumn(this.gcGSI_Seller_Address_country, 3);
            this.gcGSI_Seller_Address_country.DataSource = null;
            this.gcGSI_Seller_Address_country.DisplayMember = "";
            this.gcGSI_Seller_Address_country.DropDownHeight = 0;
            this.gcGSI_Seller_Address_country.DropDownWidth = 0;
            this.gcGSI_Seller_Address_country.Location = new System.Drawing.Point(332, 103);
            this.gcGSI_Seller_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcGSI_Seller_Address_country.Name = "gcGSI_Seller_Address_country";
            this.gcGSI_Seller_Address_country.Properties.AllowMouseWheel = false;
            this.gcGSI_Seller_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_Seller_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gcGSI_Seller_Address_country.Properties.MaxLength = 2;
            this.gcGSI_Seller_Address_country.Properties.NullText = "";
            this.gcGSI_Seller_Address_country.Properties.PopupView = this.gridView43;
            this.gcGSI_Seller_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanelSeller.SetRow(this.gcGSI_Seller_Address_country, 5);
            this.gcGSI_Seller_Address_country.SelectedValue = null;
            this.gcGSI_Seller_Address_country.Size = new System.Drawing.Size(76, 20);
            this.gcGSI_Seller_Address_country.TabIndex = 10;
            this.gcGSI_Seller_Address_country.ValueMember = "";
            this.gridView43.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView43.Name = "gridView43";
            this.gridView43.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView43.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView43.OptionsView.ShowAutoFilterRow = true;
            this.gridView43.OptionsView.ShowGroupPanel = false;
            this.tablePanelSeller.SetColumn(this.beGSI_Seller_name, 1);
            this.tablePanelSeller.SetColumnSpan(this.beGSI_Seller_name, 3);
            this.beGSI_Seller_name.Location = new System.Drawing.Point(167, 6);
            this.beGSI_Seller_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.beGSI_Seller_name.Name = "beGSI_Seller_name";
            this.beGSI_Seller_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGSI_Seller_name.Properties.MaxLength = 70;
            this.beGSI_Seller_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanelSeller.SetRow(this.beGSI_Seller_name, 0);
            this.beGSI_Seller_name.Size = new System.Drawing.Size(241, 11);
            this.beGSI_Seller_name.TabIndex = 0;
            this.tablePanelSeller.SetColumn(this.labelControl126, 2);
            this.labelControl126.Location = new System.Drawing.Point(290, 106);
            this.labelControl126.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl126.Name = "labelControl126";
            this.tablePanelSeller.SetRow(this.labelControl126, 5);
            this.labelControl126.Size = new System.Drawing.Size(26, 13);
            this.labelControl126.TabIndex = 50;
            this.labelControl126.Text = "Země";
            this.tablePanelSeller.SetColumn(this.labelControl127, 0);
            this.labelControl127.Location = new System.Drawing.Point(5, 9);
            this.labelControl127.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl127.Name = "labelControl127";
            this.tablePanelSeller.SetRow(this.labelControl127, 0);
            this.labelControl127.Size = new System.Drawing.Size(31, 13);
            this.labelControl127.TabIndex = 50;
            this.labelControl127.Text = "Jméno";
            this.tablePanelSeller.SetColumn(this.teGSI_Seller_Address_postcode, 1);
            this.teGSI_Seller_Address_postcode.EditValue = "";
            this.teGSI_Seller_Address_postcode.Location = new System.Drawing.Point(167, 103);
            this.teGSI_Seller_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Seller_Address_postcode.Name = "teGSI_Seller_Address_postcode";
            this.teGSI_Seller_Address_postcode.Properties.MaxLength = 17;
            this.tablePanelSeller.SetRow(this.teGSI_Seller_Address_postcode, 5);
            this.teGSI_Seller_Address_postcode.Size = new System.Drawing.Size(113, 20);
            this.teGSI_Seller_Address_postcode.TabIndex = 8;
            this.tablePanelSeller.SetColumn(this.teGSI_Seller_Address_streetAndNumber, 1);
            this.tablePanelSeller.SetColumnSpan(this.teGSI_Seller_Address_streetAndNumber, 3);
            this.teGSI_Seller_Address_streetAndNumber.EditValue = "";
            this.teGSI_Seller_Address_streetAndNumber.Location = new System.Drawing.Point(167, 63);
            this.teGSI_Seller_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Seller_Address_streetAndNumber.Name = "teGSI_Seller_Address_streetAndNumber";
            this.teGSI_Seller_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanelSeller.SetRow(this.teGSI_Seller_Address_streetAndNumber, 3);
            this.teGSI_Seller_Address_streetAndNumber.Size = new System.Drawing.Size(241, 14);
            this.teGSI_Seller_Address_streetAndNumber.TabIndex = 4;
            this.tablePanelSeller.SetColumn(this.teGSI_Seller_Address_city, 1);
            this.tablePanelSeller.SetColumnSpan(this.teGSI_Seller_Address_city, 3);
            this.teGSI_Seller_Address_city.EditValue = "";
            this.teGSI_Seller_Address_city.Location = new System.Drawing.Point(167, 83);
            this.teGSI_Seller_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Seller_Address_city.Name = "teGSI_Seller_Address_city";
            this.teGSI_Seller_Address_city.Properties.MaxLength = 35;
            this.tablePanelSeller.SetRow(this.teGSI_Seller_Address_city, 4);
            this.teGSI_Seller_Address_city.Size = new System.Drawing.Size(241, 14);
            this.teGSI_Seller_Address_city.TabIndex = 6;
            this.tablePanelSeller.SetColumn(this.labelControl128, 0);
            this.labelControl128.Location = new System.Drawing.Point(5, 26);
            this.labelControl128.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl128.Name = "labelControl128";
            this.tablePanelSeller.SetRow(this.labelControl128, 1);
            this.labelControl128.Size = new System.Drawing.Size(81, 13);
            this.labelControl128.TabIndex = 50;
            this.labelControl128.Text = "Identifikační číslo";
            this.tablePanelSeller.SetColumn(this.labelControl129, 0);
            this.labelControl129.Location = new System.Drawing.Point(17, 106);
            this.labelControl129.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl129.Name = "labelControl129";
            this.tablePanelSeller.SetRow(this.labelControl129, 5);
            this.labelControl129.Size = new System.Drawing.Size(19, 13);
            this.labelControl129.TabIndex = 50;
            this.labelControl129.Text = "PSČ";
            this.tablePanelSeller.SetColumn(this.labelControl130, 0);
            this.labelControl130.Location = new System.Drawing.Point(17, 86);
            this.labelControl130.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl130.Name = "labelControl130";
            this.tablePanelSeller.SetRow(this.labelControl130, 4);
            this.labelControl130.Size = new System.Drawing.Size(29, 13);
            this.labelControl130.TabIndex = 50;
            this.labelControl130.Text = "Město";
            this.tablePanelSeller.SetColumn(this.teGSI_Seller_identificationNumber, 1);
            this.tablePanelSeller.SetColumnSpan(this.teGSI_Seller_identificationNumber, 3);
            this.teGSI_Seller_identificationNumber.EditValue = "";
            this.teGSI_Seller_identificationNumber.Location = new System.Drawing.Point(167, 23);
            this.teGSI_Seller_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Seller_identificationNumber.Name = "teGSI_Seller_identificationNumber";
            this.teGSI_Seller_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_Seller_identificationNumber.Properties.MaxLength = 17;
            this.tablePanelSeller.SetRow(this.teGSI_Seller_identificationNumber, 1);
            this.teGSI_Seller_identificationNumber.Size = new System.Drawing.Size(241, 14);
            this.teGSI_Seller_identificationNumber.TabIndex = 2;
            this.tablePanelSeller.SetColumn(this.labelControl131, 0);
            this.labelControl131.Location = new System.Drawing.Point(17, 66);
            this.labelControl131.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl131.Name = "labelControl131";
            this.tablePanelSeller.SetRow(this.labelControl131, 3);
            this.labelControl131.Size = new System.Drawing.Size(54, 13);
            this.labelControl131.TabIndex = 50;
            this.labelControl131.Text = "Ulice a číslo";
            this.labelControl132.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl132.Appearance.Options.UseFont = true;
            this.tablePanelSeller.SetColumn(this.labelControl132, 0);
            this.labelControl132.Location = new System.Drawing.Point(5, 46);
            this.labelControl132.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.labelControl132.Name = "labelControl132";
            this.tablePanelSeller.SetRow(this.labelControl132, 2);
            this.labelControl132.Size = new System.Drawing.Size(43, 13);
            this.labelControl132.TabIndex = 50;
            this.labelControl132.Text = "Adresa:";
            this.tablePanelGoodsShipmentItemPeopleCol1.SetColumn(this.grcGSI_Buyer, 0);
            this.grcGSI_Buyer.Controls.Add(this.tablePanel30);
            this.grcGSI_Buyer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGSI_Buyer.Location = new System.Drawing.Point(1, 2);
            this.grcGSI_Buyer.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGSI_Buyer.Name = "grcGSI_Buyer";
            this.tablePanelGoodsShipmentItemPeopleCol1.SetRow(this.grcGSI_Buyer, 0);
            this.grcGSI_Buyer.Size = new System.Drawing.Size(417, 178);
            this.grcGSI_Buyer.TabIndex = 2;
            this.grcGSI_Buyer.Text = "KUPUJÍCÍ";
            this.tablePanel30.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel30.Controls.Add(this.gcGSI_Buyer_Address_country);
            this.tablePanel30.Controls.Add(this.beGSI_Buyer_name);
            this.tablePanel30.Controls.Add(this.labelControl133);
            this.tablePanel30.Controls.Add(this.labelControl134);
            this.tablePanel30.Controls.Add(this.teGSI_Buyer_Address_postcode);
            this.tablePanel30.Controls.Add(this.teGSI_Buyer_Address_streetAndNumber);
            this.tablePanel30.Controls.Add(this.teGSI_Buyer_Address_city);
            this.tablePanel30.Controls.Add(this.labelControl135);
            this.tablePanel30.Controls.Add(this.labelControl136);
            this.tablePanel30.Controls.Add(this.labelControl137);
            this.tablePanel30.Controls.Add(this.teGSI_Buyer_identificationNumber);
            this.tablePanel30.Controls.Add(this.labelControl138);
            this.tablePanel30.Controls.Add(this.labelControl139);
            this.tablePanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel30.Location = new System.Drawing.Point(2, 23);
            this.tablePanel30.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel30.Name = "tablePanel30";
            this.tablePanel30.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel30.Size = new System.Drawing.Size(413, 153);
            this.tablePanel30.TabIndex = 0;
            this.tablePanel30.SetColumn(this.gcGSI_Buyer_Address_country, 3);
            this.gcGSI_Buyer_Address_country.DataSource = null;
            this.gcGSI_Buyer_Address_country.DisplayMember = "";
            this.gcGSI_Buyer_Address_country.DropDownHeight = 0;
            this.gcGSI_Buyer_Address_country.DropDownWidth = 0;
            this.gcGSI_Buyer_Address_country.Location = new System.Drawing.Point(332, 103);
            this.gcGSI_Buyer_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcGSI_Buyer_Address_country.Name = "gcGSI_Buyer_Address_country";
            this.gcGSI_Buyer_Address_country.Properties.AllowMouseWheel = false;
            this.gcGSI_Buyer_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_Buyer_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gcGSI_Buyer_Address_country.Properties.MaxLength = 2;
            this.gcGSI_Buyer_Address_country.Properties.NullText = "";
            this.gcGSI_Buyer_Address_country.Properties.PopupView = this.gridView44;
            this.gcGSI_Buyer_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel30.SetRow(this.gcGSI_Buyer_Address_country, 5);
            this.gcGSI_Buyer_Address_country.SelectedValue = null;
            this.gcGSI_Buyer_Address_country.Size = new System.Drawing.Size(76, 20);
            this.gcGSI_Buyer_Address_country.TabIndex = 10;
            this.gcGSI_Buyer_Address_country.ValueMember = "";
            this.gridView44.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView44.Name = "gridView44";
            this.gridView44.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView44.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView44.OptionsView.ShowAutoFilterRow = true;
            this.gridView44.OptionsView.ShowGroupPanel = false;
            this.tablePanel30.SetColumn(this.beGSI_Buyer_name, 1);
            this.tablePanel30.SetColumnSpan(this.beGSI_Buyer_name, 3);
            this.beGSI_Buyer_name.Location = new System.Drawing.Point(167, 6);
            this.beGSI_Buyer_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.beGSI_Buyer_name.Name = "beGSI_Buyer_name";
            this.beGSI_Buyer_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGSI_Buyer_name.Properties.MaxLength = 70;
            this.beGSI_Buyer_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel30.SetRow(this.beGSI_Buyer_name, 0);
            this.beGSI_Buyer_name.Size = new System.Drawing.Size(241, 11);
            this.beGSI_Buyer_name.TabIndex = 0;
            this.tablePanel30.SetColumn(this.labelControl133, 2);
            this.labelControl133.Location = new System.Drawing.Point(290, 106);
            this.labelControl133.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl133.Name = "labelControl133";
            this.tablePanel30.SetRow(this.labelControl133, 5);
            this.labelControl133.Size = new System.Drawing.Size(26, 13);
            this.labelControl133.TabIndex = 50;
            this.labelControl133.Text = "Země";
            this.tablePanel30.SetColumn(this.labelControl134, 0);
            this.labelControl134.Location = new System.Drawing.Point(5, 9);
            this.labelControl134.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl134.Name = "labelControl134";
            this.tablePanel30.SetRow(this.labelControl134, 0);
            this.labelControl134.Size = new System.Drawing.Size(31, 13);
            this.labelControl134.TabIndex = 50;
            this.labelControl134.Text = "Jméno";
            this.tablePanel30.SetColumn(this.teGSI_Buyer_Address_postcode, 1);
            this.teGSI_Buyer_Address_postcode.EditValue = "";
            this.teGSI_Buyer_Address_postcode.Location = new System.Drawing.Point(167, 103);
            this.teGSI_Buyer_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Buyer_Address_postcode.Name = "teGSI_Buyer_Address_postcode";
            this.teGSI_Buyer_Address_postcode.Properties.MaxLength = 17;
            this.tablePanel30.SetRow(this.teGSI_Buyer_Address_postcode, 5);
            this.teGSI_Buyer_Address_postcode.Size = new System.Drawing.Size(113, 20);
            this.teGSI_Buyer_Address_postcode.TabIndex = 8;
            this.tablePanel30.SetColumn(this.teGSI_Buyer_Address_streetAndNumber, 1);
            this.tablePanel30.SetColumnSpan(this.teGSI_Buyer_Address_streetAndNumber, 3);
            this.teGSI_Buyer_Address_streetAndNumber.EditValue = "";
            this.teGSI_Buyer_Address_streetAndNumber.Location = new System.Drawing.Point(167, 63);
            this.teGSI_Buyer_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Buyer_Address_streetAndNumber.Name = "teGSI_Buyer_Address_streetAndNumber";
            this.teGSI_Buyer_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanel30.SetRow(this.teGSI_Buyer_Address_streetAndNumber, 3);
            this.teGSI_Buyer_Address_streetAndNumber.Size = new System.Drawing.Size(241, 14);
            this.teGSI_Buyer_Address_streetAndNumber.TabIndex = 4;
            this.tablePanel30.SetColumn(this.teGSI_Buyer_Address_city, 1);
            this.tablePanel30.SetColumnSpan(this.teGSI_Buyer_Address_city, 3);
            this.teGSI_Buyer_Address_city.EditValue = "";
            this.teGSI_Buyer_Address_city.Location = new System.Drawing.Point(167, 83);
            this.teGSI_Buyer_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Buyer_Address_city.Name = "teGSI_Buyer_Address_city";
            this.teGSI_Buyer_Address_city.Properties.MaxLength = 35;
            this.tablePanel30.SetRow(this.teGSI_Buyer_Address_city, 4);
            this.teGSI_Buyer_Address_city.Size = new System.Drawing.Size(241, 14);
            this.teGSI_Buyer_Address_city.TabIndex = 6;
            this.tablePanel30.SetColumn(this.labelControl135, 0);
            this.labelControl135.Location = new System.Drawing.Point(5, 26);
            this.labelControl135.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl135.Name = "labelControl135";
            this.tablePanel30.SetRow(this.labelControl135, 1);
            this.labelControl135.Size = new System.Drawing.Size(81, 13);
            this.labelControl135.TabIndex = 50;
            this.labelControl135.Text = "Identifikační číslo";
            this.tablePanel30.SetColumn(this.labelControl136, 0);
            this.labelControl136.Location = new System.Drawing.Point(17, 106);
            this.labelControl136.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl136.Name = "labelControl136";
            this.tablePanel30.SetRow(this.labelControl136, 5);
            this.labelControl136.Size = new System.Drawing.Size(19, 13);
            this.labelControl136.TabIndex = 50;
            this.labelControl136.Text = "PSČ";
            this.tablePanel30.SetColumn(this.labelControl137, 0);
            this.labelControl137.Location = new System.Drawing.Point(17, 86);
            this.labelControl137.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl137.Name = "labelControl137";
            this.tablePanel30.SetRow(this.labelControl137, 4);
            this.labelControl137.Size = new System.Drawing.Size(29, 13);
            this.labelControl137.TabIndex = 50;
            this.labelControl137.Text = "Město";
            this.tablePanel30.SetColumn(this.teGSI_Buyer_identificationNumber, 1);
            this.tablePanel30.SetColumnSpan(this.teGSI_Buyer_identificationNumber, 3);
            this.teGSI_Buyer_identificationNumber.EditValue = "";
            this.teGSI_Buyer_identificationNumber.Location = new System.Drawing.Point(167, 23);
            this.teGSI_Buyer_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Buyer_identificationNumber.Name = "teGSI_Buyer_identificationNumber";
            this.teGSI_Buyer_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_Buyer_identificationNumber.Properties.MaxLength = 17;
            this.tablePanel30.SetRow(this.teGSI_Buyer_identificationNumber, 1);
            this.teGSI_Buyer_identificationNumber.Size = new System.Drawing.Size(241, 14);
            this.teGSI_Buyer_identificationNumber.TabIndex = 2;
            this.tablePanel30.SetColumn(this.labelControl138, 0);
            this.labelControl138.Location = new System.Drawing.Point(17, 66);
            this.labelControl138.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl138.Name = "labelControl138";
            this.tablePanel30.SetRow(this.labelControl138, 3);
            this.labelControl138.Size = new System.Drawing.Size(54, 13);
            this.labelControl138.TabIndex = 50;
            this.labelControl138.Text = "Ulice a číslo";
            this.labelControl139.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl139.Appearance.Options.UseFont = true;
            this.tablePanel30.SetColumn(this.labelControl139, 0);
            this.labelControl139.Location = new System.Drawing.Point(5, 46);
            this.labelControl139.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.labelControl139.Name = "labelControl139";
            this.tablePanel30.SetRow(this.labelControl139, 2);
            this.labelControl139.Size = new System.Drawing.Size(43, 13);
            this.labelControl139.TabIndex = 50;
            this.labelControl139.Text = "Adresa:";
            this.tabAdHocSimplifiedAuthorisation.Controls.Add(this.tablePanel);
            this.tabAdHocSimplifiedAuthorisation.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabAdHocSimplifiedAuthorisation.Name = "tabAdHocSimplifiedAuthorisation";
            this.tabAdHocSimplifiedAuthorisation.Size = new System.Drawing.Size(1274, 581);
            this.tabAdHocSimplifiedAuthorisation.Text = "Jednorázové povolení zvláštního režimu";
            this.tablePanel.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel.Controls.Add(this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP);
            this.tablePanel.Controls.Add(this.tablePanel12);
            this.tablePanel.Controls.Add(this.tablePaneltabAdHocSimplifiedAuthorisationCol1);
            this.tablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel.Location = new System.Drawing.Point(0, 0);
            this.tablePanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel.Size = new System.Drawing.Size(1274, 581);
            this.tablePanel.TabIndex = 1;
            this.tablePanel.SetColumn(this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP, 2);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Controls.Add(this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Controls.Add(this.grcAdHocSimplifiedAuthorisation_AdditionalInformation);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Controls.Add(this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Controls.Add(this.grcAdHocSimplifiedAuthorisation_ApplicationRejection);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Location = new System.Drawing.Point(851, 3);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Name = "tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP";
            this.tablePanel.SetRow(this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP, 0);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.44F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 21.52F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 21.52F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 21.52F)});
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.Size = new System.Drawing.Size(421, 575);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.TabIndex = 4;
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumn(this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept, 0);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumnSpan(this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept, 4);
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.Controls.Add(this.tablePanel13);
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.Location = new System.Drawing.Point(1, 2);
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.Name = "grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept";
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetRow(this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept, 0);
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.Size = new System.Drawing.Size(419, 159);
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.TabIndex = 15;
            this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.Text = "MÍSTO, NA KTERÉM JSOU UCHOVÁVÁNY ZÁZNAMY";
            this.tablePanel13.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 16F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel13.Controls.Add(this.labelControl45);
            this.tablePanel13.Controls.Add(this.labelControl48);
            this.tablePanel13.Controls.Add(this.labelControl51);
            this.tablePanel13.Controls.Add(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name);
            this.tablePanel13.Controls.Add(this.labelControl54);
            this.tablePanel13.Controls.Add(this.labelControl55);
            this.tablePanel13.Controls.Add(this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country);
            this.tablePanel13.Controls.Add(this.labelControl56);
            this.tablePanel13.Controls.Add(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber);
            this.tablePanel13.Controls.Add(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city);
            this.tablePanel13.Controls.Add(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode);
            this.tablePanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel13.Location = new System.Drawing.Point(2, 23);
            this.tablePanel13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel13.Name = "tablePanel13";
            this.tablePanel13.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel13.Size = new System.Drawing.Size(415, 134);
            this.tablePanel13.TabIndex = 1;
            this.tablePanel13.SetColumn(this.labelControl45, 3);
            this.labelControl45.Location = new System.Drawing.Point(291, 86);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl45.Name = "labelControl45";
            this.tablePanel13.SetRow(this.labelControl45, 4);
            this.labelControl45.Size = new System.Drawing.Size(26, 13);
            this.labelControl45.TabIndex = 50;
            this.labelControl45.Text = "Země";
            this.tablePanel13.SetColumn(this.labelControl48, 0);
            this.labelControl48.Location = new System.Drawing.Point(5, 9);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl48.Name = "labelControl48";
            this.tablePanel13.SetRow(this.labelControl48, 0);
            this.labelControl48.Size = new System.Drawing.Size(156, 13);
            this.labelControl48.TabIndex = 50;
            this.labelControl48.Text = "Místo, kde jsou záznamy vedeny";
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl51.Appearance.Options.UseFont = true;
            this.tablePanel13.SetColumn(this.labelControl51, 0);
            this.labelControl51.Location = new System.Drawing.Point(5, 26);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl51.Name = "labelControl51";
            this.tablePanel13.SetRow(this.labelControl51, 1);
            this.labelControl51.Size = new System.Drawing.Size(43, 13);
            this.labelControl51.TabIndex = 51;
            this.labelControl51.Text = "Adresa:";
            this.tablePanel13.SetColumn(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name, 1);
            this.tablePanel13.SetColumnSpan(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name, 4);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.EditValue = "";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.Location = new System.Drawing.Point(168, 6);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.Name = "teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.Properties.MaxLength = 70;
            this.tablePanel13.SetRow(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name, 0);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.Size = new System.Drawing.Size(242, 11);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.TabIndex = 0;
            this.tablePanel13.SetColumn(this.labelControl54, 0);
            this.labelControl54.Location = new System.Drawing.Point(17, 86);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl54.Name = "labelControl54";
            this.tablePanel13.SetRow(this.labelControl54, 4);
            this.labelControl54.Size = new System.Drawing.Size(19, 13);
            this.labelControl54.TabIndex = 50;
            this.labelControl54.Text = "PSČ";
            this.tablePanel13.SetColumn(this.labelControl55, 0);
            this.labelControl55.Location = new System.Drawing.Point(17, 66);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl55.Name = "labelControl55";
            this.tablePanel13.SetRow(this.labelControl55, 3);
            this.labelControl55.Size = new System.Drawing.Size(29, 13);
            this.labelControl55.TabIndex = 50;
            this.labelControl55.Text = "Město";
            this.tablePanel13.SetColumn(this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country, 4);
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DataSource = null;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DisplayMember = "";
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DropDownHeight = 0;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DropDownWidth = 0;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Location = new System.Drawing.Point(334, 83);
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Name = "gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country";
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.AllowMouseWheel = false;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.MaxLength = 2;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.NullText = "";
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.PopupView = this.gridView14;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel13.SetRow(this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country, 4);
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.SelectedValue = null;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Size = new System.Drawing.Size(76, 20);
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.TabIndex = 4;
            this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.ValueMember = "";
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowAutoFilterRow = true;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            this.tablePanel13.SetColumn(this.labelControl56, 0);
            this.labelControl56.Location = new System.Drawing.Point(17, 46);
            this.labelControl56.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl56.Name = "labelControl56";
            this.tablePanel13.SetRow(this.labelControl56, 2);
            this.labelControl56.Size = new System.Drawing.Size(54, 13);
            this.labelControl56.TabIndex = 50;
            this.labelControl56.Text = "Ulice a číslo";
            this.tablePanel13.SetColumn(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber, 1);
            this.tablePanel13.SetColumnSpan(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber, 4);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.EditValue = "";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.Location = new System.Drawing.Point(168, 43);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.Name = "teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanel13.SetRow(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber, 2);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.Size = new System.Drawing.Size(242, 14);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.TabIndex = 1;
            this.tablePanel13.SetColumn(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city, 1);
            this.tablePanel13.SetColumnSpan(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city, 4);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.EditValue = "";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.Location = new System.Drawing.Point(168, 63);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
        }
    }
}
