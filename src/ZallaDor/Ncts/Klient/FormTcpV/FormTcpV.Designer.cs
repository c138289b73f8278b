namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            labelControl58.Text = "Druh dopravy ve vnitrozemí";
            this.gcConsignment_inlandModeOfTransport.DataSource = null;
            this.gcConsignment_inlandModeOfTransport.DisplayMember = "";
            this.gcConsignment_inlandModeOfTransport.DropDownHeight = 0;
            this.gcConsignment_inlandModeOfTransport.DropDownWidth = 0;
            this.gcConsignment_inlandModeOfTransport.Location = new System.Drawing.Point(149, 104);
            this.gcConsignment_inlandModeOfTransport.Name = "gcConsignment_inlandModeOfTransport";
            this.gcConsignment_inlandModeOfTransport.Properties.AllowMouseWheel = false;
            this.gcConsignment_inlandModeOfTransport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_inlandModeOfTransport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_inlandModeOfTransport.Properties.NullText = "";
            this.gcConsignment_inlandModeOfTransport.Properties.PopupView = this.gridView41;
            this.gcConsignment_inlandModeOfTransport.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_inlandModeOfTransport.SelectedValue = null;
            this.gcConsignment_inlandModeOfTransport.Size = new System.Drawing.Size(70, 20);
            this.gcConsignment_inlandModeOfTransport.TabIndex = 3;
            this.gcConsignment_inlandModeOfTransport.ValueMember = "";
            //
            // gridView41
            //
            this.gridView41.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView41.Name = "gridView41";
            this.gridView41.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView41.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView41.OptionsView.ShowAutoFilterRow = true;
            this.gridView41.OptionsView.ShowGroupPanel = false;
            //
            // lcConsignment_containerIndicator_State
            //
            this.lcConsignment_containerIndicator_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lcConsignment_containerIndicator_State.Appearance.Options.UseForeColor = true;
            this.lcConsignment_containerIndicator_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lcConsignment_containerIndicator_State.Location = new System.Drawing.Point(174, 81);
            this.lcConsignment_containerIndicator_State.Name = "lcConsignment_containerIndicator_State";
            this.lcConsignment_containerIndicator_State.Size = new System.Drawing.Size(22, 13);
            this.lcConsignment_containerIndicator_State.TabIndex = 298;
            this.lcConsignment_containerIndicator_State.Text = "Stav";
            //
            // ceConsignment_containerIndicator
            //
            this.ceConsignment_containerIndicator.Location = new System.Drawing.Point(8, 78);
            this.ceConsignment_containerIndicator.Name = "ceConsignment_containerIndicator";
            this.ceConsignment_containerIndicator.Properties.AllowGrayed = true;
            this.ceConsignment_containerIndicator.Properties.Caption = "Ukazatel kontejneru";
            this.ceConsignment_containerIndicator.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ceConsignment_containerIndicator.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ceConsignment_containerIndicator.Properties.ValueGrayed = "Null";
            this.ceConsignment_containerIndicator.Size = new System.Drawing.Size(160, 19);
            this.ceConsignment_containerIndicator.TabIndex = 2;
            //
            // labelControl50
            //
            this.labelControl50.Location = new System.Drawing.Point(8, 55);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(59, 13);
            this.labelControl50.TabIndex = 296;
            this.labelControl50.Text = "Země určení";
            //
            // gcConsignment_countryOfDestination
            //
            this.gcConsignment_countryOfDestination.DataSource = null;
            this.gcConsignment_countryOfDestination.DisplayMember = "";
            this.gcConsignment_countryOfDestination.DropDownHeight = 0;
            this.gcConsignment_countryOfDestination.DropDownWidth = 0;
            this.gcConsignment_countryOfDestination.Location = new System.Drawing.Point(110, 52);
            this.gcConsignment_countryOfDestination.Name = "gcConsignment_countryOfDestination";
            this.gcConsignment_countryOfDestination.Properties.AllowMouseWheel = false;
            this.gcConsignment_countryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_countryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_countryOfDestination.Properties.NullText = "";
            this.gcConsignment_countryOfDestination.Properties.PopupView = this.gridView38;
            this.gcConsignment_countryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_countryOfDestination.SelectedValue = null;
            this.gcConsignment_countryOfDestination.Size = new System.Drawing.Size(70, 20);
            this.gcConsignment_countryOfDestination.TabIndex = 1;
            this.gcConsignment_countryOfDestination.ValueMember = "";
            //
            // gridView38
            //
            this.gridView38.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView38.Name = "gridView38";
            this.gridView38.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView38.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView38.OptionsView.ShowAutoFilterRow = true;
            this.gridView38.OptionsView.ShowGroupPanel = false;
            //
            // labelControl54
            //
            this.labelControl54.Location = new System.Drawing.Point(8, 29);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(69, 13);
            this.labelControl54.TabIndex = 294;
            this.labelControl54.Text = "Země odeslání";
            //
            // gcConsignment_countryOfDispatch
            //
            this.gcConsignment_countryOfDispatch.DataSource = null;
            this.gcConsignment_countryOfDispatch.DisplayMember = "";
            this.gcConsignment_countryOfDispatch.DropDownHeight = 0;
            this.gcConsignment_countryOfDispatch.DropDownWidth = 0;
            this.gcConsignment_countryOfDispatch.Location = new System.Drawing.Point(110, 26);
            this.gcConsignment_countryOfDispatch.Name = "gcConsignment_countryOfDispatch";
            this.gcConsignment_countryOfDispatch.Properties.AllowMouseWheel = false;
            this.gcConsignment_countryOfDispatch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_countryOfDispatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_countryOfDispatch.Properties.NullText = "";
            this.gcConsignment_countryOfDispatch.Properties.PopupView = this.gridView39;
            this.gcConsignment_countryOfDispatch.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_countryOfDispatch.SelectedValue = null;
            this.gcConsignment_countryOfDispatch.Size = new System.Drawing.Size(70, 20);
            this.gcConsignment_countryOfDispatch.TabIndex = 0;
            this.gcConsignment_countryOfDispatch.ValueMember = "";
            //
            // gridView39
            //
            this.gridView39.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView39.Name = "gridView39";
            this.gridView39.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView39.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView39.OptionsView.ShowAutoFilterRow = true;
            this.gridView39.OptionsView.ShowGroupPanel = false;
            //
            // gcTranzitOperation
            //
            this.gcTranzitOperation.Controls.Add(this.telimitDateAdd);
            this.gcTranzitOperation.Controls.Add(this.lblVyseZajisteniCelnihoDluhu);
            this.gcTranzitOperation.Controls.Add(this.beVyseZajisteni);
            this.gcTranzitOperation.Controls.Add(this.lblSazbaCelníhoDluhu);
            this.gcTranzitOperation.Controls.Add(this.teMetadata_KodoveCislo);
            this.gcTranzitOperation.Controls.Add(this.lblKodoveCislo);
            this.gcTranzitOperation.Controls.Add(this.gcConsignment_TransportCharges_methodOfPayment);
            this.gcTranzitOperation.Controls.Add(this.labelControl106);
            this.gcTranzitOperation.Controls.Add(this.labelControl9);
            this.gcTranzitOperation.Controls.Add(this.deTransitOperation_limitDate);
            this.gcTranzitOperation.Controls.Add(this.labelControl6);
            this.gcTranzitOperation.Controls.Add(this.gcTransitOperation_specificCircumstanceIndicator);
            this.gcTranzitOperation.Controls.Add(this.ceTransitOperation_reducedDatasetIndicator);
            this.gcTranzitOperation.Controls.Add(this.labelControl5);
            this.gcTranzitOperation.Controls.Add(this.gcTransitOperation_security);
            this.gcTranzitOperation.Controls.Add(this.teTransitOperation_TIRCarnetNumber);
            this.gcTranzitOperation.Controls.Add(this.labelControl4);
            this.gcTranzitOperation.Controls.Add(this.lblDruhProhlaseniB);
            this.gcTranzitOperation.Controls.Add(this.gcTransitOperation_additionalDeclarationType);
            this.gcTranzitOperation.Controls.Add(this.labelControl3);
            this.gcTranzitOperation.Controls.Add(this.gcTransitOperation_declarationType);
            this.gcTranzitOperation.Controls.Add(this.teMetadata_SazbaCelnihoDluhu);
            this.gcTranzitOperation.Location = new System.Drawing.Point(3, 31);
            this.gcTranzitOperation.Name = "gcTranzitOperation";
            this.gcTranzitOperation.Size = new System.Drawing.Size(341, 298);
            this.gcTranzitOperation.TabIndex = 3;
            this.gcTranzitOperation.Text = "TRAZITNÍ OPERACE";
            //
            // telimitDateAdd
            //
            this.telimitDateAdd.EnterMoveNextControl = true;
            this.telimitDateAdd.Location = new System.Drawing.Point(170, 161);
            this.telimitDateAdd.Name = "telimitDateAdd";
            this.telimitDateAdd.Size = new System.Drawing.Size(83, 20);
            this.telimitDateAdd.TabIndex = 9;
            this.telimitDateAdd.Visible = false;
            //
            // lblVyseZajisteniCelnihoDluhu
            //
            this.lblVyseZajisteniCelnihoDluhu.Location = new System.Drawing.Point(7, 273);
            this.lblVyseZajisteniCelnihoDluhu.Name = "lblVyseZajisteniCelnihoDluhu";
            this.lblVyseZajisteniCelnihoDluhu.Size = new System.Drawing.Size(114, 13);
            this.lblVyseZajisteniCelnihoDluhu.TabIndex = 349;
            this.lblVyseZajisteniCelnihoDluhu.Text = "Výše zajištění cel. dluhu";
            //
            // beVyseZajisteni
            //
            this.beVyseZajisteni.EditValue = "";
            this.beVyseZajisteni.Location = new System.Drawing.Point(171, 270);
            this.beVyseZajisteni.Name = "beVyseZajisteni";
            this.beVyseZajisteni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-8))});
            this.beVyseZajisteni.Size = new System.Drawing.Size(143, 20);
            this.beVyseZajisteni.TabIndex = 16;
            //
            // lblSazbaCelníhoDluhu
            //
            this.lblSazbaCelníhoDluhu.Location = new System.Drawing.Point(7, 245);
            this.lblSazbaCelníhoDluhu.Name = "lblSazbaCelníhoDluhu";
            this.lblSazbaCelníhoDluhu.Size = new System.Drawing.Size(117, 13);
            this.lblSazbaCelníhoDluhu.TabIndex = 348;
            this.lblSazbaCelníhoDluhu.Text = "Sazba celního dluhu v %";
            //
            // teMetadata_KodoveCislo
            //
            this.teMetadata_KodoveCislo.Location = new System.Drawing.Point(170, 214);
            this.teMetadata_KodoveCislo.Name = "teMetadata_KodoveCislo";
            this.teMetadata_KodoveCislo.Properties.MaxLength = 50;
            this.teMetadata_KodoveCislo.Size = new System.Drawing.Size(144, 20);
            this.teMetadata_KodoveCislo.TabIndex = 14;
            //
            // lblKodoveCislo
            //
            this.lblKodoveCislo.Location = new System.Drawing.Point(6, 217);
            this.lblKodoveCislo.Name = "lblKodoveCislo";
            this.lblKodoveCislo.Size = new System.Drawing.Size(76, 13);
            this.lblKodoveCislo.TabIndex = 346;
            this.lblKodoveCislo.Text = "Kódové číslo SO";
            //
            // gcConsignment_TransportCharges_methodOfPayment
            //
            this.gcConsignment_TransportCharges_methodOfPayment.DataSource = null;
            this.gcConsignment_TransportCharges_methodOfPayment.DisplayMember = "";
            this.gcConsignment_TransportCharges_methodOfPayment.DropDownHeight = 0;
            this.gcConsignment_TransportCharges_methodOfPayment.DropDownWidth = 0;
            this.gcConsignment_TransportCharges_methodOfPayment.Location = new System.Drawing.Point(170, 187);
            this.gcConsignment_TransportCharges_methodOfPayment.Name = "gcConsignment_TransportCharges_methodOfPayment";
            this.gcConsignment_TransportCharges_methodOfPayment.Properties.AllowMouseWheel = false;
            this.gcConsignment_TransportCharges_methodOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_TransportCharges_methodOfPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_TransportCharges_methodOfPayment.Properties.NullText = "";
            this.gcConsignment_TransportCharges_methodOfPayment.Properties.PopupView = this.gridView57;
            this.gcConsignment_TransportCharges_methodOfPayment.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_TransportCharges_methodOfPayment.SelectedValue = null;
            this.gcConsignment_TransportCharges_methodOfPayment.Size = new System.Drawing.Size(70, 20);
            this.gcConsignment_TransportCharges_methodOfPayment.TabIndex = 13;
            this.gcConsignment_TransportCharges_methodOfPayment.ValueMember = "";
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
            // labelControl106
            //
            this.labelControl106.Location = new System.Drawing.Point(6, 190);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(136, 13);
            this.labelControl106.TabIndex = 344;
            this.labelControl106.Text = "PŘEPRAVNÉ - Způsob platby";
            //
            // labelControl9
            //
            this.labelControl9.Location = new System.Drawing.Point(6, 164);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(126, 13);
            this.labelControl9.TabIndex = 230;
            this.labelControl9.Text = "Lhůta pro předložení zboží";
            //
            // deTransitOperation_limitDate
            //
            this.deTransitOperation_limitDate.EditValue = null;
            this.deTransitOperation_limitDate.Location = new System.Drawing.Point(170, 161);
            this.deTransitOperation_limitDate.Name = "deTransitOperation_limitDate";
            this.deTransitOperation_limitDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deTransitOperation_limitDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTransitOperation_limitDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTransitOperation_limitDate.Size = new System.Drawing.Size(100, 20);
            this.deTransitOperation_limitDate.TabIndex = 12;
            //
            // labelControl6
            //
            this.labelControl6.Location = new System.Drawing.Point(7, 138);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(137, 13);
            this.labelControl6.TabIndex = 221;
            this.labelControl6.Text = "Ukazatel zvláštních okolností";
            //
            // gcTransitOperation_specificCircumstanceIndicator
            //
            this.gcTransitOperation_specificCircumstanceIndicator.DataSource = null;
            this.gcTransitOperation_specificCircumstanceIndicator.DisplayMember = "";
            this.gcTransitOperation_specificCircumstanceIndicator.DropDownHeight = 0;
            this.gcTransitOperation_specificCircumstanceIndicator.DropDownWidth = 0;
            this.gcTransitOperation_specificCircumstanceIndicator.Location = new System.Drawing.Point(171, 135);
            this.gcTransitOperation_specificCircumstanceIndicator.Name = "gcTransitOperation_specificCircumstanceIndicator";
            this.gcTransitOperation_specificCircumstanceIndicator.Properties.AllowMouseWheel = false;
            this.gcTransitOperation_specificCircumstanceIndicator.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransitOperation_specificCircumstanceIndicator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransitOperation_specificCircumstanceIndicator.Properties.NullText = "";
            this.gcTransitOperation_specificCircumstanceIndicator.Properties.PopupView = this.gridView3;
            this.gcTransitOperation_specificCircumstanceIndicator.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransitOperation_specificCircumstanceIndicator.SelectedValue = null;
            this.gcTransitOperation_specificCircumstanceIndicator.Size = new System.Drawing.Size(70, 20);
            this.gcTransitOperation_specificCircumstanceIndicator.TabIndex = 8;
            this.gcTransitOperation_specificCircumstanceIndicator.ValueMember = "";
            //
            // gridView3
            //
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            //
            // ceTransitOperation_reducedDatasetIndicator
            //
            this.ceTransitOperation_reducedDatasetIndicator.Location = new System.Drawing.Point(4, 109);
            this.ceTransitOperation_reducedDatasetIndicator.Name = "ceTransitOperation_reducedDatasetIndicator";
            this.ceTransitOperation_reducedDatasetIndicator.Properties.Caption = "Ukazatel sníženého souboru údajů";
            this.ceTransitOperation_reducedDatasetIndicator.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ceTransitOperation_reducedDatasetIndicator.Size = new System.Drawing.Size(214, 19);
            this.ceTransitOperation_reducedDatasetIndicator.TabIndex = 7;
            //
            // labelControl5
            //
            this.labelControl5.Location = new System.Drawing.Point(7, 86);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 218;
            this.labelControl5.Text = "Bezpečnost";
            //
            // gcTransitOperation_security
            //
            this.gcTransitOperation_security.DataSource = null;
            this.gcTransitOperation_security.DisplayMember = "";
            this.gcTransitOperation_security.DropDownHeight = 0;
            this.gcTransitOperation_security.DropDownWidth = 0;
            this.gcTransitOperation_security.Location = new System.Drawing.Point(109, 83);
            this.gcTransitOperation_security.Name = "gcTransitOperation_security";
            this.gcTransitOperation_security.Properties.AllowMouseWheel = false;
            this.gcTransitOperation_security.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransitOperation_security.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransitOperation_security.Properties.NullText = "";
            this.gcTransitOperation_security.Properties.PopupView = this.gridView2;
            this.gcTransitOperation_security.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransitOperation_security.SelectedValue = null;
            this.gcTransitOperation_security.Size = new System.Drawing.Size(70, 20);
            this.gcTransitOperation_security.TabIndex = 6;
            this.gcTransitOperation_security.ValueMember = "";
            //
            // gridView2
            //
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            //
            // teTransitOperation_TIRCarnetNumber
            //
            this.teTransitOperation_TIRCarnetNumber.EditValue = "";
            this.teTransitOperation_TIRCarnetNumber.Location = new System.Drawing.Point(109, 57);
            this.teTransitOperation_TIRCarnetNumber.Name = "teTransitOperation_TIRCarnetNumber";
            this.teTransitOperation_TIRCarnetNumber.Properties.MaxLength = 100;
            this.teTransitOperation_TIRCarnetNumber.Properties.Tag = "Metadata_Nazev";
            this.teTransitOperation_TIRCarnetNumber.Size = new System.Drawing.Size(225, 20);
            this.teTransitOperation_TIRCarnetNumber.TabIndex = 5;
            //
            // labelControl4
            //
            this.labelControl4.Location = new System.Drawing.Point(7, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(82, 13);
            this.labelControl4.TabIndex = 216;
            this.labelControl4.Text = "Číslo karnetu TIR";
            //
            // lblDruhProhlaseniB
            //
            this.lblDruhProhlaseniB.Location = new System.Drawing.Point(164, 34);
            this.lblDruhProhlaseniB.Name = "lblDruhProhlaseniB";
            this.lblDruhProhlaseniB.Size = new System.Drawing.Size(4, 13);
            this.lblDruhProhlaseniB.TabIndex = 214;
            this.lblDruhProhlaseniB.Text = "/";
            //
            // gcTransitOperation_additionalDeclarationType
            //
            this.gcTransitOperation_additionalDeclarationType.DataSource = null;
            this.gcTransitOperation_additionalDeclarationType.DisplayMember = "";
            this.gcTransitOperation_additionalDeclarationType.DropDownHeight = 0;
            this.gcTransitOperation_additionalDeclarationType.DropDownWidth = 0;
            this.gcTransitOperation_additionalDeclarationType.Location = new System.Drawing.Point(175, 31);
            this.gcTransitOperation_additionalDeclarationType.Name = "gcTransitOperation_additionalDeclarationType";
            this.gcTransitOperation_additionalDeclarationType.Properties.AllowMouseWheel = false;
            this.gcTransitOperation_additionalDeclarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransitOperation_additionalDeclarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransitOperation_additionalDeclarationType.Properties.NullText = "";
            this.gcTransitOperation_additionalDeclarationType.Properties.PopupView = this.gridView1;
            this.gcTransitOperation_additionalDeclarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransitOperation_additionalDeclarationType.SelectedValue = null;
            this.gcTransitOperation_additionalDeclarationType.Size = new System.Drawing.Size(47, 20);
            this.gcTransitOperation_additionalDeclarationType.TabIndex = 4;
            this.gcTransitOperation_additionalDeclarationType.ValueMember = "";
            //
            // gridView1
            //
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(7, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(76, 13);
            this.labelControl3.TabIndex = 196;
            this.labelControl3.Text = "Druh prohlášení";
            //
            // gcTransitOperation_declarationType
            //
            this.gcTransitOperation_declarationType.DataSource = null;
            this.gcTransitOperation_declarationType.DisplayMember = "";
            this.gcTransitOperation_declarationType.DropDownHeight = 0;
            this.gcTransitOperation_declarationType.DropDownWidth = 0;
            this.gcTransitOperation_declarationType.Location = new System.Drawing.Point(109, 31);
            this.gcTransitOperation_declarationType.Name = "gcTransitOperation_declarationType";
            this.gcTransitOperation_declarationType.Properties.AllowMouseWheel = false;
            this.gcTransitOperation_declarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransitOperation_declarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransitOperation_declarationType.Properties.NullText = "";
            this.gcTransitOperation_declarationType.Properties.PopupView = this.gridCombo1View;
            this.gcTransitOperation_declarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransitOperation_declarationType.SelectedValue = null;
            this.gcTransitOperation_declarationType.Size = new System.Drawing.Size(47, 20);
            this.gcTransitOperation_declarationType.TabIndex = 3;
            this.gcTransitOperation_declarationType.ValueMember = "";
            //
            // gridCombo1View
            //
            this.gridCombo1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridCombo1View.Name = "gridCombo1View";
            this.gridCombo1View.OptionsBehavior.AutoPopulateColumns = false;
            this.gridCombo1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridCombo1View.OptionsView.ShowAutoFilterRow = true;
            this.gridCombo1View.OptionsView.ShowGroupPanel = false;
            //
            // teMetadata_SazbaCelnihoDluhu
            //
            this.teMetadata_SazbaCelnihoDluhu.Location = new System.Drawing.Point(171, 242);
            this.teMetadata_SazbaCelnihoDluhu.Name = "teMetadata_SazbaCelnihoDluhu";
            this.teMetadata_SazbaCelnihoDluhu.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.teMetadata_SazbaCelnihoDluhu.Size = new System.Drawing.Size(143, 20);
            this.teMetadata_SazbaCelnihoDluhu.TabIndex = 15;
            //
            // beMetadata_IdSubjektu
            //
            this.beMetadata_IdSubjektu.Location = new System.Drawing.Point(409, 4);
            this.beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Size = new System.Drawing.Size(179, 20);
            this.beMetadata_IdSubjektu.TabIndex = 1;
            //
            // lblIdSubjektu
            //
            this.lblIdSubjektu.Location = new System.Drawing.Point(350, 8);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 205;
            this.lblIdSubjektu.Text = "IdSubjektu";
            //
            // teMetadata_Nazev
            //
            this.teMetadata_Nazev.EditValue = "";
            this.teMetadata_Nazev.Location = new System.Drawing.Point(39, 5);
            this.teMetadata_Nazev.Name = "teMetadata_Nazev";
            this.teMetadata_Nazev.Properties.MaxLength = 100;
            this.teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            this.teMetadata_Nazev.Size = new System.Drawing.Size(305, 20);
            this.teMetadata_Nazev.TabIndex = 0;
            //
            // lblNazev
            //
            this.lblNazev.Location = new System.Drawing.Point(5, 8);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(30, 13);
            this.lblNazev.TabIndex = 190;
            this.lblNazev.Text = "Název";
            //
            // xtraTabPage2
            //
            this.xtraTabPage2.Controls.Add(this.gcAdditionalSupplyChainActor);
            this.xtraTabPage2.Controls.Add(this.gcCustomOffices);
            this.xtraTabPage2.Controls.Add(this.gcLocationOfGoods);
            this.xtraTabPage2.Controls.Add(this.gcConsignment_Consignee);
            this.xtraTabPage2.Controls.Add(this.gcConsignor);
            this.xtraTabPage2.Controls.Add(this.gcConsignment_Carrier);
            this.xtraTabPage2.Controls.Add(this.gcRepresentative);
            this.xtraTabPage2.Controls.Add(this.gcHolderOfTheTransitProcedure);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1273, 577);
            this.xtraTabPage2.Text = "Osoby, umístění";
            //
            // gcAdditionalSupplyChainActor
            //
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorEdit);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorDel);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorAdd);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.gridAdditionalSupplyChainActor);
            this.gcAdditionalSupplyChainActor.Location = new System.Drawing.Point(350, 417);
            this.gcAdditionalSupplyChainActor.Margin = new System.Windows.Forms.Padding(2);
            this.gcAdditionalSupplyChainActor.Name = "gcAdditionalSupplyChainActor";
            this.gcAdditionalSupplyChainActor.Size = new System.Drawing.Size(341, 140);
            this.gcAdditionalSupplyChainActor.TabIndex = 236;
            this.gcAdditionalSupplyChainActor.Text = "DALŠÍ UČASTNÍK DOD. ŘETĚZCE";
            //
            // btAdditionalSupplyChainActorEdit
            //
            this.btAdditionalSupplyChainActorEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(287, 2);
            this.btAdditionalSupplyChainActorEdit.Name = "btAdditionalSupplyChainActorEdit";
            this.btAdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalSupplyChainActorEdit.TabIndex = 233;
            this.btAdditionalSupplyChainActorEdit.Text = "Upravit";
            //
            // btAdditionalSupplyChainActorDel
            //
            this.btAdditionalSupplyChainActorDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalSupplyChainActorDel.Location = new System.Drawing.Point(257, 2);
            this.btAdditionalSupplyChainActorDel.Name = "btAdditionalSupplyChainActorDel";
            this.btAdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalSupplyChainActorDel.TabIndex = 232;
            this.btAdditionalSupplyChainActorDel.Text = "-";
            //
            // btAdditionalSupplyChainActorAdd
            //
            this.btAdditionalSupplyChainActorAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(227, 2);
            this.btAdditionalSupplyChainActorAdd.Name = "btAdditionalSupplyChainActorAdd";
            this.btAdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalSupplyChainActorAdd.TabIndex = 231;
            this.btAdditionalSupplyChainActorAdd.Text = "+";
            //
            // gridAdditionalSupplyChainActor
            //
            this.gridAdditionalSupplyChainActor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalSupplyChainActor.Location = new System.Drawing.Point(2, 22);
            this.gridAdditionalSupplyChainActor.MainView = this.gridView44;
            this.gridAdditionalSupplyChainActor.Name = "gridAdditionalSupplyChainActor";
            this.gridAdditionalSupplyChainActor.Size = new System.Drawing.Size(337, 116);
            this.gridAdditionalSupplyChainActor.TabIndex = 230;
            this.gridAdditionalSupplyChainActor.TabStop = false;
            this.gridAdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
    this.gridView44});
            //
            // gridView44
            //
            this.gridView44.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView44.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView44.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            // gcCustomOffices
            //
            this.gcCustomOffices.Controls.Add(this.btCustomsOfficeOfExitForTransitDeclaredAdd);
            this.gcCustomOffices.Controls.Add(this.btCustomsOfficeOfExitForTransitDeclaredDel);
            this.gcCustomOffices.Controls.Add(this.btCustomsOfficeOfExitForTransitDeclaredEdit);
            this.gcCustomOffices.Controls.Add(this.gridCustomsOfficeOfExitForTransitDeclared);
            this.gcCustomOffices.Controls.Add(this.btCustomsOfficeOfTransitDeclaredAdd);
            this.gcCustomOffices.Controls.Add(this.labelControl11);
            this.gcCustomOffices.Controls.Add(this.btCustomsOfficeOfTransitDeclaredDel);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfDestinationDeclared_referenceNumber);
            this.gcCustomOffices.Controls.Add(this.btCustomsOfficeOfTransitDeclaredEdit);
            this.gcCustomOffices.Controls.Add(this.labelControl10);
            this.gcCustomOffices.Controls.Add(this.gridCustomsOfficeOfTransitDeclared);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfDeparture_referenceNumber);
            this.gcCustomOffices.Location = new System.Drawing.Point(1070, 14);
            this.gcCustomOffices.Margin = new System.Windows.Forms.Padding(2);
            this.gcCustomOffices.Name = "gcCustomOffices";
            this.gcCustomOffices.Size = new System.Drawing.Size(200, 459);
            this.gcCustomOffices.TabIndex = 238;
            this.gcCustomOffices.Text = "CÚ";
            //
            // btCustomsOfficeOfExitForTransitDeclaredAdd
            //
            this.btCustomsOfficeOfExitForTransitDeclaredAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCustomsOfficeOfExitForTransitDeclaredAdd.Location = new System.Drawing.Point(74, 237);
            this.btCustomsOfficeOfExitForTransitDeclaredAdd.Name = "btCustomsOfficeOfExitForTransitDeclaredAdd";
            this.btCustomsOfficeOfExitForTransitDeclaredAdd.Size = new System.Drawing.Size(32, 18);
            this.btCustomsOfficeOfExitForTransitDeclaredAdd.TabIndex = 319;
            this.btCustomsOfficeOfExitForTransitDeclaredAdd.Text = "+";
            //
            // btCustomsOfficeOfExitForTransitDeclaredDel
            //
            this.btCustomsOfficeOfExitForTransitDeclaredDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCustomsOfficeOfExitForTransitDeclaredDel.Location = new System.Drawing.Point(107, 237);
            this.btCustomsOfficeOfExitForTransitDeclaredDel.Name = "btCustomsOfficeOfExitForTransitDeclaredDel";
            this.btCustomsOfficeOfExitForTransitDeclaredDel.Size = new System.Drawing.Size(32, 18);
            this.btCustomsOfficeOfExitForTransitDeclaredDel.TabIndex = 320;
            this.btCustomsOfficeOfExitForTransitDeclaredDel.Text = "-";
            //
            // btCustomsOfficeOfExitForTransitDeclaredEdit
            //
            this.btCustomsOfficeOfExitForTransitDeclaredEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCustomsOfficeOfExitForTransitDeclaredEdit.Location = new System.Drawing.Point(139, 237);
            this.btCustomsOfficeOfExitForTransitDeclaredEdit.Name = "btCustomsOfficeOfExitForTransitDeclaredEdit";
            this.btCustomsOfficeOfExitForTransitDeclaredEdit.Size = new System.Drawing.Size(53, 18);
            this.btCustomsOfficeOfExitForTransitDeclaredEdit.TabIndex = 321;
            this.btCustomsOfficeOfExitForTransitDeclaredEdit.Text = "Upravit";
            //
            // gridCustomsOfficeOfExitForTransitDeclared
            //
            this.gridCustomsOfficeOfExitForTransitDeclared.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCustomsOfficeOfExitForTransitDeclared.Location = new System.Drawing.Point(8, 234);
            this.gridCustomsOfficeOfExitForTransitDeclared.MainView = this.gridView34;
            this.gridCustomsOfficeOfExitForTransitDeclared.Name = "gridCustomsOfficeOfExitForTransitDeclared";
            this.gridCustomsOfficeOfExitForTransitDeclared.Size = new System.Drawing.Size(188, 150);
            this.gridCustomsOfficeOfExitForTransitDeclared.TabIndex = 318;
            this.gridCustomsOfficeOfExitForTransitDeclared.TabStop = false;
            this.gridCustomsOfficeOfExitForTransitDeclared.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
    this.gridView34});
            //
            // gridView34
            //
            this.gridView34.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView34.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView34.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView34.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
    this.gridColumn49,
    this.gridColumn50});
            this.gridView34.GridControl = this.gridCustomsOfficeOfExitForTransitDeclared;
            this.gridView34.Name = "gridView34";
            this.gridView34.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView34.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView34.OptionsBehavior.Editable = false;
            this.gridView34.OptionsCustomization.AllowGroup = false;
            this.gridView34.OptionsFind.AllowFindPanel = false;
            this.gridView34.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView34.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView34.OptionsView.ShowGroupPanel = false;
            this.gridView34.OptionsView.ShowViewCaption = true;
            this.gridView34.ViewCaption = "VÝSTUPU";
            //
            // gridColumn49
            //
            this.gridColumn49.Caption = "Pořadové číslo";
            this.gridColumn49.FieldName = "sequenceNumber";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 0;
            this.gridColumn49.Width = 181;
            //
            // gridColumn50
            //
            this.gridColumn50.Caption = "Referenční číslo";
            this.gridColumn50.FieldName = "referenceNumber";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 1;
            this.gridColumn50.Width = 430;
            //
            // btCustomsOfficeOfTransitDeclaredAdd
            //
            this.btCustomsOfficeOfTransitDeclaredAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCustomsOfficeOfTransitDeclaredAdd.Location = new System.Drawing.Point(72, 80);
            this.btCustomsOfficeOfTransitDeclaredAdd.Name = "btCustomsOfficeOfTransitDeclaredAdd";
            this.btCustomsOfficeOfTransitDeclaredAdd.Size = new System.Drawing.Size(32, 18);
            this.btCustomsOfficeOfTransitDeclaredAdd.TabIndex = 315;
            this.btCustomsOfficeOfTransitDeclaredAdd.Text = "+";
            //
            // labelControl11
            //
            this.labelControl11.Location = new System.Drawing.Point(7, 54);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(55, 13);
            this.labelControl11.TabIndex = 222;
            this.labelControl11.Text = "CÚ URČENÍ";
            //
            // btCustomsOfficeOfTransitDeclaredDel
            //
            this.btCustomsOfficeOfTransitDeclaredDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCustomsOfficeOfTransitDeclaredDel.Location = new System.Drawing.Point(105, 80);
            this.btCustomsOfficeOfTransitDeclaredDel.Name = "btCustomsOfficeOfTransitDeclaredDel";
            this.btCustomsOfficeOfTransitDeclaredDel.Size = new System.Drawing.Size(32, 18);
            this.btCustomsOfficeOfTransitDeclaredDel.TabIndex = 316;
            this.btCustomsOfficeOfTransitDeclaredDel.Text = "-";
            //
            // gcCustomsOfficeOfDestinationDeclared_referenceNumber
            //
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Location = new System.Drawing.Point(87, 51);
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Name = "gcCustomsOfficeOfDestinationDeclared_referenceNumber";
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.PopupView = this.gridView7;
        }

        #endregion
    }
}
