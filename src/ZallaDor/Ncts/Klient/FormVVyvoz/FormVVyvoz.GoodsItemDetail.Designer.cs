using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.WXPaint;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        private void InitializeComponentPart9()
        {
            this.gcGI_Consignor_Address_country.SelectedValue = null;
            this.gcGI_Consignor_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcGI_Consignor_Address_country.TabIndex = 5;
            this.gcGI_Consignor_Address_country.ValueMember = "";
            // 
            // gridView37
            // 
            this.gridView37.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView37.Name = "gridView37";
            this.gridView37.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView37.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView37.OptionsView.ShowAutoFilterRow = true;
            this.gridView37.OptionsView.ShowGroupPanel = false;
            this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(201, 81);
            this.lblZucastnenyOdesilatelMesto.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyOdesilatelMesto.TabIndex = 50;
            this.lblZucastnenyOdesilatelMesto.Text = "Město";
            this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(8, 29);
            this.lblZucastnenyOdesilatelNazevJmeno.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(31, 13);
            this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
            this.lblZucastnenyOdesilatelNazevJmeno.Text = "Jméno";
            this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(9, 105);
            this.lblZucastnenyOdesilatelPSC.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyOdesilatelPSC.TabIndex = 50;
            this.lblZucastnenyOdesilatelPSC.Text = "PSČ";
            this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(201, 105);
            this.lblZucastnenyOdesilatelStat.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(26, 13);
            this.lblZucastnenyOdesilatelStat.TabIndex = 50;
            this.lblZucastnenyOdesilatelStat.Text = "Země";
            this.lblZucastnenyOdesilatelTIN.Location = new System.Drawing.Point(8, 55);
            this.lblZucastnenyOdesilatelTIN.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelTIN.Name = "lblZucastnenyOdesilatelTIN";
            this.lblZucastnenyOdesilatelTIN.Size = new System.Drawing.Size(81, 13);
            this.lblZucastnenyOdesilatelTIN.TabIndex = 50;
            this.lblZucastnenyOdesilatelTIN.Text = "Identifikační číslo";
            this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(9, 81);
            this.lblZucastnenyOdesilatelUlice.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(54, 13);
            this.lblZucastnenyOdesilatelUlice.TabIndex = 50;
            this.lblZucastnenyOdesilatelUlice.Text = "Ulice a číslo";
            this.teGI_Consignor_Address_streetAndNumber.EditValue = "";
            this.teGI_Consignor_Address_streetAndNumber.Location = new System.Drawing.Point(96, 78);
            this.teGI_Consignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignor_Address_streetAndNumber.Name = "teGI_Consignor_Address_streetAndNumber";
            this.teGI_Consignor_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teGI_Consignor_Address_streetAndNumber.Size = new System.Drawing.Size(101, 20);
            this.teGI_Consignor_Address_streetAndNumber.TabIndex = 2;
            this.teGI_Consignor_Address_postcode.EditValue = "";
            this.teGI_Consignor_Address_postcode.Location = new System.Drawing.Point(96, 103);
            this.teGI_Consignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignor_Address_postcode.Name = "teGI_Consignor_Address_postcode";
            this.teGI_Consignor_Address_postcode.Properties.MaxLength = 9;
            this.teGI_Consignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teGI_Consignor_Address_postcode.TabIndex = 4;
            this.teGI_Consignor_Address_city.EditValue = "";
            this.teGI_Consignor_Address_city.Location = new System.Drawing.Point(233, 77);
            this.teGI_Consignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignor_Address_city.Name = "teGI_Consignor_Address_city";
            this.teGI_Consignor_Address_city.Properties.MaxLength = 35;
            this.teGI_Consignor_Address_city.Size = new System.Drawing.Size(95, 20);
            this.teGI_Consignor_Address_city.TabIndex = 3;
            this.teGI_Consignor_identificationNumber.EditValue = "";
            this.teGI_Consignor_identificationNumber.Location = new System.Drawing.Point(96, 53);
            this.teGI_Consignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignor_identificationNumber.Name = "teGI_Consignor_identificationNumber";
            this.teGI_Consignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGI_Consignor_identificationNumber.Properties.MaxLength = 17;
            this.teGI_Consignor_identificationNumber.Size = new System.Drawing.Size(176, 20);
            this.teGI_Consignor_identificationNumber.TabIndex = 1;
            // 
            // gcGI_Consignee
            // 
            this.gcGI_Consignee.Controls.Add(this.beGI_Consignee_name);
            this.gcGI_Consignee.Controls.Add(this.gcGI_Consignee_Address_country);
            this.gcGI_Consignee.Controls.Add(this.lblZucastnenyPrijemceMesto);
            this.gcGI_Consignee.Controls.Add(this.lblZucastnenyPrijemceNazevJmeno);
            this.gcGI_Consignee.Controls.Add(this.lblZucastnenyPrijemcePSC);
            this.gcGI_Consignee.Controls.Add(this.lblZucastnenyPrijemceStat);
            this.gcGI_Consignee.Controls.Add(this.lblZucastnenyPrijemceTIN);
            this.gcGI_Consignee.Controls.Add(this.lblZucastnenyPrijemceUlice);
            this.gcGI_Consignee.Controls.Add(this.teGI_Consignee_Address_streetAndNumber);
            this.gcGI_Consignee.Controls.Add(this.teGI_Consignee_Address_postcode);
            this.gcGI_Consignee.Controls.Add(this.teGI_Consignee_Address_city);
            this.gcGI_Consignee.Controls.Add(this.teGI_Consignee_identificationNumber);
            this.gcGI_Consignee.Location = new System.Drawing.Point(939, 135);
            this.gcGI_Consignee.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_Consignee.Name = "gcGI_Consignee";
            this.gcGI_Consignee.Size = new System.Drawing.Size(333, 127);
            this.gcGI_Consignee.TabIndex = 35;
            this.gcGI_Consignee.Text = "PŘÍJEMCE";
            // 
            // beGI_Consignee_name
            // 
            this.beGI_Consignee_name.Location = new System.Drawing.Point(96, 27);
            this.beGI_Consignee_name.Name = "beGI_Consignee_name";
            this.beGI_Consignee_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGI_Consignee_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beGI_Consignee_name.Size = new System.Drawing.Size(176, 20);
            this.beGI_Consignee_name.TabIndex = 0;
            // 
            // gcGI_Consignee_Address_country
            // 
            this.gcGI_Consignee_Address_country.DataSource = null;
            this.gcGI_Consignee_Address_country.DisplayMember = "";
            this.gcGI_Consignee_Address_country.DropDownHeight = 0;
            this.gcGI_Consignee_Address_country.DropDownWidth = 0;
            this.gcGI_Consignee_Address_country.Location = new System.Drawing.Point(235, 103);
            this.gcGI_Consignee_Address_country.Name = "gcGI_Consignee_Address_country";
            this.gcGI_Consignee_Address_country.Properties.AllowMouseWheel = false;
            this.gcGI_Consignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Consignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_Consignee_Address_country.Properties.NullText = "";
            this.gcGI_Consignee_Address_country.Properties.PopupView = this.gridView38;
            this.gcGI_Consignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_Consignee_Address_country.SelectedValue = null;
            this.gcGI_Consignee_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcGI_Consignee_Address_country.TabIndex = 5;
            this.gcGI_Consignee_Address_country.ValueMember = "";
            // 
            // gridView38
            // 
            this.gridView38.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView38.Name = "gridView38";
            this.gridView38.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView38.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView38.OptionsView.ShowAutoFilterRow = true;
            this.gridView38.OptionsView.ShowGroupPanel = false;
            this.lblZucastnenyPrijemceMesto.Location = new System.Drawing.Point(201, 81);
            this.lblZucastnenyPrijemceMesto.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceMesto.Name = "lblZucastnenyPrijemceMesto";
            this.lblZucastnenyPrijemceMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyPrijemceMesto.TabIndex = 50;
            this.lblZucastnenyPrijemceMesto.Text = "Město";
            this.lblZucastnenyPrijemceNazevJmeno.Location = new System.Drawing.Point(8, 30);
            this.lblZucastnenyPrijemceNazevJmeno.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceNazevJmeno.Name = "lblZucastnenyPrijemceNazevJmeno";
            this.lblZucastnenyPrijemceNazevJmeno.Size = new System.Drawing.Size(31, 13);
            this.lblZucastnenyPrijemceNazevJmeno.TabIndex = 50;
            this.lblZucastnenyPrijemceNazevJmeno.Text = "Jméno";
            this.lblZucastnenyPrijemcePSC.Location = new System.Drawing.Point(8, 105);
            this.lblZucastnenyPrijemcePSC.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemcePSC.Name = "lblZucastnenyPrijemcePSC";
            this.lblZucastnenyPrijemcePSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPrijemcePSC.TabIndex = 50;
            this.lblZucastnenyPrijemcePSC.Text = "PSČ";
            this.lblZucastnenyPrijemceStat.Location = new System.Drawing.Point(201, 105);
            this.lblZucastnenyPrijemceStat.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceStat.Name = "lblZucastnenyPrijemceStat";
            this.lblZucastnenyPrijemceStat.Size = new System.Drawing.Size(26, 13);
            this.lblZucastnenyPrijemceStat.TabIndex = 50;
            this.lblZucastnenyPrijemceStat.Text = "Země";
            this.lblZucastnenyPrijemceTIN.Location = new System.Drawing.Point(9, 56);
            this.lblZucastnenyPrijemceTIN.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceTIN.Name = "lblZucastnenyPrijemceTIN";
            this.lblZucastnenyPrijemceTIN.Size = new System.Drawing.Size(81, 13);
            this.lblZucastnenyPrijemceTIN.TabIndex = 2;
            this.lblZucastnenyPrijemceTIN.Text = "Identifikační číslo";
            this.lblZucastnenyPrijemceUlice.Location = new System.Drawing.Point(8, 81);
            this.lblZucastnenyPrijemceUlice.Margin = new System.Windows.Forms.Padding(2);
            this.lblZucastnenyPrijemceUlice.Name = "lblZucastnenyPrijemceUlice";
            this.lblZucastnenyPrijemceUlice.Size = new System.Drawing.Size(54, 13);
            this.lblZucastnenyPrijemceUlice.TabIndex = 50;
            this.lblZucastnenyPrijemceUlice.Text = "Ulice a číslo";
            this.teGI_Consignee_Address_streetAndNumber.EditValue = "";
            this.teGI_Consignee_Address_streetAndNumber.Location = new System.Drawing.Point(96, 77);
            this.teGI_Consignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignee_Address_streetAndNumber.Name = "teGI_Consignee_Address_streetAndNumber";
            this.teGI_Consignee_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teGI_Consignee_Address_streetAndNumber.Size = new System.Drawing.Size(101, 20);
            this.teGI_Consignee_Address_streetAndNumber.TabIndex = 2;
            this.teGI_Consignee_Address_postcode.EditValue = "";
            this.teGI_Consignee_Address_postcode.Location = new System.Drawing.Point(96, 103);
            this.teGI_Consignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignee_Address_postcode.Name = "teGI_Consignee_Address_postcode";
            this.teGI_Consignee_Address_postcode.Properties.MaxLength = 9;
            this.teGI_Consignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teGI_Consignee_Address_postcode.TabIndex = 4;
            this.teGI_Consignee_Address_city.EditValue = "";
            this.teGI_Consignee_Address_city.Location = new System.Drawing.Point(234, 78);
            this.teGI_Consignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignee_Address_city.Name = "teGI_Consignee_Address_city";
            this.teGI_Consignee_Address_city.Properties.MaxLength = 35;
            this.teGI_Consignee_Address_city.Size = new System.Drawing.Size(93, 20);
            this.teGI_Consignee_Address_city.TabIndex = 3;
            this.teGI_Consignee_identificationNumber.EditValue = "";
            this.teGI_Consignee_identificationNumber.Location = new System.Drawing.Point(96, 52);
            this.teGI_Consignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGI_Consignee_identificationNumber.Name = "teGI_Consignee_identificationNumber";
            this.teGI_Consignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGI_Consignee_identificationNumber.Properties.MaxLength = 17;
            this.teGI_Consignee_identificationNumber.Size = new System.Drawing.Size(176, 20);
            this.teGI_Consignee_identificationNumber.TabIndex = 1;
            // 
            // labelControl107
            // 
            this.labelControl107.Location = new System.Drawing.Point(4, 155);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Size = new System.Drawing.Size(28, 13);
            this.labelControl107.TabIndex = 434;
            this.labelControl107.Text = "Režim";
            // 
            // gcGI_Procedure_requestedProcedure
            // 
            this.gcGI_Procedure_requestedProcedure.DataSource = null;
            this.gcGI_Procedure_requestedProcedure.DisplayMember = "";
            this.gcGI_Procedure_requestedProcedure.DropDownHeight = 0;
            this.gcGI_Procedure_requestedProcedure.DropDownWidth = 0;
            this.gcGI_Procedure_requestedProcedure.Location = new System.Drawing.Point(113, 149);
            this.gcGI_Procedure_requestedProcedure.Name = "gcGI_Procedure_requestedProcedure";
            this.gcGI_Procedure_requestedProcedure.Properties.AllowMouseWheel = false;
            this.gcGI_Procedure_requestedProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Procedure_requestedProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_Procedure_requestedProcedure.Properties.NullText = "";
            this.gcGI_Procedure_requestedProcedure.Properties.PopupView = this.gridView34;
            this.gcGI_Procedure_requestedProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_Procedure_requestedProcedure.SelectedValue = null;
            this.gcGI_Procedure_requestedProcedure.Size = new System.Drawing.Size(47, 20);
            this.gcGI_Procedure_requestedProcedure.TabIndex = 16;
            this.gcGI_Procedure_requestedProcedure.ValueMember = "";
            // 
            // gridView34
            // 
            this.gridView34.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView34.Name = "gridView34";
            this.gridView34.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView34.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView34.OptionsView.ShowAutoFilterRow = true;
            this.gridView34.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl104
            // 
            this.labelControl104.Location = new System.Drawing.Point(168, 105);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(4, 13);
            this.labelControl104.TabIndex = 432;
            this.labelControl104.Text = "/";
            // 
            // gcGI_countryOfDestination
            // 
            this.gcGI_countryOfDestination.DataSource = null;
            this.gcGI_countryOfDestination.DisplayMember = "";
            this.gcGI_countryOfDestination.DropDownHeight = 0;
            this.gcGI_countryOfDestination.DropDownWidth = 0;
            this.gcGI_countryOfDestination.Location = new System.Drawing.Point(179, 101);
            this.gcGI_countryOfDestination.Name = "gcGI_countryOfDestination";
            this.gcGI_countryOfDestination.Properties.AllowMouseWheel = false;
            this.gcGI_countryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_countryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_countryOfDestination.Properties.NullText = "";
            this.gcGI_countryOfDestination.Properties.PopupView = this.gridView31;
            this.gcGI_countryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_countryOfDestination.SelectedValue = null;
            this.gcGI_countryOfDestination.Size = new System.Drawing.Size(47, 20);
            this.gcGI_countryOfDestination.TabIndex = 14;
            this.gcGI_countryOfDestination.ValueMember = "";
            // 
            // gridView31
            // 
            this.gridView31.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView31.Name = "gridView31";
            this.gridView31.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView31.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView31.OptionsView.ShowAutoFilterRow = true;
            this.gridView31.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl105
            // 
            this.labelControl105.Location = new System.Drawing.Point(5, 105);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(104, 13);
            this.labelControl105.TabIndex = 433;
            this.labelControl105.Text = "Země vývozu / určení";
            // 
            // gcGI_countryOfExport
            // 
            this.gcGI_countryOfExport.DataSource = null;
            this.gcGI_countryOfExport.DisplayMember = "";
            this.gcGI_countryOfExport.DropDownHeight = 0;
            this.gcGI_countryOfExport.DropDownWidth = 0;
            this.gcGI_countryOfExport.Location = new System.Drawing.Point(113, 101);
            this.gcGI_countryOfExport.Name = "gcGI_countryOfExport";
            this.gcGI_countryOfExport.Properties.AllowMouseWheel = false;
            this.gcGI_countryOfExport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_countryOfExport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_countryOfExport.Properties.NullText = "";
            this.gcGI_countryOfExport.Properties.PopupView = this.gridView32;
            this.gcGI_countryOfExport.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_countryOfExport.SelectedValue = null;
            this.gcGI_countryOfExport.Size = new System.Drawing.Size(47, 20);
            this.gcGI_countryOfExport.TabIndex = 13;
            this.gcGI_countryOfExport.ValueMember = "";
            // 
            // gridView32
            // 
            this.gridView32.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView32.Name = "gridView32";
            this.gridView32.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView32.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView32.OptionsView.ShowAutoFilterRow = true;
            this.gridView32.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl103
            // 
            this.labelControl103.Location = new System.Drawing.Point(5, 80);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(67, 13);
            this.labelControl103.TabIndex = 431;
            this.labelControl103.Text = "Druh obchodu";
            // 
            // gcGI_natureOfTransaction
            // 
            this.gcGI_natureOfTransaction.DataSource = null;
            this.gcGI_natureOfTransaction.DisplayMember = "";
            this.gcGI_natureOfTransaction.DropDownHeight = 0;
            this.gcGI_natureOfTransaction.DropDownWidth = 0;
            this.gcGI_natureOfTransaction.Location = new System.Drawing.Point(113, 77);
            this.gcGI_natureOfTransaction.Name = "gcGI_natureOfTransaction";
            this.gcGI_natureOfTransaction.Properties.AllowMouseWheel = false;
            this.gcGI_natureOfTransaction.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_natureOfTransaction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_natureOfTransaction.Properties.NullText = "";
            this.gcGI_natureOfTransaction.Properties.PopupView = this.gridView30;
            this.gcGI_natureOfTransaction.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_natureOfTransaction.SelectedValue = null;
            this.gcGI_natureOfTransaction.Size = new System.Drawing.Size(47, 20);
            this.gcGI_natureOfTransaction.TabIndex = 12;
            this.gcGI_natureOfTransaction.ValueMember = "";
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
            // teGI_statisticalValue
            // 
            this.teGI_statisticalValue.EditValue = "";
            this.teGI_statisticalValue.Location = new System.Drawing.Point(113, 53);
            this.teGI_statisticalValue.Name = "teGI_statisticalValue";
            this.teGI_statisticalValue.Properties.MaxLength = 100;
            this.teGI_statisticalValue.Properties.Tag = "Metadata_Nazev";
            this.teGI_statisticalValue.Size = new System.Drawing.Size(116, 20);
            this.teGI_statisticalValue.TabIndex = 8;
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(5, 56);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(92, 13);
            this.labelControl102.TabIndex = 430;
            this.labelControl102.Text = "Statistická hodnota";
            // 
            // gcGI_Procedure_previousProcedure
            // 
            this.gcGI_Procedure_previousProcedure.DataSource = null;
            this.gcGI_Procedure_previousProcedure.DisplayMember = "";
            this.gcGI_Procedure_previousProcedure.DropDownHeight = 0;
            this.gcGI_Procedure_previousProcedure.DropDownWidth = 0;
            this.gcGI_Procedure_previousProcedure.Location = new System.Drawing.Point(179, 149);
            this.gcGI_Procedure_previousProcedure.Name = "gcGI_Procedure_previousProcedure";
            this.gcGI_Procedure_previousProcedure.Properties.AllowMouseWheel = false;
            this.gcGI_Procedure_previousProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Procedure_previousProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_Procedure_previousProcedure.Properties.NullText = "";
            this.gcGI_Procedure_previousProcedure.Properties.PopupView = this.gridView22;
            this.gcGI_Procedure_previousProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_Procedure_previousProcedure.SelectedValue = null;
            this.gcGI_Procedure_previousProcedure.Size = new System.Drawing.Size(47, 20);
            this.gcGI_Procedure_previousProcedure.TabIndex = 17;
            this.gcGI_Procedure_previousProcedure.ValueMember = "";
            // 
            // gridView22
            // 
            this.gridView22.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView22.Name = "gridView22";
            this.gridView22.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView22.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView22.OptionsView.ShowAutoFilterRow = true;
            this.gridView22.OptionsView.ShowGroupPanel = false;
            // 
            // teGI_referenceNumberUCR
            // 
            this.teGI_referenceNumberUCR.EditValue = "";
            this.teGI_referenceNumberUCR.Location = new System.Drawing.Point(113, 125);
            this.teGI_referenceNumberUCR.Name = "teGI_referenceNumberUCR";
            this.teGI_referenceNumberUCR.Properties.MaxLength = 100;
            this.teGI_referenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teGI_referenceNumberUCR.Size = new System.Drawing.Size(116, 20);
            this.teGI_referenceNumberUCR.TabIndex = 15;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(5, 128);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(99, 13);
            this.labelControl47.TabIndex = 428;
            this.labelControl47.Text = "Referenční číslo UCR";
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(5, 177);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(65, 13);
            this.labelControl49.TabIndex = 427;
            this.labelControl49.Text = "Země původu";
            // 
            // gcGI_Origin_countryOfOrigin
            // 
            this.gcGI_Origin_countryOfOrigin.DataSource = null;
            this.gcGI_Origin_countryOfOrigin.DisplayMember = "";
            this.gcGI_Origin_countryOfOrigin.DropDownHeight = 0;
            this.gcGI_Origin_countryOfOrigin.DropDownWidth = 0;
            this.gcGI_Origin_countryOfOrigin.Location = new System.Drawing.Point(113, 174);
            this.gcGI_Origin_countryOfOrigin.Name = "gcGI_Origin_countryOfOrigin";
            this.gcGI_Origin_countryOfOrigin.Properties.AllowMouseWheel = false;
            this.gcGI_Origin_countryOfOrigin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Origin_countryOfOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_Origin_countryOfOrigin.Properties.NullText = "";
            this.gcGI_Origin_countryOfOrigin.Properties.PopupView = this.gridView26;
            this.gcGI_Origin_countryOfOrigin.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_Origin_countryOfOrigin.SelectedValue = null;
            this.gcGI_Origin_countryOfOrigin.Size = new System.Drawing.Size(47, 20);
            this.gcGI_Origin_countryOfOrigin.TabIndex = 18;
            this.gcGI_Origin_countryOfOrigin.ValueMember = "";
            // 
            // gridView26
            // 
            this.gridView26.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView26.Name = "gridView26";
            this.gridView26.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView26.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView26.OptionsView.ShowAutoFilterRow = true;
            this.gridView26.OptionsView.ShowGroupPanel = false;
            // 
            // gcGI_TransportCharges_methodOfPayment
            // 
            this.gcGI_TransportCharges_methodOfPayment.DataSource = null;
            this.gcGI_TransportCharges_methodOfPayment.DisplayMember = "";
            this.gcGI_TransportCharges_methodOfPayment.DropDownHeight = 0;
            this.gcGI_TransportCharges_methodOfPayment.DropDownWidth = 0;
            this.gcGI_TransportCharges_methodOfPayment.Location = new System.Drawing.Point(166, 271);
            this.gcGI_TransportCharges_methodOfPayment.Name = "gcGI_TransportCharges_methodOfPayment";
            this.gcGI_TransportCharges_methodOfPayment.Properties.AllowMouseWheel = false;
            this.gcGI_TransportCharges_methodOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_TransportCharges_methodOfPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_TransportCharges_methodOfPayment.Properties.NullText = "";
            this.gcGI_TransportCharges_methodOfPayment.Properties.PopupView = this.gridView28;
            this.gcGI_TransportCharges_methodOfPayment.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_TransportCharges_methodOfPayment.SelectedValue = null;
            this.gcGI_TransportCharges_methodOfPayment.Size = new System.Drawing.Size(44, 20);
            this.gcGI_TransportCharges_methodOfPayment.TabIndex = 22;
            this.gcGI_TransportCharges_methodOfPayment.ValueMember = "";
            // 
            // gridView28
            // 
            this.gridView28.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView28.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView28.OptionsView.ShowAutoFilterRow = true;
            this.gridView28.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(5, 274);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(136, 13);
            this.labelControl54.TabIndex = 426;
            this.labelControl54.Text = "PŘEPRAVNÉ - Způsob platby";
            // 
            // teGI_Commodity_GoodsMeasure_supplementaryUnits
            // 
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.EditValue = "";
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Location = new System.Drawing.Point(113, 247);
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Name = "teGI_Commodity_GoodsMeasure_supplementaryUnits";
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Properties.MaxLength = 100;
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Properties.Tag = "Metadata_Nazev";
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Size = new System.Drawing.Size(97, 20);
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.TabIndex = 21;
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(5, 248);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(64, 13);
            this.labelControl61.TabIndex = 425;
            this.labelControl61.Text = "Doplňkové mj";
            // 
            // teGI_Commodity_GoodsMeasure_netMass
            // 
            this.teGI_Commodity_GoodsMeasure_netMass.EditValue = "";
            this.teGI_Commodity_GoodsMeasure_netMass.Location = new System.Drawing.Point(113, 222);
            this.teGI_Commodity_GoodsMeasure_netMass.Name = "teGI_Commodity_GoodsMeasure_netMass";
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.MaxLength = 100;
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.Tag = "Metadata_Nazev";
            this.teGI_Commodity_GoodsMeasure_netMass.Size = new System.Drawing.Size(97, 20);
            this.teGI_Commodity_GoodsMeasure_netMass.TabIndex = 20;
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(5, 225);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(72, 13);
            this.labelControl62.TabIndex = 424;
            this.labelControl62.Text = "Čistá hmotnost";
            // 
            // teGI_Commodity_GoodsMeasure_grossMass
            // 
            this.teGI_Commodity_GoodsMeasure_grossMass.EditValue = "";
            this.teGI_Commodity_GoodsMeasure_grossMass.Location = new System.Drawing.Point(113, 198);
            this.teGI_Commodity_GoodsMeasure_grossMass.Name = "teGI_Commodity_GoodsMeasure_grossMass";
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.MaxLength = 100;
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teGI_Commodity_GoodsMeasure_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teGI_Commodity_GoodsMeasure_grossMass.TabIndex = 19;
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(5, 201);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(77, 13);
            this.labelControl63.TabIndex = 423;
            this.labelControl63.Text = "Hrubá hmotnost";
            // 
            // meGI_Commodity_descriptionOfGoods
            // 
            this.meGI_Commodity_descriptionOfGoods.Location = new System.Drawing.Point(248, 4);
            this.meGI_Commodity_descriptionOfGoods.Name = "meGI_Commodity_descriptionOfGoods";
            this.meGI_Commodity_descriptionOfGoods.Size = new System.Drawing.Size(283, 86);
            this.meGI_Commodity_descriptionOfGoods.TabIndex = 6;
            // 
            // labelControl100
            // 
            this.labelControl100.Location = new System.Drawing.Point(5, 32);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(41, 13);
            this.labelControl100.TabIndex = 422;
            this.labelControl100.Text = "Kód CUS";
            // 
            // gcGI_Commodity_cusCode
            // 
            this.gcGI_Commodity_cusCode.DataSource = null;
            this.gcGI_Commodity_cusCode.DisplayMember = "";
            this.gcGI_Commodity_cusCode.DropDownHeight = 0;
            this.gcGI_Commodity_cusCode.DropDownWidth = 0;
            this.gcGI_Commodity_cusCode.Location = new System.Drawing.Point(113, 29);
            this.gcGI_Commodity_cusCode.Name = "gcGI_Commodity_cusCode";
            this.gcGI_Commodity_cusCode.Properties.AllowMouseWheel = false;
            this.gcGI_Commodity_cusCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Commodity_cusCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_Commodity_cusCode.Properties.NullText = "";
            this.gcGI_Commodity_cusCode.Properties.PopupView = this.gridView29;
            this.gcGI_Commodity_cusCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_Commodity_cusCode.SelectedValue = null;
            this.gcGI_Commodity_cusCode.Size = new System.Drawing.Size(116, 20);
            this.gcGI_Commodity_cusCode.TabIndex = 7;
            this.gcGI_Commodity_cusCode.ValueMember = "";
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
            // btHSCode
            // 
            this.btHSCode.Location = new System.Drawing.Point(190, 5);
            this.btHSCode.Name = "btHSCode";
            this.btHSCode.Size = new System.Drawing.Size(19, 20);
            this.btHSCode.TabIndex = 4;
            this.btHSCode.Text = "...";
            // 
            // teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode
            // 
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.EditValue = "";
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Location = new System.Drawing.Point(93, 5);
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.MaxLength = 100;
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.Tag = "Metadata_Nazev";
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Size = new System.Drawing.Size(91, 20);
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.TabIndex = 1;
            // 
            // labelControl101
            // 
            this.labelControl101.Location = new System.Drawing.Point(5, 8);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(70, 13);
            this.labelControl101.TabIndex = 358;
            this.labelControl101.Text = "ZBOŽOVÝ KÓD";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gcCountryOfRoutingOfConsignment);
            this.xtraTabPage4.Controls.Add(this.gcAdditionalSupplyChainActor);
            this.xtraTabPage4.Controls.Add(this.gcAdHocSimplifiedAuthorisation);
            this.xtraTabPage4.Controls.Add(this.gcExportOperationOTHERS);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1276, 585);
            this.xtraTabPage4.Text = "OSTATNÍ";
            // 
            // gcCountryOfRoutingOfConsignment
            // 
            this.gcCountryOfRoutingOfConsignment.Controls.Add(this.btGoodsShipment_CountryOfRoutingOfConsignmentAdd);
            this.gcCountryOfRoutingOfConsignment.Controls.Add(this.gridCountryOfRoutingOfConsignment);
            this.gcCountryOfRoutingOfConsignment.Controls.Add(this.btGoodsShipment_CountryOfRoutingOfConsignmentEdit);
            this.gcCountryOfRoutingOfConsignment.Controls.Add(this.btGoodsShipment_CountryOfRoutingOfConsignmentDel);
            this.gcCountryOfRoutingOfConsignment.Location = new System.Drawing.Point(347, 121);
            this.gcCountryOfRoutingOfConsignment.Margin = new System.Windows.Forms.Padding(2);
            this.gcCountryOfRoutingOfConsignment.Name = "gcCountryOfRoutingOfConsignment";
            this.gcCountryOfRoutingOfConsignment.Size = new System.Drawing.Size(333, 103);
            this.gcCountryOfRoutingOfConsignment.TabIndex = 8;
            this.gcCountryOfRoutingOfConsignment.Text = "TRASA";
            // 
            // btGoodsShipment_CountryOfRoutingOfConsignmentAdd
            // 
            this.btGoodsShipment_CountryOfRoutingOfConsignmentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_CountryOfRoutingOfConsignmentAdd.Location = new System.Drawing.Point(211, 2);
            this.btGoodsShipment_CountryOfRoutingOfConsignmentAdd.Name = "btGoodsShipment_CountryOfRoutingOfConsignmentAdd";
            this.btGoodsShipment_CountryOfRoutingOfConsignmentAdd.Size = new System.Drawing.Size(32, 18);
            this.btGoodsShipment_CountryOfRoutingOfConsignmentAdd.TabIndex = 0;
            this.btGoodsShipment_CountryOfRoutingOfConsignmentAdd.Text = "+";
            // 
            // gridCountryOfRoutingOfConsignment
            // 
            this.gridCountryOfRoutingOfConsignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCountryOfRoutingOfConsignment.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCountryOfRoutingOfConsignment.Location = new System.Drawing.Point(2, 23);
            this.gridCountryOfRoutingOfConsignment.MainView = this.gridView53;
            this.gridCountryOfRoutingOfConsignment.Name = "gridCountryOfRoutingOfConsignment";
            this.gridCountryOfRoutingOfConsignment.Size = new System.Drawing.Size(329, 78);
            this.gridCountryOfRoutingOfConsignment.TabIndex = 206;
            this.gridCountryOfRoutingOfConsignment.TabStop = false;
            this.gridCountryOfRoutingOfConsignment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView53});
            // 
            // gridView53
            // 
            this.gridView53.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView53.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView53.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView53.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn63,
            this.gridColumn64});
            this.gridView53.GridControl = this.gridCountryOfRoutingOfConsignment;
            this.gridView53.Name = "gridView53";
            this.gridView53.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView53.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView53.OptionsBehavior.Editable = false;
            this.gridView53.OptionsCustomization.AllowGroup = false;
            this.gridView53.OptionsFind.AllowFindPanel = false;
            this.gridView53.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView53.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView53.OptionsView.ShowGroupPanel = false;
            this.gridView53.ViewCaption = "TRASA";
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "Pořadové číslo";
            this.gridColumn63.FieldName = "sequenceNumber";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 0;
            this.gridColumn63.Width = 181;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "Země";
            this.gridColumn64.FieldName = "country";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 1;
            this.gridColumn64.Width = 430;
            // 
            // btGoodsShipment_CountryOfRoutingOfConsignmentEdit
            // 
            this.btGoodsShipment_CountryOfRoutingOfConsignmentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_CountryOfRoutingOfConsignmentEdit.Location = new System.Drawing.Point(277, 2);
            this.btGoodsShipment_CountryOfRoutingOfConsignmentEdit.Name = "btGoodsShipment_CountryOfRoutingOfConsignmentEdit";
            this.btGoodsShipment_CountryOfRoutingOfConsignmentEdit.Size = new System.Drawing.Size(53, 18);
            this.btGoodsShipment_CountryOfRoutingOfConsignmentEdit.TabIndex = 2;
            this.btGoodsShipment_CountryOfRoutingOfConsignmentEdit.Text = "Upravit";
            // 
            // btGoodsShipment_CountryOfRoutingOfConsignmentDel
            // 
            this.btGoodsShipment_CountryOfRoutingOfConsignmentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsShipment_CountryOfRoutingOfConsignmentDel.Location = new System.Drawing.Point(244, 2);
        }
    }
}
