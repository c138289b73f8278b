namespace ZallaDor.Ncts.Klient.FormTcpV {
    partial class FormTcpV {
        private void InitializeComponentPart10() {
            gcCommodity_cusCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcCommodity_cusCode.SelectedValue = null;
            gcCommodity_cusCode.Size = new System.Drawing.Size(97, 20);
            gcCommodity_cusCode.TabIndex = 6;
            gcCommodity_cusCode.ValueMember = "";
            gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView12.Name = "gridView12";
            gridView12.OptionsBehavior.AutoPopulateColumns = false;
            gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView12.OptionsView.ShowAutoFilterRow = true;
            gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // btHSCode
            // 
            btHSCode.Location = new System.Drawing.Point(207, 4);
            btHSCode.Name = "btHSCode";
            btHSCode.Size = new System.Drawing.Size(29, 20);
            btHSCode.TabIndex = 2;
            btHSCode.Text = "...";
            // 
            // teCommodity_CommodityCode_combinedNomenclatureCode
            // 
            teCommodity_CommodityCode_combinedNomenclatureCode.EditValue = "";
            teCommodity_CommodityCode_combinedNomenclatureCode.Location = new System.Drawing.Point(173, 4);
            teCommodity_CommodityCode_combinedNomenclatureCode.Name = "teCommodity_CommodityCode_combinedNomenclatureCode";
            teCommodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 100;
            teCommodity_CommodityCode_combinedNomenclatureCode.Properties.Tag = "Metadata_Nazev";
            teCommodity_CommodityCode_combinedNomenclatureCode.Size = new System.Drawing.Size(28, 20);
            teCommodity_CommodityCode_combinedNomenclatureCode.TabIndex = 1;
            // 
            // teCommodity_CommodityCode_harmonizedSystemSubHeadingCode
            // 
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.EditValue = "";
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Location = new System.Drawing.Point(104, 4);
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "teCommodity_CommodityCode_harmonizedSystemSubHeadingCode";
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.MaxLength = 100;
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.Tag = "Metadata_Nazev";
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Size = new System.Drawing.Size(63, 20);
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.TabIndex = 0;
            // 
            // labelControl18
            // 
            labelControl18.Location = new System.Drawing.Point(2, 6);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(70, 13);
            labelControl18.TabIndex = 274;
            labelControl18.Text = "ZBOŽOVÝ KÓD";
            // 
            // btHouseConsignmentDown
            // 
            btHouseConsignmentDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btHouseConsignmentDown.Location = new System.Drawing.Point(381, 2);
            btHouseConsignmentDown.Margin = new System.Windows.Forms.Padding(2);
            btHouseConsignmentDown.Name = "btHouseConsignmentDown";
            btHouseConsignmentDown.Size = new System.Drawing.Size(25, 22);
            btHouseConsignmentDown.TabIndex = 161;
            btHouseConsignmentDown.Text = "˅";
            // 
            // btHouseConsignmentUp
            // 
            btHouseConsignmentUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btHouseConsignmentUp.Location = new System.Drawing.Point(356, 2);
            btHouseConsignmentUp.Margin = new System.Windows.Forms.Padding(2);
            btHouseConsignmentUp.Name = "btHouseConsignmentUp";
            btHouseConsignmentUp.Size = new System.Drawing.Size(24, 22);
            btHouseConsignmentUp.TabIndex = 160;
            btHouseConsignmentUp.Text = "˄";
            // 
            // btHouseConsignmentDel
            // 
            btHouseConsignmentDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btHouseConsignmentDel.Location = new System.Drawing.Point(267, 2);
            btHouseConsignmentDel.Margin = new System.Windows.Forms.Padding(2);
            btHouseConsignmentDel.Name = "btHouseConsignmentDel";
            btHouseConsignmentDel.Size = new System.Drawing.Size(85, 22);
            btHouseConsignmentDel.TabIndex = 159;
            btHouseConsignmentDel.Text = "-";
            // 
            // btHouseConsignmentAdd
            // 
            btHouseConsignmentAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btHouseConsignmentAdd.Location = new System.Drawing.Point(181, 2);
            btHouseConsignmentAdd.Margin = new System.Windows.Forms.Padding(2);
            btHouseConsignmentAdd.Name = "btHouseConsignmentAdd";
            btHouseConsignmentAdd.Size = new System.Drawing.Size(85, 22);
            btHouseConsignmentAdd.TabIndex = 158;
            btHouseConsignmentAdd.Text = "+";
            // 
            // gridHouseConsignment
            // 
            gridHouseConsignment.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridHouseConsignment.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridHouseConsignment.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridHouseConsignment.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridHouseConsignment.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            gridHouseConsignment.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridHouseConsignment.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridHouseConsignment.Location = new System.Drawing.Point(1, 0);
            gridHouseConsignment.MainView = gvHouseConsignment;
            gridHouseConsignment.Margin = new System.Windows.Forms.Padding(2);
            gridHouseConsignment.Name = "gridHouseConsignment";
            gridHouseConsignment.Size = new System.Drawing.Size(412, 159);
            gridHouseConsignment.TabIndex = 162;
            gridHouseConsignment.TabStop = false;
            gridHouseConsignment.UseEmbeddedNavigator = true;
            gridHouseConsignment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvHouseConsignment });
            // 
            // gvHouseConsignment
            // 
            gvHouseConsignment.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvHouseConsignment.Appearance.HeaderPanel.Options.UseFont = true;
            gvHouseConsignment.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvHouseConsignment.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvHouseConsignment.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvHouseConsignment.Appearance.ViewCaption.Options.UseFont = true;
            gvHouseConsignment.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvHouseConsignment.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gvHouseConsignment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSequenceNumber, colConsignor, colConsignee, colCountryOfDispatch });
            gvHouseConsignment.DetailHeight = 239;
            gvHouseConsignment.FixedLineWidth = 1;
            gvHouseConsignment.GridControl = gridHouseConsignment;
            gvHouseConsignment.Name = "gvHouseConsignment";
            gvHouseConsignment.OptionsBehavior.Editable = false;
            gvHouseConsignment.OptionsDetail.EnableMasterViewMode = false;
            gvHouseConsignment.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvHouseConsignment.OptionsView.ShowGroupPanel = false;
            gvHouseConsignment.OptionsView.ShowIndicator = false;
            gvHouseConsignment.OptionsView.ShowViewCaption = true;
            gvHouseConsignment.ViewCaption = "DÍLČÍ ZÁSILKA";
            // 
            // colSequenceNumber
            // 
            colSequenceNumber.Caption = "Pořadové číslo";
            colSequenceNumber.FieldName = "sequenceNumber";
            colSequenceNumber.Name = "colSequenceNumber";
            colSequenceNumber.Visible = true;
            colSequenceNumber.VisibleIndex = 0;
            colSequenceNumber.Width = 57;
            // 
            // colConsignor
            // 
            colConsignor.Caption = "ODESÍLATEL";
            colConsignor.FieldName = "Consignor_name";
            colConsignor.Name = "colConsignor";
            colConsignor.Visible = true;
            colConsignor.VisibleIndex = 1;
            colConsignor.Width = 296;
            // 
            // colConsignee
            // 
            colConsignee.Caption = "PŘÍJEMCE";
            colConsignee.FieldName = "Consignee_name";
            colConsignee.Name = "colConsignee";
            colConsignee.Visible = true;
            colConsignee.VisibleIndex = 2;
            colConsignee.Width = 286;
            // 
            // colCountryOfDispatch
            // 
            colCountryOfDispatch.Caption = "Země odeslání";
            colCountryOfDispatch.FieldName = "countryOfDispatch";
            colCountryOfDispatch.Name = "colCountryOfDispatch";
            colCountryOfDispatch.Visible = true;
            colCountryOfDispatch.VisibleIndex = 3;
            colCountryOfDispatch.Width = 62;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(gcCountryOfRoutingOfConsignment);
            xtraTabPage3.Controls.Add(groupControl3);
            xtraTabPage3.Margin = new System.Windows.Forms.Padding(2);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(1273, 577);
            xtraTabPage3.Text = "OSTATNÍ";
            // 
            // gcCountryOfRoutingOfConsignment
            // 
            gcCountryOfRoutingOfConsignment.Controls.Add(btCountryOfRoutingOfConsignmentAdd);
            gcCountryOfRoutingOfConsignment.Controls.Add(btCountryOfRoutingOfConsignmentEdit);
            gcCountryOfRoutingOfConsignment.Controls.Add(gridCountryOfRoutingOfConsignment);
            gcCountryOfRoutingOfConsignment.Controls.Add(btCountryOfRoutingOfConsignmentDel);
            gcCountryOfRoutingOfConsignment.Location = new System.Drawing.Point(7, 314);
            gcCountryOfRoutingOfConsignment.Margin = new System.Windows.Forms.Padding(2);
            gcCountryOfRoutingOfConsignment.Name = "gcCountryOfRoutingOfConsignment";
            gcCountryOfRoutingOfConsignment.Size = new System.Drawing.Size(381, 157);
            gcCountryOfRoutingOfConsignment.TabIndex = 1;
            gcCountryOfRoutingOfConsignment.Text = "TRASA";
            // 
            // btCountryOfRoutingOfConsignmentAdd
            // 
            btCountryOfRoutingOfConsignmentAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btCountryOfRoutingOfConsignmentAdd.Location = new System.Drawing.Point(259, 3);
            btCountryOfRoutingOfConsignmentAdd.Name = "btCountryOfRoutingOfConsignmentAdd";
            btCountryOfRoutingOfConsignmentAdd.Size = new System.Drawing.Size(32, 18);
            btCountryOfRoutingOfConsignmentAdd.TabIndex = 241;
            btCountryOfRoutingOfConsignmentAdd.Text = "+";
            // 
            // btCountryOfRoutingOfConsignmentEdit
            // 
            btCountryOfRoutingOfConsignmentEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btCountryOfRoutingOfConsignmentEdit.Location = new System.Drawing.Point(325, 3);
            btCountryOfRoutingOfConsignmentEdit.Name = "btCountryOfRoutingOfConsignmentEdit";
            btCountryOfRoutingOfConsignmentEdit.Size = new System.Drawing.Size(53, 18);
            btCountryOfRoutingOfConsignmentEdit.TabIndex = 243;
            btCountryOfRoutingOfConsignmentEdit.Text = "Upravit";
            // 
            // gridCountryOfRoutingOfConsignment
            // 
            gridCountryOfRoutingOfConsignment.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCountryOfRoutingOfConsignment.Font = new System.Drawing.Font("Tahoma", 8F);
            gridCountryOfRoutingOfConsignment.Location = new System.Drawing.Point(2, 22);
            gridCountryOfRoutingOfConsignment.MainView = gridView53;
            gridCountryOfRoutingOfConsignment.Name = "gridCountryOfRoutingOfConsignment";
            gridCountryOfRoutingOfConsignment.Size = new System.Drawing.Size(377, 133);
            gridCountryOfRoutingOfConsignment.TabIndex = 240;
            gridCountryOfRoutingOfConsignment.TabStop = false;
            gridCountryOfRoutingOfConsignment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView53 });
            // 
            // gridView53
            // 
            gridView53.Appearance.ViewCaption.Options.UseFont = true;
            gridView53.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridView53.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridView53.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn63, gridColumn64 });
            gridView53.GridControl = gridCountryOfRoutingOfConsignment;
            gridView53.Name = "gridView53";
            gridView53.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView53.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView53.OptionsBehavior.Editable = false;
            gridView53.OptionsCustomization.AllowGroup = false;
            gridView53.OptionsFind.AllowFindPanel = false;
            gridView53.OptionsMenu.EnableGroupPanelMenu = false;
            gridView53.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView53.OptionsView.ShowGroupPanel = false;
            gridView53.ViewCaption = "TRASA";
            // 
            // gridColumn63
            // 
            gridColumn63.Caption = "Pořadové číslo";
            gridColumn63.FieldName = "sequenceNumber";
            gridColumn63.Name = "gridColumn63";
            gridColumn63.Visible = true;
            gridColumn63.VisibleIndex = 0;
            gridColumn63.Width = 181;
            // 
            // gridColumn64
            // 
            gridColumn64.Caption = "Země";
            gridColumn64.FieldName = "country";
            gridColumn64.Name = "gridColumn64";
            gridColumn64.Visible = true;
            gridColumn64.VisibleIndex = 1;
            gridColumn64.Width = 430;
            // 
            // btCountryOfRoutingOfConsignmentDel
            // 
            btCountryOfRoutingOfConsignmentDel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btCountryOfRoutingOfConsignmentDel.Location = new System.Drawing.Point(292, 3);
            btCountryOfRoutingOfConsignmentDel.Name = "btCountryOfRoutingOfConsignmentDel";
            btCountryOfRoutingOfConsignmentDel.Size = new System.Drawing.Size(32, 18);
            btCountryOfRoutingOfConsignmentDel.TabIndex = 242;
            btCountryOfRoutingOfConsignmentDel.Text = "-";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(meTransitOperation_geographicalSpecification);
            groupControl3.Controls.Add(labelControl2);
            groupControl3.Controls.Add(deTransitOperation_releaseDate);
            groupControl3.Controls.Add(labelControl8);
            groupControl3.Controls.Add(gcTransitOperation_communicationLanguageAtDeparture);
            groupControl3.Controls.Add(ceTransitOperation_fallbackProcedure);
            groupControl3.Controls.Add(teTransitOperation_MRN);
            groupControl3.Controls.Add(ceTransitOperation_bindingItinerary);
            groupControl3.Controls.Add(labelControl7);
            groupControl3.Controls.Add(labelControl1);
            groupControl3.Location = new System.Drawing.Point(7, 13);
            groupControl3.Margin = new System.Windows.Forms.Padding(2);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(381, 287);
            groupControl3.TabIndex = 0;
            groupControl3.Text = "TRANZITNÍ OPERACE";
            // 
            // meTransitOperation_geographicalSpecification
            // 
            meTransitOperation_geographicalSpecification.Location = new System.Drawing.Point(9, 179);
            meTransitOperation_geographicalSpecification.Name = "meTransitOperation_geographicalSpecification";
            meTransitOperation_geographicalSpecification.Size = new System.Drawing.Size(358, 94);
            meTransitOperation_geographicalSpecification.TabIndex = 230;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(12, 79);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(86, 13);
            labelControl2.TabIndex = 232;
            labelControl2.Text = "Datum propuštění";
            // 
            // deTransitOperation_releaseDate
            // 
            deTransitOperation_releaseDate.EditValue = null;
            deTransitOperation_releaseDate.Location = new System.Drawing.Point(115, 77);
            deTransitOperation_releaseDate.Name = "deTransitOperation_releaseDate";
            deTransitOperation_releaseDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deTransitOperation_releaseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            deTransitOperation_releaseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            deTransitOperation_releaseDate.Size = new System.Drawing.Size(100, 20);
            deTransitOperation_releaseDate.TabIndex = 226;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(9, 159);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(135, 13);
            labelControl8.TabIndex = 228;
            labelControl8.Text = "Geografické upřesnění trasy";
            // 
            // gcTransitOperation_communicationLanguageAtDeparture
            // 
            gcTransitOperation_communicationLanguageAtDeparture.DataSource = null;
            gcTransitOperation_communicationLanguageAtDeparture.DisplayMember = "";
            gcTransitOperation_communicationLanguageAtDeparture.DropDownHeight = 0;
            gcTransitOperation_communicationLanguageAtDeparture.DropDownWidth = 0;
            gcTransitOperation_communicationLanguageAtDeparture.Location = new System.Drawing.Point(195, 105);
            gcTransitOperation_communicationLanguageAtDeparture.Name = "gcTransitOperation_communicationLanguageAtDeparture";
            gcTransitOperation_communicationLanguageAtDeparture.Properties.AllowMouseWheel = false;
            gcTransitOperation_communicationLanguageAtDeparture.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            gcTransitOperation_communicationLanguageAtDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            gcTransitOperation_communicationLanguageAtDeparture.Properties.NullText = "";
            gcTransitOperation_communicationLanguageAtDeparture.Properties.PopupView = gridView4;
            gcTransitOperation_communicationLanguageAtDeparture.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            gcTransitOperation_communicationLanguageAtDeparture.SelectedValue = null;
            gcTransitOperation_communicationLanguageAtDeparture.Size = new System.Drawing.Size(47, 20);
            gcTransitOperation_communicationLanguageAtDeparture.TabIndex = 227;
            gcTransitOperation_communicationLanguageAtDeparture.ValueMember = "";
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
            // ceTransitOperation_fallbackProcedure
            // 
            ceTransitOperation_fallbackProcedure.Location = new System.Drawing.Point(9, 27);
            ceTransitOperation_fallbackProcedure.Name = "ceTransitOperation_fallbackProcedure";
            ceTransitOperation_fallbackProcedure.Properties.Caption = "Záložní  postup";
            ceTransitOperation_fallbackProcedure.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceTransitOperation_fallbackProcedure.Size = new System.Drawing.Size(122, 19);
            ceTransitOperation_fallbackProcedure.TabIndex = 224;
            // 
            // teTransitOperation_MRN
            // 
            teTransitOperation_MRN.EditValue = "";
            teTransitOperation_MRN.Location = new System.Drawing.Point(115, 51);
            teTransitOperation_MRN.Name = "teTransitOperation_MRN";
            teTransitOperation_MRN.Properties.MaxLength = 100;
            teTransitOperation_MRN.Properties.Tag = "Metadata_Nazev";
            teTransitOperation_MRN.Size = new System.Drawing.Size(225, 20);
            teTransitOperation_MRN.TabIndex = 225;
            // 
            // ceTransitOperation_bindingItinerary
            // 
            ceTransitOperation_bindingItinerary.Location = new System.Drawing.Point(7, 131);
            ceTransitOperation_bindingItinerary.Name = "ceTransitOperation_bindingItinerary";
            ceTransitOperation_bindingItinerary.Properties.Caption = "Závazná trasa";
            ceTransitOperation_bindingItinerary.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            ceTransitOperation_bindingItinerary.Size = new System.Drawing.Size(205, 19);
            ceTransitOperation_bindingItinerary.TabIndex = 229;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(9, 107);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(162, 13);
            labelControl7.TabIndex = 233;
            labelControl7.Text = "Komunikační jazyk v zemi odeslání";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 53);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(22, 13);
            labelControl1.TabIndex = 231;
            labelControl1.Text = "MRN";
            // 
            // xtDoprava
            // 
            xtDoprava.Controls.Add(labelControl109);
            xtDoprava.Controls.Add(lblDopravaHradi);
            xtDoprava.Controls.Add(rgMetadata_DopravaHradi);
            xtDoprava.Controls.Add(labelControl108);
            xtDoprava.Controls.Add(lblDopravaProcentaCZ);
            xtDoprava.Controls.Add(teMetadata_DopravaProcentaCZ);
            xtDoprava.Controls.Add(lblDopravaProcentaMimoEU);
            xtDoprava.Controls.Add(teMetadata_DopravaProcentaMimoEU);
            xtDoprava.Controls.Add(lblDopravaDestinace);
            xtDoprava.Controls.Add(gcMetadata_DopravaDestinace);
            xtDoprava.Controls.Add(lbldopravaMena);
            xtDoprava.Controls.Add(teMetadata_DopravaMena);
            xtDoprava.Controls.Add(lblDopravaCastka);
            xtDoprava.Controls.Add(teMetadata_DopravaCastka);
            xtDoprava.Name = "xtDoprava";
            xtDoprava.PageVisible = false;
            xtDoprava.Size = new System.Drawing.Size(1273, 577);
            xtDoprava.Text = "Doprava";
            // 
            // labelControl109
            // 
            labelControl109.Location = new System.Drawing.Point(454, 74);
            labelControl109.Name = "labelControl109";
            labelControl109.Size = new System.Drawing.Size(11, 13);
            labelControl109.TabIndex = 62;
            labelControl109.Text = "%";
            // 
            // lblDopravaHradi
            // 
            lblDopravaHradi.Location = new System.Drawing.Point(41, 125);
            lblDopravaHradi.Name = "lblDopravaHradi";
            lblDopravaHradi.Size = new System.Drawing.Size(75, 13);
            lblDopravaHradi.TabIndex = 61;
            lblDopravaHradi.Text = "Dopravné hradí";
            // 
            // rgMetadata_DopravaHradi
            // 
            rgMetadata_DopravaHradi.EditValue = (short)1;
            rgMetadata_DopravaHradi.Location = new System.Drawing.Point(143, 125);
            rgMetadata_DopravaHradi.Name = "rgMetadata_DopravaHradi";
            rgMetadata_DopravaHradi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "PŘÍJEMCE"), new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "ODESÍLATEL"), new DevExpress.XtraEditors.Controls.RadioGroupItem((short)3, "TŘETÍ STRANA") });
            rgMetadata_DopravaHradi.Size = new System.Drawing.Size(126, 98);
            rgMetadata_DopravaHradi.TabIndex = 60;
            // 
            // labelControl108
            // 
            labelControl108.Location = new System.Drawing.Point(342, 74);
            labelControl108.Name = "labelControl108";
            labelControl108.Size = new System.Drawing.Size(11, 13);
            labelControl108.TabIndex = 59;
            labelControl108.Text = "%";
            // 
            // lblDopravaProcentaCZ
            // 
            lblDopravaProcentaCZ.Location = new System.Drawing.Point(369, 74);
            lblDopravaProcentaCZ.Name = "lblDopravaProcentaCZ";
            lblDopravaProcentaCZ.Size = new System.Drawing.Size(23, 13);
            lblDopravaProcentaCZ.TabIndex = 58;
            lblDopravaProcentaCZ.Text = "v ČR";
            // 
            // teMetadata_DopravaProcentaCZ
            // 
            teMetadata_DopravaProcentaCZ.Location = new System.Drawing.Point(401, 71);
            teMetadata_DopravaProcentaCZ.Name = "teMetadata_DopravaProcentaCZ";
            teMetadata_DopravaProcentaCZ.Size = new System.Drawing.Size(47, 20);
            teMetadata_DopravaProcentaCZ.TabIndex = 57;
            // 
            // lblDopravaProcentaMimoEU
            // 
            lblDopravaProcentaMimoEU.Location = new System.Drawing.Point(243, 74);
            lblDopravaProcentaMimoEU.Name = "lblDopravaProcentaMimoEU";
            lblDopravaProcentaMimoEU.Size = new System.Drawing.Size(40, 13);
            lblDopravaProcentaMimoEU.TabIndex = 56;
            lblDopravaProcentaMimoEU.Text = "mimo EU";
            // 
            // teMetadata_DopravaProcentaMimoEU
            // 
            teMetadata_DopravaProcentaMimoEU.Location = new System.Drawing.Point(289, 71);
            teMetadata_DopravaProcentaMimoEU.Name = "teMetadata_DopravaProcentaMimoEU";
            teMetadata_DopravaProcentaMimoEU.Size = new System.Drawing.Size(47, 20);
            teMetadata_DopravaProcentaMimoEU.TabIndex = 55;
            // 
            // lblDopravaDestinace
            // 
            lblDopravaDestinace.Location = new System.Drawing.Point(41, 74);
            lblDopravaDestinace.Name = "lblDopravaDestinace";
            lblDopravaDestinace.Size = new System.Drawing.Size(47, 13);
            lblDopravaDestinace.TabIndex = 54;
            lblDopravaDestinace.Text = "Destinace";
            // 
            // gcMetadata_DopravaDestinace
            // 
            gcMetadata_DopravaDestinace.DataSource = null;
            gcMetadata_DopravaDestinace.DisplayMember = "";
            gcMetadata_DopravaDestinace.DropDownHeight = 0;
            gcMetadata_DopravaDestinace.DropDownWidth = 150;
            gcMetadata_DopravaDestinace.Location = new System.Drawing.Point(104, 71);
            gcMetadata_DopravaDestinace.Name = "gcMetadata_DopravaDestinace";
            gcMetadata_DopravaDestinace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            gcMetadata_DopravaDestinace.Properties.NullText = "";
            gcMetadata_DopravaDestinace.SelectedValue = null;
            gcMetadata_DopravaDestinace.Size = new System.Drawing.Size(120, 20);
            gcMetadata_DopravaDestinace.TabIndex = 53;
            gcMetadata_DopravaDestinace.ValueMember = "";
            // 
            // lbldopravaMena
            // 
            lbldopravaMena.Location = new System.Drawing.Point(243, 32);
            lbldopravaMena.Name = "lbldopravaMena";
            lbldopravaMena.Size = new System.Drawing.Size(26, 13);
            lbldopravaMena.TabIndex = 52;
            lbldopravaMena.Text = "Měna";
            // 
            // teMetadata_DopravaMena
            // 
            teMetadata_DopravaMena.Location = new System.Drawing.Point(275, 29);
            teMetadata_DopravaMena.Name = "teMetadata_DopravaMena";
            teMetadata_DopravaMena.Size = new System.Drawing.Size(47, 20);
            teMetadata_DopravaMena.TabIndex = 51;
            // 
            // lblDopravaCastka
            // 
            lblDopravaCastka.Location = new System.Drawing.Point(41, 32);
            lblDopravaCastka.Name = "lblDopravaCastka";
            lblDopravaCastka.Size = new System.Drawing.Size(33, 13);
            lblDopravaCastka.TabIndex = 50;
            lblDopravaCastka.Text = "Částka";
            // 
            // teMetadata_DopravaCastka
            // 
            teMetadata_DopravaCastka.Location = new System.Drawing.Point(104, 29);
            teMetadata_DopravaCastka.Name = "teMetadata_DopravaCastka";
            teMetadata_DopravaCastka.Size = new System.Drawing.Size(120, 20);
            teMetadata_DopravaCastka.TabIndex = 49;
            // 
            // btZavrit
            // 
            btZavrit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btZavrit.Location = new System.Drawing.Point(1203, 612);
            btZavrit.Name = "btZavrit";
            btZavrit.Size = new System.Drawing.Size(64, 24);
            btZavrit.TabIndex = 352;
            btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            btUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btUlozit.Location = new System.Drawing.Point(1122, 612);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new System.Drawing.Size(75, 24);
            btUlozit.TabIndex = 350;
            btUlozit.Text = "Uložit";
            // 
            // btnImportDovozSD
            // 
            btnImportDovozSD.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnImportDovozSD.Location = new System.Drawing.Point(10, 614);
            btnImportDovozSD.Name = "btnImportDovozSD";
            btnImportDovozSD.Size = new System.Drawing.Size(118, 22);
            btnImportDovozSD.TabIndex = 353;
            btnImportDovozSD.Text = "Import z Dovoz DU ...";
            // 
            // btKontrola
            // 
            btKontrola.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btKontrola.Location = new System.Drawing.Point(1041, 612);
            btKontrola.Name = "btKontrola";
            btKontrola.Size = new System.Drawing.Size(75, 24);
            btKontrola.TabIndex = 351;
            btKontrola.Text = "Kontrola";
            // 
            // btPrilohy
            // 
            btPrilohy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btPrilohy.Location = new System.Drawing.Point(134, 614);
            btPrilohy.Name = "btPrilohy";
            btPrilohy.Size = new System.Drawing.Size(75, 24);
            btPrilohy.TabIndex = 354;
            btPrilohy.Text = "Přílohy";
            // 
            // FormTcpV
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1278, 648);
            Controls.Add(btPrilohy);
            Controls.Add(btKontrola);
            Controls.Add(btnImportDovozSD);
            Controls.Add(btZavrit);
            Controls.Add(btUlozit);
            Controls.Add(xtraTabControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(2);
            Name = "FormTcpV";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Tranzit vydaný";
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcAdditionalInformation).EndInit();
            gcAdditionalInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridAdditionalInformation).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView60).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcAdditionalReference).EndInit();
            gcAdditionalReference.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridAdditionalReference).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView61).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportDocument).EndInit();
            gcTransportDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTransportDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView62).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcSupportingDocument).EndInit();
            gcSupportingDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridSupportingDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView58).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPreviousDocument).EndInit();
            gcPreviousDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridPreviousDocument).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView59).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcActiveBorderTransportMeans).EndInit();
            gcActiveBorderTransportMeans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridActiveBorderTransportMeans).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView54).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDepartureTransportMeans).EndInit();
            gcDepartureTransportMeans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridDepartureTransportMeans).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView52).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransportEquipment).EndInit();
            gcTransportEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTransportEquipment).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView45).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGuarantee).EndInit();
            gcGuarantee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridGuarantee).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView37).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcAuthorisation).EndInit();
            gcAuthorisation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridAuthorisation).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvAuthorisation).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransitOperation_amendmentTypeFlag.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView65).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_PlaceOfUnloading_UNLocode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView64).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_PlaceOfUnloading_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView56).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_PlaceOfUnloading_location.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPlaceOfLoading).EndInit();
            gcPlaceOfLoading.ResumeLayout(false);
            gcPlaceOfLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_PlaceOfLoading_UNLocode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView63).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_PlaceOfLoading_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView55).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_PlaceOfLoading_location.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Poznamka.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment).EndInit();
            gcConsignment.ResumeLayout(false);
            gcConsignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teConsignment_referenceNumberUCR.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_grossMass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_modeOfTransportAtTheBorder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView40).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_inlandModeOfTransport.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView41).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceConsignment_containerIndicator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_countryOfDestination.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView38).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_countryOfDispatch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView39).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTranzitOperation).EndInit();
            gcTranzitOperation.ResumeLayout(false);
            gcTranzitOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)telimitDateAdd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beVyseZajisteni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_KodoveCislo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_TransportCharges_methodOfPayment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView57).EndInit();
            ((System.ComponentModel.ISupportInitialize)deTransitOperation_limitDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deTransitOperation_limitDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransitOperation_specificCircumstanceIndicator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceTransitOperation_reducedDatasetIndicator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransitOperation_security.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTransitOperation_TIRCarnetNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransitOperation_additionalDeclarationType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTransitOperation_declarationType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCombo1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_SazbaCelnihoDluhu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beMetadata_IdSubjektu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teMetadata_Nazev.Properties).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcAdditionalSupplyChainActor).EndInit();
            gcAdditionalSupplyChainActor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridAdditionalSupplyChainActor).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView44).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomOffices).EndInit();
            gcCustomOffices.ResumeLayout(false);
            gcCustomOffices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridCustomsOfficeOfExitForTransitDeclared).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView34).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCustomsOfficeOfTransitDeclared).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView33).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCustomsOfficeOfDeparture_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcLocationOfGoods).EndInit();
            gcLocationOfGoods.ResumeLayout(false);
            gcLocationOfGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelConsignment_LocationOfGoods_ContactPerson).EndInit();
            panelConsignment_LocationOfGoods_ContactPerson.ResumeLayout(false);
            panelConsignment_LocationOfGoods_ContactPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelConsignment_LocationOfGoods_PostcodeAddress).EndInit();
            panelConsignment_LocationOfGoods_PostcodeAddress.ResumeLayout(false);
            panelConsignment_LocationOfGoods_PostcodeAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView51).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelConsignment_LocationOfGoods_Address).EndInit();
            panelConsignment_LocationOfGoods_Address.ResumeLayout(false);
            panelConsignment_LocationOfGoods_Address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_LocationOfGoods_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView50).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelConsignment_LocationOfGoods_GNSS).EndInit();
            panelConsignment_LocationOfGoods_GNSS.ResumeLayout(false);
            panelConsignment_LocationOfGoods_GNSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_GNSS_latitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_GNSS_longitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beConsignment_LocationOfGoods_authorisationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView49).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_LocationOfGoods_UNLocode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView48).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_LocationOfGoods_additionalIdentifier.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView47).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_LocationOfGoods_typeOfLocation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView46).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_Consignee).EndInit();
            gcConsignment_Consignee.ResumeLayout(false);
            gcConsignment_Consignee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)beConsignment_Consignee_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignment_Consignee_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView43).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_Consignee_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_Consignee_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_Consignee_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teConsignment_Consignee_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcConsignor).EndInit();
            gcConsignor.ResumeLayout(false);
            gcConsignor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)beConsignment_Consignor_name.Properties).EndInit();
        }
    }
}
