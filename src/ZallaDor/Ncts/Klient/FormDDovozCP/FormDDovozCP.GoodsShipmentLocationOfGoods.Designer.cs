namespace ZallaDor.Ncts.Klient.FormDDovozCP {
    partial class FormDDovozCP {
        #region COMPONENT DESIGNER

        private void InitializeComponentPart13() {
            // 
            // gcBuyer_Address_country
            // 
            gcBuyer_Address_country.DataSource = null;
            gcBuyer_Address_country.DisplayMember = "";
            gcBuyer_Address_country.DropDownHeight = 0;
            gcBuyer_Address_country.DropDownWidth = 0;
            gcBuyer_Address_country.Location = new System.Drawing.Point(332, 103);
            gcBuyer_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            gcBuyer_Address_country.Name = "gcBuyer_Address_country";
            gcBuyer_Address_country.Properties.AllowMouseWheel = false;
            gcBuyer_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcBuyer_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcBuyer_Address_country.Properties.MaxLength = 2;
            gcBuyer_Address_country.Properties.NullText = "";
            gcBuyer_Address_country.Properties.PopupView = gridView21;
            gcBuyer_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel18.SetRow(gcBuyer_Address_country, 5);
            gcBuyer_Address_country.SelectedValue = null;
            gcBuyer_Address_country.Size = new System.Drawing.Size(76, 20);
            gcBuyer_Address_country.TabIndex = 12;
            gcBuyer_Address_country.ValueMember = "";
            // 
            // gridView21
            // 
            gridView21.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView21.Name = "gridView21";
            gridView21.OptionsBehavior.AutoPopulateColumns = false;
            gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView21.OptionsView.ShowAutoFilterRow = true;
            gridView21.OptionsView.ShowGroupPanel = false;
            // 
            // beBuyer_name
            // 
            tablePanel18.SetColumn(beBuyer_name, 1);
            tablePanel18.SetColumnSpan(beBuyer_name, 3);
            beBuyer_name.Location = new System.Drawing.Point(167, 6);
            beBuyer_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            beBuyer_name.Name = "beBuyer_name";
            beBuyer_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beBuyer_name.Properties.MaxLength = 70;
            beBuyer_name.Properties.Tag = "Metadata_IdSubjektu";
            tablePanel18.SetRow(beBuyer_name, 0);
            beBuyer_name.Size = new System.Drawing.Size(241, 11);
            beBuyer_name.TabIndex = 2;
            // 
            // labelControl64
            // 
            tablePanel18.SetColumn(labelControl64, 2);
            labelControl64.Location = new System.Drawing.Point(290, 106);
            labelControl64.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl64.Name = "labelControl64";
            tablePanel18.SetRow(labelControl64, 5);
            labelControl64.Size = new System.Drawing.Size(26, 13);
            labelControl64.TabIndex = 50;
            labelControl64.Text = "Země";
            // 
            // labelControl65
            // 
            tablePanel18.SetColumn(labelControl65, 0);
            labelControl65.Location = new System.Drawing.Point(5, 9);
            labelControl65.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            labelControl65.Name = "labelControl65";
            tablePanel18.SetRow(labelControl65, 0);
            labelControl65.Size = new System.Drawing.Size(31, 13);
            labelControl65.TabIndex = 50;
            labelControl65.Text = "Jméno";
            // 
            // teBuyer_Address_postcode
            // 
            tablePanel18.SetColumn(teBuyer_Address_postcode, 1);
            teBuyer_Address_postcode.EditValue = "";
            teBuyer_Address_postcode.Location = new System.Drawing.Point(167, 103);
            teBuyer_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teBuyer_Address_postcode.Name = "teBuyer_Address_postcode";
            teBuyer_Address_postcode.Properties.MaxLength = 17;
            tablePanel18.SetRow(teBuyer_Address_postcode, 5);
            teBuyer_Address_postcode.Size = new System.Drawing.Size(113, 20);
            teBuyer_Address_postcode.TabIndex = 10;
            // 
            // teBuyer_Address_streetAndNumber
            // 
            tablePanel18.SetColumn(teBuyer_Address_streetAndNumber, 1);
            tablePanel18.SetColumnSpan(teBuyer_Address_streetAndNumber, 3);
            teBuyer_Address_streetAndNumber.EditValue = "";
            teBuyer_Address_streetAndNumber.Location = new System.Drawing.Point(167, 63);
            teBuyer_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teBuyer_Address_streetAndNumber.Name = "teBuyer_Address_streetAndNumber";
            teBuyer_Address_streetAndNumber.Properties.MaxLength = 70;
            tablePanel18.SetRow(teBuyer_Address_streetAndNumber, 3);
            teBuyer_Address_streetAndNumber.Size = new System.Drawing.Size(241, 14);
            teBuyer_Address_streetAndNumber.TabIndex = 6;
            // 
            // teBuyer_Address_city
            // 
            tablePanel18.SetColumn(teBuyer_Address_city, 1);
            tablePanel18.SetColumnSpan(teBuyer_Address_city, 3);
            teBuyer_Address_city.EditValue = "";
            teBuyer_Address_city.Location = new System.Drawing.Point(167, 83);
            teBuyer_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teBuyer_Address_city.Name = "teBuyer_Address_city";
            teBuyer_Address_city.Properties.MaxLength = 35;
            tablePanel18.SetRow(teBuyer_Address_city, 4);
            teBuyer_Address_city.Size = new System.Drawing.Size(241, 14);
            teBuyer_Address_city.TabIndex = 8;
            // 
            // labelControl66
            // 
            tablePanel18.SetColumn(labelControl66, 0);
            labelControl66.Location = new System.Drawing.Point(5, 26);
            labelControl66.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl66.Name = "labelControl66";
            tablePanel18.SetRow(labelControl66, 1);
            labelControl66.Size = new System.Drawing.Size(81, 13);
            labelControl66.TabIndex = 50;
            labelControl66.Text = "Identifikační číslo";
            // 
            // labelControl67
            // 
            tablePanel18.SetColumn(labelControl67, 0);
            labelControl67.Location = new System.Drawing.Point(17, 106);
            labelControl67.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            labelControl67.Name = "labelControl67";
            tablePanel18.SetRow(labelControl67, 5);
            labelControl67.Size = new System.Drawing.Size(19, 13);
            labelControl67.TabIndex = 50;
            labelControl67.Text = "PSČ";
            // 
            // labelControl68
            // 
            tablePanel18.SetColumn(labelControl68, 0);
            labelControl68.Location = new System.Drawing.Point(17, 86);
            labelControl68.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            labelControl68.Name = "labelControl68";
            tablePanel18.SetRow(labelControl68, 4);
            labelControl68.Size = new System.Drawing.Size(29, 13);
            labelControl68.TabIndex = 50;
            labelControl68.Text = "Město";
            // 
            // teBuyer_identificationNumber
            // 
            tablePanel18.SetColumn(teBuyer_identificationNumber, 1);
            tablePanel18.SetColumnSpan(teBuyer_identificationNumber, 3);
            teBuyer_identificationNumber.EditValue = "";
            teBuyer_identificationNumber.Location = new System.Drawing.Point(167, 23);
            teBuyer_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teBuyer_identificationNumber.Name = "teBuyer_identificationNumber";
            teBuyer_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            teBuyer_identificationNumber.Properties.MaxLength = 17;
            tablePanel18.SetRow(teBuyer_identificationNumber, 1);
            teBuyer_identificationNumber.Size = new System.Drawing.Size(241, 14);
            teBuyer_identificationNumber.TabIndex = 4;
            // 
            // labelControl69
            // 
            tablePanel18.SetColumn(labelControl69, 0);
            labelControl69.Location = new System.Drawing.Point(17, 66);
            labelControl69.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            labelControl69.Name = "labelControl69";
            tablePanel18.SetRow(labelControl69, 3);
            labelControl69.Size = new System.Drawing.Size(54, 13);
            labelControl69.TabIndex = 50;
            labelControl69.Text = "Ulice a číslo";
            // 
            // labelControl144
            // 
            labelControl144.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl144.Appearance.Options.UseFont = true;
            tablePanel18.SetColumn(labelControl144, 0);
            labelControl144.Location = new System.Drawing.Point(5, 46);
            labelControl144.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            labelControl144.Name = "labelControl144";
            tablePanel18.SetRow(labelControl144, 2);
            labelControl144.Size = new System.Drawing.Size(43, 13);
            labelControl144.TabIndex = 50;
            labelControl144.Text = "Adresa:";
            // 
            // tabGoodsShipmnet_LocationOfGoods
            // 
            tabGoodsShipmnet_LocationOfGoods.Controls.Add(tablePanelConsignment);
            tabGoodsShipmnet_LocationOfGoods.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tabGoodsShipmnet_LocationOfGoods.Name = "tabGoodsShipmnet_LocationOfGoods";
            tabGoodsShipmnet_LocationOfGoods.Size = new System.Drawing.Size(1268, 407);
            tabGoodsShipmnet_LocationOfGoods.Text = "Umístění zboží";
            // 
            // tablePanelConsignment
            // 
            tablePanelConsignment.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanelConsignment.Controls.Add(tablePanel29);
            tablePanelConsignment.Controls.Add(tablePanelConsignmentCol2);
            tablePanelConsignment.Controls.Add(tablePanelConsignmentCol3);
            tablePanelConsignment.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanelConsignment.Location = new System.Drawing.Point(0, 0);
            tablePanelConsignment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanelConsignment.Name = "tablePanelConsignment";
            tablePanelConsignment.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            tablePanelConsignment.Size = new System.Drawing.Size(1268, 407);
            tablePanelConsignment.TabIndex = 0;
            // 
            // tablePanel29
            // 
            tablePanelConsignment.SetColumn(tablePanel29, 2);
            tablePanel29.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel29.Controls.Add(grcDeliveryTerms);
            tablePanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel29.Location = new System.Drawing.Point(847, 3);
            tablePanel29.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel29.Name = "tablePanel29";
            tablePanelConsignment.SetRow(tablePanel29, 0);
            tablePanel29.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.43F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11.57F) });
            tablePanel29.Size = new System.Drawing.Size(419, 401);
            tablePanel29.TabIndex = 1;
            // 
            // grcDeliveryTerms
            // 
            tablePanel29.SetColumn(grcDeliveryTerms, 0);
            grcDeliveryTerms.Controls.Add(tablePanel22);
            grcDeliveryTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            grcDeliveryTerms.Location = new System.Drawing.Point(1, 2);
            grcDeliveryTerms.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            grcDeliveryTerms.Name = "grcDeliveryTerms";
            tablePanel29.SetRow(grcDeliveryTerms, 0);
            grcDeliveryTerms.Size = new System.Drawing.Size(417, 308);
            grcDeliveryTerms.TabIndex = 22;
            grcDeliveryTerms.Text = "DODACÍ PODMÍNKY";
            // 
            // tablePanel22
            // 
            tablePanel22.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F) });
            tablePanel22.Controls.Add(meDeliveryTerms_text);
            tablePanel22.Controls.Add(labelControl83);
            tablePanel22.Controls.Add(gcDeliveryTerms_incotermCode);
            tablePanel22.Controls.Add(teDeliveryTerms_location);
            tablePanel22.Controls.Add(labelControl86);
            tablePanel22.Controls.Add(labelControl87);
            tablePanel22.Controls.Add(gcDeliveryTerms_UNLOCODE);
            tablePanel22.Controls.Add(labelControl89);
            tablePanel22.Controls.Add(labelControl90);
            tablePanel22.Controls.Add(gcDeliveryTerms_country);
            tablePanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel22.Location = new System.Drawing.Point(2, 23);
            tablePanel22.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel22.Name = "tablePanel22";
            tablePanel22.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel22.Size = new System.Drawing.Size(413, 283);
            tablePanel22.TabIndex = 0;
            // 
            // meDeliveryTerms_text
            // 
            tablePanel22.SetColumn(meDeliveryTerms_text, 0);
            tablePanel22.SetColumnSpan(meDeliveryTerms_text, 4);
            meDeliveryTerms_text.Dock = System.Windows.Forms.DockStyle.Fill;
            meDeliveryTerms_text.EditValue = "";
            meDeliveryTerms_text.Location = new System.Drawing.Point(2, 103);
            meDeliveryTerms_text.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            meDeliveryTerms_text.Name = "meDeliveryTerms_text";
            meDeliveryTerms_text.Properties.MaxLength = 512;
            tablePanel22.SetRow(meDeliveryTerms_text, 5);
            meDeliveryTerms_text.Size = new System.Drawing.Size(406, 177);
            meDeliveryTerms_text.TabIndex = 10;
            // 
            // labelControl83
            // 
            tablePanel22.SetColumn(labelControl83, 0);
            labelControl83.Location = new System.Drawing.Point(5, 9);
            labelControl83.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            labelControl83.Name = "labelControl83";
            tablePanel22.SetRow(labelControl83, 0);
            labelControl83.Size = new System.Drawing.Size(97, 13);
            labelControl83.TabIndex = 50;
            labelControl83.Text = "Kód dle INCOTERMS";
            // 
            // gcDeliveryTerms_incotermCode
            // 
            tablePanel22.SetColumn(gcDeliveryTerms_incotermCode, 1);
            gcDeliveryTerms_incotermCode.DataSource = null;
            gcDeliveryTerms_incotermCode.DisplayMember = "";
            gcDeliveryTerms_incotermCode.DropDownHeight = 0;
            gcDeliveryTerms_incotermCode.DropDownWidth = 0;
            gcDeliveryTerms_incotermCode.Location = new System.Drawing.Point(190, 6);
            gcDeliveryTerms_incotermCode.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcDeliveryTerms_incotermCode.Name = "gcDeliveryTerms_incotermCode";
            gcDeliveryTerms_incotermCode.Properties.AllowMouseWheel = false;
            gcDeliveryTerms_incotermCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcDeliveryTerms_incotermCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcDeliveryTerms_incotermCode.Properties.MaxLength = 3;
            gcDeliveryTerms_incotermCode.Properties.NullText = "";
            gcDeliveryTerms_incotermCode.Properties.PopupView = gridView26;
            gcDeliveryTerms_incotermCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel22.SetRow(gcDeliveryTerms_incotermCode, 0);
            gcDeliveryTerms_incotermCode.SelectedValue = null;
            gcDeliveryTerms_incotermCode.Size = new System.Drawing.Size(71, 11);
            gcDeliveryTerms_incotermCode.TabIndex = 2;
            gcDeliveryTerms_incotermCode.ValueMember = "";
            // 
            // gridView26
            // 
            gridView26.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView26.Name = "gridView26";
            gridView26.OptionsBehavior.AutoPopulateColumns = false;
            gridView26.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView26.OptionsView.ShowAutoFilterRow = true;
            gridView26.OptionsView.ShowGroupPanel = false;
            // 
            // teDeliveryTerms_location
            // 
            tablePanel22.SetColumn(teDeliveryTerms_location, 1);
            tablePanel22.SetColumnSpan(teDeliveryTerms_location, 3);
            teDeliveryTerms_location.EditValue = "";
            teDeliveryTerms_location.Location = new System.Drawing.Point(190, 43);
            teDeliveryTerms_location.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            teDeliveryTerms_location.Name = "teDeliveryTerms_location";
            teDeliveryTerms_location.Properties.MaxLength = 35;
            tablePanel22.SetRow(teDeliveryTerms_location, 2);
            teDeliveryTerms_location.Size = new System.Drawing.Size(218, 14);
            teDeliveryTerms_location.TabIndex = 6;
            // 
            // labelControl86
            // 
            tablePanel22.SetColumn(labelControl86, 0);
            labelControl86.Location = new System.Drawing.Point(5, 26);
            labelControl86.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl86.Name = "labelControl86";
            tablePanel22.SetRow(labelControl86, 1);
            labelControl86.Size = new System.Drawing.Size(127, 13);
            labelControl86.TabIndex = 50;
            labelControl86.Text = "Kód OSN pro země / území";
            // 
            // labelControl87
            // 
            tablePanel22.SetColumn(labelControl87, 0);
            labelControl87.Location = new System.Drawing.Point(5, 46);
            labelControl87.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl87.Name = "labelControl87";
            tablePanel22.SetRow(labelControl87, 2);
            labelControl87.Size = new System.Drawing.Size(82, 13);
            labelControl87.TabIndex = 50;
            labelControl87.Text = "Bližší určení místa";
            // 
            // gcDeliveryTerms_UNLOCODE
            // 
            tablePanel22.SetColumn(gcDeliveryTerms_UNLOCODE, 1);
            tablePanel22.SetColumnSpan(gcDeliveryTerms_UNLOCODE, 2);
            gcDeliveryTerms_UNLOCODE.DataSource = null;
            gcDeliveryTerms_UNLOCODE.DisplayMember = "";
            gcDeliveryTerms_UNLOCODE.DropDownHeight = 0;
            gcDeliveryTerms_UNLOCODE.DropDownWidth = 0;
            gcDeliveryTerms_UNLOCODE.Location = new System.Drawing.Point(190, 26);
            gcDeliveryTerms_UNLOCODE.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcDeliveryTerms_UNLOCODE.Name = "gcDeliveryTerms_UNLOCODE";
            gcDeliveryTerms_UNLOCODE.Properties.AllowMouseWheel = false;
            gcDeliveryTerms_UNLOCODE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcDeliveryTerms_UNLOCODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcDeliveryTerms_UNLOCODE.Properties.MaxLength = 17;
            gcDeliveryTerms_UNLOCODE.Properties.NullText = "";
            gcDeliveryTerms_UNLOCODE.Properties.PopupView = gridView27;
            gcDeliveryTerms_UNLOCODE.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel22.SetRow(gcDeliveryTerms_UNLOCODE, 1);
            gcDeliveryTerms_UNLOCODE.SelectedValue = null;
            gcDeliveryTerms_UNLOCODE.Size = new System.Drawing.Size(109, 11);
            gcDeliveryTerms_UNLOCODE.TabIndex = 4;
            gcDeliveryTerms_UNLOCODE.ValueMember = "";
            // 
            // gridView27
            // 
            gridView27.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView27.Name = "gridView27";
            gridView27.OptionsBehavior.AutoPopulateColumns = false;
            gridView27.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView27.OptionsView.ShowAutoFilterRow = true;
            gridView27.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl89
            // 
            tablePanel22.SetColumn(labelControl89, 0);
            labelControl89.Location = new System.Drawing.Point(5, 86);
            labelControl89.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl89.Name = "labelControl89";
            tablePanel22.SetRow(labelControl89, 4);
            labelControl89.Size = new System.Drawing.Size(22, 13);
            labelControl89.TabIndex = 50;
            labelControl89.Text = "Text";
            // 
            // labelControl90
            // 
            tablePanel22.SetColumn(labelControl90, 0);
            labelControl90.Location = new System.Drawing.Point(5, 66);
            labelControl90.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl90.Name = "labelControl90";
            tablePanel22.SetRow(labelControl90, 3);
            labelControl90.Size = new System.Drawing.Size(26, 13);
            labelControl90.TabIndex = 50;
            labelControl90.Text = "Země";
            // 
            // gcDeliveryTerms_country
            // 
            tablePanel22.SetColumn(gcDeliveryTerms_country, 1);
            gcDeliveryTerms_country.DataSource = null;
            gcDeliveryTerms_country.DisplayMember = "";
            gcDeliveryTerms_country.DropDownHeight = 0;
            gcDeliveryTerms_country.DropDownWidth = 0;
            gcDeliveryTerms_country.Location = new System.Drawing.Point(190, 66);
            gcDeliveryTerms_country.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcDeliveryTerms_country.Name = "gcDeliveryTerms_country";
            gcDeliveryTerms_country.Properties.AllowMouseWheel = false;
            gcDeliveryTerms_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcDeliveryTerms_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcDeliveryTerms_country.Properties.MaxLength = 2;
            gcDeliveryTerms_country.Properties.NullText = "";
            gcDeliveryTerms_country.Properties.PopupView = gridView28;
            gcDeliveryTerms_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tablePanel22.SetRow(gcDeliveryTerms_country, 3);
            gcDeliveryTerms_country.SelectedValue = null;
            gcDeliveryTerms_country.Size = new System.Drawing.Size(71, 11);
            gcDeliveryTerms_country.TabIndex = 8;
            gcDeliveryTerms_country.ValueMember = "";
            // 
            // gridView28
            // 
            gridView28.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView28.Name = "gridView28";
            gridView28.OptionsBehavior.AutoPopulateColumns = false;
            gridView28.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView28.OptionsView.ShowAutoFilterRow = true;
            gridView28.OptionsView.ShowGroupPanel = false;
            // 
            // tablePanelConsignmentCol2
            // 
            tablePanelConsignment.SetColumn(tablePanelConsignmentCol2, 0);
            tablePanelConsignmentCol2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F) });
            tablePanelConsignmentCol2.Controls.Add(grcProcedure);
            tablePanelConsignmentCol2.Controls.Add(grcLocationOfGoods);
            tablePanelConsignmentCol2.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanelConsignmentCol2.Location = new System.Drawing.Point(2, 3);
            tablePanelConsignmentCol2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanelConsignmentCol2.Name = "tablePanelConsignmentCol2";
            tablePanelConsignment.SetRow(tablePanelConsignmentCol2, 0);
            tablePanelConsignmentCol2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.43F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11.57F) });
            tablePanelConsignmentCol2.Size = new System.Drawing.Size(419, 401);
            tablePanelConsignmentCol2.TabIndex = 0;
            // 
            // grcProcedure
            // 
            tablePanelConsignmentCol2.SetColumn(grcProcedure, 0);
            tablePanelConsignmentCol2.SetColumnSpan(grcProcedure, 4);
            grcProcedure.Controls.Add(ceIsSingleProcedureForGoodsShipment);
            grcProcedure.Controls.Add(tpProcedure);
            grcProcedure.Dock = System.Windows.Forms.DockStyle.Fill;
            grcProcedure.Location = new System.Drawing.Point(1, 314);
            grcProcedure.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            grcProcedure.Name = "grcProcedure";
            tablePanelConsignmentCol2.SetRow(grcProcedure, 1);
            grcProcedure.Size = new System.Drawing.Size(417, 85);
            grcProcedure.TabIndex = 17;
            grcProcedure.Text = "REŽIM";
            // 
            // ceIsSingleProcedureForGoodsShipment
            // 
            ceIsSingleProcedureForGoodsShipment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ceIsSingleProcedureForGoodsShipment.EditValue = true;
            ceIsSingleProcedureForGoodsShipment.Location = new System.Drawing.Point(196, 1);
            ceIsSingleProcedureForGoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ceIsSingleProcedureForGoodsShipment.Name = "ceIsSingleProcedureForGoodsShipment";
            ceIsSingleProcedureForGoodsShipment.Properties.Appearance.Options.UseTextOptions = true;
            ceIsSingleProcedureForGoodsShipment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsSingleProcedureForGoodsShipment.Properties.Caption = "Všechny položky";
            ceIsSingleProcedureForGoodsShipment.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceIsSingleProcedureForGoodsShipment.Size = new System.Drawing.Size(211, 20);
            ceIsSingleProcedureForGoodsShipment.TabIndex = 0;
            // 
            // tpProcedure
            // 
            tpProcedure.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F) });
            tpProcedure.Controls.Add(labelControl93);
            tpProcedure.Controls.Add(gcProcedure_requestedProcedure);
            tpProcedure.Controls.Add(labelControl96);
            tpProcedure.Controls.Add(gcProcedure_previousProcedure);
            tpProcedure.Dock = System.Windows.Forms.DockStyle.Fill;
            tpProcedure.Location = new System.Drawing.Point(2, 23);
            tpProcedure.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tpProcedure.Name = "tpProcedure";
            tpProcedure.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tpProcedure.Size = new System.Drawing.Size(413, 60);
            tpProcedure.TabIndex = 0;
            // 
            // labelControl93
            // 
            tpProcedure.SetColumn(labelControl93, 0);
            labelControl93.Location = new System.Drawing.Point(5, 9);
            labelControl93.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            labelControl93.Name = "labelControl93";
            tpProcedure.SetRow(labelControl93, 0);
            labelControl93.Size = new System.Drawing.Size(87, 13);
            labelControl93.TabIndex = 50;
            labelControl93.Text = "Požadovaný režim";
            // 
            // gcProcedure_requestedProcedure
            // 
            tpProcedure.SetColumn(gcProcedure_requestedProcedure, 1);
            gcProcedure_requestedProcedure.DataSource = null;
            gcProcedure_requestedProcedure.DisplayMember = "";
            gcProcedure_requestedProcedure.DropDownHeight = 0;
            gcProcedure_requestedProcedure.DropDownWidth = 0;
            gcProcedure_requestedProcedure.Location = new System.Drawing.Point(190, 6);
            gcProcedure_requestedProcedure.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            gcProcedure_requestedProcedure.Name = "gcProcedure_requestedProcedure";
            gcProcedure_requestedProcedure.Properties.AllowMouseWheel = false;
            gcProcedure_requestedProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcProcedure_requestedProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcProcedure_requestedProcedure.Properties.MaxLength = 2;
            gcProcedure_requestedProcedure.Properties.NullText = "";
            gcProcedure_requestedProcedure.Properties.PopupView = gridView76;
            gcProcedure_requestedProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tpProcedure.SetRow(gcProcedure_requestedProcedure, 0);
            gcProcedure_requestedProcedure.SelectedValue = null;
            gcProcedure_requestedProcedure.Size = new System.Drawing.Size(71, 11);
            gcProcedure_requestedProcedure.TabIndex = 2;
            gcProcedure_requestedProcedure.ValueMember = "";
            // 
            // gridView76
            // 
            gridView76.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView76.Name = "gridView76";
            gridView76.OptionsBehavior.AutoPopulateColumns = false;
            gridView76.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView76.OptionsView.ShowAutoFilterRow = true;
            gridView76.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl96
            // 
            tpProcedure.SetColumn(labelControl96, 0);
            labelControl96.Location = new System.Drawing.Point(5, 26);
            labelControl96.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl96.Name = "labelControl96";
            tpProcedure.SetRow(labelControl96, 1);
            labelControl96.Size = new System.Drawing.Size(74, 13);
            labelControl96.TabIndex = 50;
            labelControl96.Text = "Předchozí režim";
            // 
            // gcProcedure_previousProcedure
            // 
            tpProcedure.SetColumn(gcProcedure_previousProcedure, 1);
            gcProcedure_previousProcedure.DataSource = null;
            gcProcedure_previousProcedure.DisplayMember = "";
            gcProcedure_previousProcedure.DropDownHeight = 0;
            gcProcedure_previousProcedure.DropDownWidth = 0;
            gcProcedure_previousProcedure.Location = new System.Drawing.Point(190, 23);
            gcProcedure_previousProcedure.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            gcProcedure_previousProcedure.Name = "gcProcedure_previousProcedure";
            gcProcedure_previousProcedure.Properties.AllowMouseWheel = false;
            gcProcedure_previousProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcProcedure_previousProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gcProcedure_previousProcedure.Properties.MaxLength = 2;
            gcProcedure_previousProcedure.Properties.NullText = "";
            gcProcedure_previousProcedure.Properties.PopupView = gridView77;
            gcProcedure_previousProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            tpProcedure.SetRow(gcProcedure_previousProcedure, 1);
            gcProcedure_previousProcedure.SelectedValue = null;
            gcProcedure_previousProcedure.Size = new System.Drawing.Size(71, 20);
            gcProcedure_previousProcedure.TabIndex = 4;
            gcProcedure_previousProcedure.ValueMember = "";
            // 
            // gridView77
            // 
            gridView77.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView77.Name = "gridView77";
            gridView77.OptionsBehavior.AutoPopulateColumns = false;
            gridView77.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView77.OptionsView.ShowAutoFilterRow = true;
            gridView77.OptionsView.ShowGroupPanel = false;
            // 
            // grcLocationOfGoods
            // 
            tablePanelConsignmentCol2.SetColumn(grcLocationOfGoods, 0);
            tablePanelConsignmentCol2.SetColumnSpan(grcLocationOfGoods, 4);
            grcLocationOfGoods.Controls.Add(tablePanel24);
            grcLocationOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            grcLocationOfGoods.Location = new System.Drawing.Point(2, 3);
            grcLocationOfGoods.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            grcLocationOfGoods.Name = "grcLocationOfGoods";
            tablePanelConsignmentCol2.SetRow(grcLocationOfGoods, 0);
            grcLocationOfGoods.Size = new System.Drawing.Size(415, 306);
            grcLocationOfGoods.TabIndex = 14;
            grcLocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";
            // 
            // tablePanel24
            // 
            tablePanel24.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F) });
            tablePanel24.Controls.Add(beConsignment_LocationOfGoods_authorisationNumber);
            tablePanel24.Controls.Add(labelControl115);
            tablePanel24.Controls.Add(gcConsignment_LocationOfGoods_qualifierOfIdentification);
            tablePanel24.Controls.Add(teConsignment_LocationOfGoods_additionalIdentifier);
            tablePanel24.Controls.Add(labelControl100);
            tablePanel24.Controls.Add(labelControl98);
            tablePanel24.Controls.Add(gcConsignment_LocationOfGoods_typeOfLocation);
            tablePanel24.Controls.Add(labelControl114);
            tablePanel24.Controls.Add(labelControl116);
            tablePanel24.Controls.Add(gcConsignment_LocationOfGoods_UNLOCODE);
            tablePanel24.Controls.Add(labelControl101);
            tablePanel24.Controls.Add(gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber);
            tablePanel24.Controls.Add(labelControl117);
            tablePanel24.Controls.Add(labelControl118);
            tablePanel24.Controls.Add(labelControl119);
            tablePanel24.Controls.Add(teConsignment_LocationOfGoods_GNSS_latitude);
            tablePanel24.Controls.Add(teConsignment_LocationOfGoods_GNSS_longitude);
            tablePanel24.Controls.Add(labelControl120);
            tablePanel24.Controls.Add(labelControl121);
            tablePanel24.Controls.Add(teConsignment_LocationOfGoods_EconomicOperator_identificationNumber);
            tablePanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel24.Location = new System.Drawing.Point(2, 23);
            tablePanel24.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tablePanel24.Name = "tablePanel24";
            tablePanel24.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel24.Size = new System.Drawing.Size(411, 281);
            tablePanel24.TabIndex = 3;
            // 
            // beConsignment_LocationOfGoods_authorisationNumber
            // 
            tablePanel24.SetColumn(beConsignment_LocationOfGoods_authorisationNumber, 1);
            tablePanel24.SetColumnSpan(beConsignment_LocationOfGoods_authorisationNumber, 3);
            beConsignment_LocationOfGoods_authorisationNumber.Location = new System.Drawing.Point(189, 46);
            beConsignment_LocationOfGoods_authorisationNumber.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            beConsignment_LocationOfGoods_authorisationNumber.Name = "beConsignment_LocationOfGoods_authorisationNumber";
            beConsignment_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            beConsignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 17;
            beConsignment_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            tablePanel24.SetRow(beConsignment_LocationOfGoods_authorisationNumber, 2);
            beConsignment_LocationOfGoods_authorisationNumber.Size = new System.Drawing.Size(220, 11);
            beConsignment_LocationOfGoods_authorisationNumber.TabIndex = 6;
            // 
            // labelControl115
            // 
            tablePanel24.SetColumn(labelControl115, 0);
            labelControl115.Location = new System.Drawing.Point(5, 66);
            labelControl115.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            labelControl115.Name = "labelControl115";
            tablePanel24.SetRow(labelControl115, 3);
            labelControl115.Size = new System.Drawing.Size(82, 13);
            labelControl115.TabIndex = 53;
        }

        #endregion
    }
}
