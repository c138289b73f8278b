using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormVExs : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.ucItemSupportingDocument.Location = new System.Drawing.Point(444, 113);
            this.ucItemSupportingDocument.Name = "ucItemSupportingDocument";
            this.ucItemSupportingDocument.Size = new System.Drawing.Size(428, 110);
            this.ucItemSupportingDocument.SupportingDocument = null;
            this.ucItemSupportingDocument.TabIndex = 11;

            this.ucItemPreviousDocument.Ciselniky = null;
            this.ucItemPreviousDocument.Location = new System.Drawing.Point(10, 350);
            this.ucItemPreviousDocument.Name = "ucItemPreviousDocument";
            this.ucItemPreviousDocument.PreviousDocument = null;
            this.ucItemPreviousDocument.Size = new System.Drawing.Size(428, 114);
            this.ucItemPreviousDocument.TabIndex = 10;

            this.ucItemDangerousGoods.Ciselniky = null;
            this.ucItemDangerousGoods.DangerousGoods = null;
            this.ucItemDangerousGoods.Location = new System.Drawing.Point(10, 113);
            this.ucItemDangerousGoods.Name = "ucItemDangerousGoods";
            this.ucItemDangerousGoods.Size = new System.Drawing.Size(428, 110);
            this.ucItemDangerousGoods.TabIndex = 8;

            this.meCommodity_descriptionOfGoods.Location = new System.Drawing.Point(270, 11);
            this.meCommodity_descriptionOfGoods.Name = "meCommodity_descriptionOfGoods";
            this.meCommodity_descriptionOfGoods.Properties.NullValuePrompt = "Popis zboží";
            this.meCommodity_descriptionOfGoods.Size = new System.Drawing.Size(602, 72);
            this.meCommodity_descriptionOfGoods.TabIndex = 4;

            this.labelControl100.Location = new System.Drawing.Point(11, 66);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(41, 13);
            this.labelControl100.TabIndex = 436;
            this.labelControl100.Text = "Kód CUS";

            this.btHSCode.Location = new System.Drawing.Point(232, 38);
            this.btHSCode.Name = "btHSCode";
            this.btHSCode.Size = new System.Drawing.Size(29, 20);
            this.btHSCode.TabIndex = 3;
            this.btHSCode.Text = "...";

            this.teCommodity_CommodityCode_combinedNomenclatureCode.EditValue = "";
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Location = new System.Drawing.Point(198, 38);
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Name = "teCommodity_CommodityCode_combinedNomenclatureCode";
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 100;
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Size = new System.Drawing.Size(28, 20);
            this.teCommodity_CommodityCode_combinedNomenclatureCode.TabIndex = 2;

            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.EditValue = "";
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Location = new System.Drawing.Point(129, 38);
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "teCommodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.MaxLength = 100;
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Size = new System.Drawing.Size(63, 20);
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.TabIndex = 1;

            this.labelControl101.Location = new System.Drawing.Point(11, 41);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(70, 13);
            this.labelControl101.TabIndex = 430;
            this.labelControl101.Text = "ZBOŽOVÝ KÓD";

            this.ucItemAdditionalSupplyChainActor.AdditionalSupplyChainActor = null;
            this.ucItemAdditionalSupplyChainActor.Ciselniky = null;
            this.ucItemAdditionalSupplyChainActor.Location = new System.Drawing.Point(878, 378);
            this.ucItemAdditionalSupplyChainActor.Name = "ucItemAdditionalSupplyChainActor";
            this.ucItemAdditionalSupplyChainActor.Size = new System.Drawing.Size(387, 86);
            this.ucItemAdditionalSupplyChainActor.TabIndex = 16;

            this.groupControl8.Controls.Add(this.gcConsignee_Address_country);
            this.groupControl8.Controls.Add(this.labelControl31);
            this.groupControl8.Controls.Add(this.teConsignee_name);
            this.groupControl8.Controls.Add(this.labelControl32);
            this.groupControl8.Controls.Add(this.labelControl33);
            this.groupControl8.Controls.Add(this.teConsignee_Address_postcode);
            this.groupControl8.Controls.Add(this.labelControl34);
            this.groupControl8.Controls.Add(this.teConsignee_Address_city);
            this.groupControl8.Controls.Add(this.labelControl35);
            this.groupControl8.Controls.Add(this.teConsignee_Address_streetAndNumber);
            this.groupControl8.Controls.Add(this.labelControl36);
            this.groupControl8.Controls.Add(this.beConsignee_identificationNumber);
            this.groupControl8.Location = new System.Drawing.Point(878, 194);
            this.groupControl8.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(387, 179);
            this.groupControl8.TabIndex = 15;
            this.groupControl8.Text = "PŘÍJEMCE";

            this.gcConsignee_Address_country.DataSource = null;
            this.gcConsignee_Address_country.DisplayMember = "";
            this.gcConsignee_Address_country.DropDownWidth = 0;
            this.gcConsignee_Address_country.Location = new System.Drawing.Point(161, 151);
            this.gcConsignee_Address_country.Name = "gcConsignee_Address_country";
            this.gcConsignee_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignee_Address_country.Properties.NullText = "";
            this.gcConsignee_Address_country.Properties.PopupView = this.gridView11;
            this.gcConsignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignee_Address_country.SelectedValue = null;
            this.gcConsignee_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignee_Address_country.TabIndex = 5;
            this.gcConsignee_Address_country.ValueMember = "";

            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowAutoFilterRow = true;
            this.gridView11.OptionsView.ShowGroupPanel = false;

            this.labelControl31.Location = new System.Drawing.Point(7, 154);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(76, 13);
            this.labelControl31.TabIndex = 231;
            this.labelControl31.Text = "ADRESA - Země";

            this.teConsignee_name.EditValue = "";
            this.teConsignee_name.Location = new System.Drawing.Point(161, 53);
            this.teConsignee_name.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignee_name.Name = "teConsignee_name";
            this.teConsignee_name.Properties.MaxLength = 17;
            this.teConsignee_name.Size = new System.Drawing.Size(217, 20);
            this.teConsignee_name.TabIndex = 1;

            this.labelControl32.Location = new System.Drawing.Point(7, 56);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(31, 13);
            this.labelControl32.TabIndex = 228;
            this.labelControl32.Text = "Jméno";

            this.labelControl33.Location = new System.Drawing.Point(7, 130);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(62, 13);
            this.labelControl33.TabIndex = 56;
            this.labelControl33.Text = "ADRESA PSČ";

            this.teConsignee_Address_postcode.EditValue = "";
            this.teConsignee_Address_postcode.Location = new System.Drawing.Point(161, 127);
            this.teConsignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignee_Address_postcode.Name = "teConsignee_Address_postcode";
            this.teConsignee_Address_postcode.Properties.MaxLength = 17;
            this.teConsignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teConsignee_Address_postcode.TabIndex = 4;

            this.labelControl34.Location = new System.Drawing.Point(7, 105);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(72, 13);
            this.labelControl34.TabIndex = 54;
            this.labelControl34.Text = "ADRESA Město";

            this.teConsignee_Address_city.EditValue = "";
            this.teConsignee_Address_city.Location = new System.Drawing.Point(161, 102);
            this.teConsignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignee_Address_city.Name = "teConsignee_Address_city";
            this.teConsignee_Address_city.Properties.MaxLength = 17;
            this.teConsignee_Address_city.Size = new System.Drawing.Size(217, 20);
            this.teConsignee_Address_city.TabIndex = 3;

            this.labelControl35.Location = new System.Drawing.Point(7, 79);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(97, 13);
            this.labelControl35.TabIndex = 52;
            this.labelControl35.Text = "ADRESA Ulice a číslo";

            this.teConsignee_Address_streetAndNumber.EditValue = "";
            this.teConsignee_Address_streetAndNumber.Location = new System.Drawing.Point(161, 77);
            this.teConsignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignee_Address_streetAndNumber.Name = "teConsignee_Address_streetAndNumber";
            this.teConsignee_Address_streetAndNumber.Properties.MaxLength = 17;
            this.teConsignee_Address_streetAndNumber.Size = new System.Drawing.Size(217, 20);
            this.teConsignee_Address_streetAndNumber.TabIndex = 2;

            this.labelControl36.Location = new System.Drawing.Point(7, 31);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(81, 13);
            this.labelControl36.TabIndex = 50;
            this.labelControl36.Text = "Identifikační číslo";

            this.beConsignee_identificationNumber.EditValue = "";
            this.beConsignee_identificationNumber.Location = new System.Drawing.Point(161, 29);
            this.beConsignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beConsignee_identificationNumber.Name = "beConsignee_identificationNumber";
            this.beConsignee_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.beConsignee_identificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            this.beConsignee_identificationNumber.Properties.MaxLength = 17;
            this.beConsignee_identificationNumber.Size = new System.Drawing.Size(217, 20);
            this.beConsignee_identificationNumber.TabIndex = 0;

            this.groupControl9.Controls.Add(this.gcConsignor_Address_country);
            this.groupControl9.Controls.Add(this.labelControl37);
            this.groupControl9.Controls.Add(this.teConsignor_name);
            this.groupControl9.Controls.Add(this.labelControl38);
            this.groupControl9.Controls.Add(this.labelControl39);
            this.groupControl9.Controls.Add(this.teConsignor_Address_postcode);
            this.groupControl9.Controls.Add(this.labelControl40);
            this.groupControl9.Controls.Add(this.teConsignor_Address_city);
            this.groupControl9.Controls.Add(this.labelControl41);
            this.groupControl9.Controls.Add(this.teConsignor_Address_streetAndNumber);
            this.groupControl9.Controls.Add(this.labelControl42);
            this.groupControl9.Controls.Add(this.beConsignor_identificationNumber);
            this.groupControl9.Location = new System.Drawing.Point(878, 11);
            this.groupControl9.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(387, 179);
            this.groupControl9.TabIndex = 14;
            this.groupControl9.Text = "ODESÍLATEL";

            this.gcConsignor_Address_country.DataSource = null;
            this.gcConsignor_Address_country.DisplayMember = "";
            this.gcConsignor_Address_country.DropDownWidth = 0;
            this.gcConsignor_Address_country.Location = new System.Drawing.Point(161, 151);
            this.gcConsignor_Address_country.Name = "gcConsignor_Address_country";
            this.gcConsignor_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignor_Address_country.Properties.NullText = "";
            this.gcConsignor_Address_country.Properties.PopupView = this.gridView10;
            this.gcConsignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignor_Address_country.SelectedValue = null;
            this.gcConsignor_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignor_Address_country.TabIndex = 5;
            this.gcConsignor_Address_country.ValueMember = "";

            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowAutoFilterRow = true;
            this.gridView10.OptionsView.ShowGroupPanel = false;

            this.labelControl37.Location = new System.Drawing.Point(7, 154);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(76, 13);
            this.labelControl37.TabIndex = 231;
            this.labelControl37.Text = "ADRESA - Země";

            this.teConsignor_name.EditValue = "";
            this.teConsignor_name.Location = new System.Drawing.Point(161, 53);
            this.teConsignor_name.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignor_name.Name = "teConsignor_name";
            this.teConsignor_name.Properties.MaxLength = 17;
            this.teConsignor_name.Size = new System.Drawing.Size(217, 20);
            this.teConsignor_name.TabIndex = 1;

            this.labelControl38.Location = new System.Drawing.Point(7, 56);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(31, 13);
            this.labelControl38.TabIndex = 228;
            this.labelControl38.Text = "Jméno";

            this.labelControl39.Location = new System.Drawing.Point(7, 130);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(62, 13);
            this.labelControl39.TabIndex = 56;
            this.labelControl39.Text = "ADRESA PSČ";

            this.teConsignor_Address_postcode.EditValue = "";
            this.teConsignor_Address_postcode.Location = new System.Drawing.Point(161, 127);
            this.teConsignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignor_Address_postcode.Name = "teConsignor_Address_postcode";
            this.teConsignor_Address_postcode.Properties.MaxLength = 17;
            this.teConsignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teConsignor_Address_postcode.TabIndex = 4;

            this.labelControl40.Location = new System.Drawing.Point(7, 105);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(72, 13);
            this.labelControl40.TabIndex = 54;
            this.labelControl40.Text = "ADRESA Město";

            this.teConsignor_Address_city.EditValue = "";
            this.teConsignor_Address_city.Location = new System.Drawing.Point(161, 102);
            this.teConsignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignor_Address_city.Name = "teConsignor_Address_city";
            this.teConsignor_Address_city.Properties.MaxLength = 17;
            this.teConsignor_Address_city.Size = new System.Drawing.Size(217, 20);
            this.teConsignor_Address_city.TabIndex = 3;

            this.labelControl41.Location = new System.Drawing.Point(7, 79);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(97, 13);
            this.labelControl41.TabIndex = 52;
            this.labelControl41.Text = "ADRESA Ulice a číslo";

            this.teConsignor_Address_streetAndNumber.EditValue = "";
            this.teConsignor_Address_streetAndNumber.Location = new System.Drawing.Point(161, 77);
            this.teConsignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignor_Address_streetAndNumber.Name = "teConsignor_Address_streetAndNumber";
            this.teConsignor_Address_streetAndNumber.Properties.MaxLength = 17;
            this.teConsignor_Address_streetAndNumber.Size = new System.Drawing.Size(217, 20);
            this.teConsignor_Address_streetAndNumber.TabIndex = 2;

            this.labelControl42.Location = new System.Drawing.Point(7, 31);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(81, 13);
            this.labelControl42.TabIndex = 50;
            this.labelControl42.Text = "Identifikační číslo";

            this.beConsignor_identificationNumber.EditValue = "";
            this.beConsignor_identificationNumber.Location = new System.Drawing.Point(161, 29);
            this.beConsignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beConsignor_identificationNumber.Name = "beConsignor_identificationNumber";
            this.beConsignor_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.beConsignor_identificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            this.beConsignor_identificationNumber.Properties.MaxLength = 17;
            this.beConsignor_identificationNumber.Size = new System.Drawing.Size(217, 20);
            this.beConsignor_identificationNumber.TabIndex = 0;

            this.teCommodity_GoodsMeasure_grossMass.EditValue = "";
            this.teCommodity_GoodsMeasure_grossMass.Location = new System.Drawing.Point(129, 87);
            this.teCommodity_GoodsMeasure_grossMass.Name = "teCommodity_GoodsMeasure_grossMass";
            this.teCommodity_GoodsMeasure_grossMass.Properties.MaxLength = 100;
            this.teCommodity_GoodsMeasure_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_GoodsMeasure_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teCommodity_GoodsMeasure_grossMass.TabIndex = 6;

            this.tereferenceNumberUCR.EditValue = "";
            this.tereferenceNumberUCR.Location = new System.Drawing.Point(129, 12);
            this.tereferenceNumberUCR.Name = "tereferenceNumberUCR";
            this.tereferenceNumberUCR.Properties.MaxLength = 100;
            this.tereferenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.tereferenceNumberUCR.Size = new System.Drawing.Size(132, 20);
            this.tereferenceNumberUCR.TabIndex = 0;

            this.labelControl63.Location = new System.Drawing.Point(11, 90);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(77, 13);
            this.labelControl63.TabIndex = 328;
            this.labelControl63.Text = "Hrubá hmotnost";

            this.labelControl47.Location = new System.Drawing.Point(11, 15);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(99, 13);
            this.labelControl47.TabIndex = 335;
            this.labelControl47.Text = "Referenční číslo UCR";

            this.btConsignmentItemDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btConsignmentItemDown.Enabled = false;
            this.btConsignmentItemDown.Location = new System.Drawing.Point(1242, 2);
            this.btConsignmentItemDown.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemDown.Name = "btConsignmentItemDown";
            this.btConsignmentItemDown.Size = new System.Drawing.Size(25, 17);
            this.btConsignmentItemDown.TabIndex = 4;
            this.btConsignmentItemDown.Text = "˅";

            this.btConsignmentItemUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btConsignmentItemUp.Enabled = false;
            this.btConsignmentItemUp.Location = new System.Drawing.Point(1217, 2);
            this.btConsignmentItemUp.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemUp.Name = "btConsignmentItemUp";
            this.btConsignmentItemUp.Size = new System.Drawing.Size(24, 17);
            this.btConsignmentItemUp.TabIndex = 3;
            this.btConsignmentItemUp.Text = "˄";

            this.btConsignmentItemDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btConsignmentItemDel.Enabled = false;
            this.btConsignmentItemDel.Location = new System.Drawing.Point(1128, 2);
            this.btConsignmentItemDel.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemDel.Name = "btConsignmentItemDel";
            this.btConsignmentItemDel.Size = new System.Drawing.Size(85, 17);
            this.btConsignmentItemDel.TabIndex = 2;
            this.btConsignmentItemDel.Text = "-";

            this.btConsignmentItemAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btConsignmentItemAdd.Location = new System.Drawing.Point(1042, 2);
            this.btConsignmentItemAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemAdd.Name = "btConsignmentItemAdd";
            this.btConsignmentItemAdd.Size = new System.Drawing.Size(85, 17);
            this.btConsignmentItemAdd.TabIndex = 1;
            this.btConsignmentItemAdd.Text = "+";

            this.gridConsignmentItem.Dock = DockStyle.Top;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridConsignmentItem.Location = new System.Drawing.Point(0, 0);
            this.gridConsignmentItem.MainView = this.gvConsignmentItem;
            this.gridConsignmentItem.Margin = new System.Windows.Forms.Padding(2);
            this.gridConsignmentItem.Name = "gridConsignmentItem";
            this.gridConsignmentItem.Size = new System.Drawing.Size(1276, 159);
            this.gridConsignmentItem.TabIndex = 0;
            this.gridConsignmentItem.UseEmbeddedNavigator = true;
            this.gridConsignmentItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvConsignmentItem });

            this.gvConsignmentItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.gvConsignmentItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvConsignmentItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvConsignmentItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvConsignmentItem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.gvConsignmentItem.Appearance.ViewCaption.Options.UseFont = true;
            this.gvConsignmentItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvConsignmentItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvConsignmentItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.colDeclarationGoodsItemNumber,
                this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode,
                this.colCommodity_CommodityCode_combinedNomenclatureCode,
                this.colCommodity_descriptionOfGoods
            });
            this.gvConsignmentItem.DetailHeight = 239;
            this.gvConsignmentItem.FixedLineWidth = 1;
            this.gvConsignmentItem.GridControl = this.gridConsignmentItem;
            this.gvConsignmentItem.Name = "gvConsignmentItem";
            this.gvConsignmentItem.OptionsBehavior.Editable = false;
            this.gvConsignmentItem.OptionsDetail.EnableMasterViewMode = false;
            this.gvConsignmentItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsignmentItem.OptionsView.ShowGroupPanel = false;
            this.gvConsignmentItem.OptionsView.ShowIndicator = false;
            this.gvConsignmentItem.OptionsView.ShowViewCaption = true;
            this.gvConsignmentItem.ViewCaption = "POLOŽKA ZBOŽÍ";

            this.colDeclarationGoodsItemNumber.Caption = "Číslo položky";
            this.colDeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Name = "colDeclarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Visible = true;
            this.colDeclarationGoodsItemNumber.VisibleIndex = 0;
            this.colDeclarationGoodsItemNumber.Width = 48;

            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Caption = "Zbožový kód";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.FieldName = "Commodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Visible = true;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.VisibleIndex = 1;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Width = 77;

            this.colCommodity_CommodityCode_combinedNomenclatureCode.Caption = "Kombinovaný kód";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.FieldName = "Commodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Name = "colCommodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Visible = true;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.VisibleIndex = 2;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Width = 30;

            this.colCommodity_descriptionOfGoods.Caption = "Popis";
            this.colCommodity_descriptionOfGoods.FieldName = "Commodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Name = "colCommodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Visible = true;
            this.colCommodity_descriptionOfGoods.VisibleIndex = 3;
            this.colCommodity_descriptionOfGoods.Width = 433;

            this.btZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btZavrit.DialogResult = DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(1202, 657);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(64, 24);
            this.btZavrit.TabIndex = 8;
            this.btZavrit.Text = "Zavřít";

            this.btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btUlozit.Location = new System.Drawing.Point(1122, 657);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 7;
            this.btUlozit.Text = "Uložit";

            this.btKontrola.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btKontrola.Location = new System.Drawing.Point(1041, 657);
            this.btKontrola.Name = "btKontrola";
            this.btKontrola.Size = new System.Drawing.Size(75, 24);
            this.btKontrola.TabIndex = 346;
            this.btKontrola.Text = "Kontrola";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 688);
            this.Controls.Add(this.btKontrola);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FormVExs";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Výstup EXS";

            ((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ceMetadata_AutoVystup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl7).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_TransportCharges_methodOfPayment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcLocationOfGoods).EndInit();
            this.gcLocationOfGoods.ResumeLayout(false);
            this.gcLocationOfGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView51).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_LocationOfGoods_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView50).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_ContactPerson_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_GNSS_longitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_GNSS_latitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beConsignment_LocationOfGoods_authorisationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView49).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_LocationOfGoods_UNLocode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView48).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_LocationOfGoods_additionalIdentifier.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView47).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_LocationOfGoods_typeOfLocation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView46).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment).EndInit();
            this.gcConsignment.ResumeLayout(false);
            this.gcConsignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_grossMass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ceConsignment_containerIndicator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_referenceNumberUCR.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl3).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcCustomsOfficeOfLodgement_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcCustomOffices).EndInit();
            this.gcCustomOffices.ResumeLayout(false);
            this.gcCustomOffices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcExportOperation).EndInit();
            this.gcExportOperation.ResumeLayout(false);
            this.gcExportOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcExportOperation_specificCircumstanceIndicator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ceExportOperation_storingFlag.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teMetadata_Poznamka.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beMetadata_IdSubjektu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teMetadata_Nazev.Properties).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcRepresentativeAtLodgement_status.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teRepresentativeAtLodgement_ContactPerson_eMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teRepresentativeAtLodgement_ContactPerson_phoneNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teRepresentativeAtLodgement_ContactPerson_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beRepresentativeAtLodgement_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcRepresentative_status.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teRepresentative_ContactPerson_eMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teRepresentative_ContactPerson_phoneNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teRepresentative_ContactPerson_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beRepresentative_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcGoodsShipment_Consignment_ExitCarrier).EndInit();
            this.gcGoodsShipment_Consignment_ExitCarrier.ResumeLayout(false);
            this.gcGoodsShipment_Consignment_ExitCarrier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.teDeclarant_ContactPerson_eMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teDeclarant_ContactPerson_phoneNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teDeclarant_ContactPerson_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beDeclarant_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl6).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_Consignee_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignee_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignee_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignee_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignee_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beConsignment_Consignee_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl5).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignment_Consignor_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignor_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignor_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignor_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Consignor_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beConsignment_Consignor_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl4).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Carrier_ContactPerson_eMailAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Carrier_ContactPerson_phoneNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignment_Carrier_ContactPerson_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beConsignment_Carrier_identificationNumber.Properties).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pcConsignmentItem).EndInit();
            this.pcConsignmentItem.ResumeLayout(false);
            this.pcConsignmentItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcTransportCharges_methodOfPayment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcCommodity_cusCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView29).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.meCommodity_descriptionOfGoods.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teCommodity_CommodityCode_combinedNomenclatureCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl8).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignee_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignee_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignee_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignee_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignee_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beConsignee_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl9).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcConsignor_Address_country.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignor_name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignor_Address_postcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignor_Address_city.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teConsignor_Address_streetAndNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.beConsignor_identificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.teCommodity_GoodsMeasure_grossMass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tereferenceNumberUCR.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridConsignmentItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gvConsignmentItem).EndInit();
            this.ResumeLayout(false);
        }

    }
}
