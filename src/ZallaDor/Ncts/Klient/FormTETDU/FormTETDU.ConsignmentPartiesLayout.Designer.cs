using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

using Point = System.Drawing.Point;

using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    public partial class FormTETDU : XtraForm, IDocumentForm
    { 
        /// <summary>
        /// Every control field must already exist before this runs, or it throws
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // gcTemporaryStorage_LocationOfGoods_UNLocode
            // 
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.ValueMember = "";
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
            // teTemporaryStorage_LocationOfGoods_additionalIdentifier
            // 
            this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Location = new System.Drawing.Point(110, 208);
            this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Name = "teTemporaryStorage_LocationOfGoods_additionalIdentifier";
            this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
            this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
            this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.Size = new System.Drawing.Size(212, 20);
            this.teTemporaryStorage_LocationOfGoods_additionalIdentifier.TabIndex = 8;
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(10, 211);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(82, 13);
            this.labelControl86.TabIndex = 320;
            this.labelControl86.Text = "Další identifikátor";
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(10, 185);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(66, 13);
            this.labelControl87.TabIndex = 318;
            this.labelControl87.Text = "Číslo povolení";
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(159, 159);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(110, 13);
            this.labelControl88.TabIndex = 316;
            this.labelControl88.Text = "Kvalifikátor identifikace";
            // 
            // gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification
            // 
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(275, 156);
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Name = "gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification";
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView33;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(47, 20);
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.TabIndex = 6;
            this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView33
            // 
            this.gridView33.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView33.Name = "gridView33";
            this.gridView33.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView33.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView33.OptionsView.ShowAutoFilterRow = true;
            this.gridView33.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(11, 159);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(61, 13);
            this.labelControl89.TabIndex = 314;
            this.labelControl89.Text = "Typ umístění";
            // 
            // gcTemporaryStorage_LocationOfGoods_typeOfLocation
            // 
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.DataSource = null;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.DisplayMember = "";
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Location = new System.Drawing.Point(83, 156);
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Name = "gcTemporaryStorage_LocationOfGoods_typeOfLocation";
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.PopupView = this.gridView34;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.SelectedValue = null;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.Size = new System.Drawing.Size(47, 20);
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.TabIndex = 5;
            this.gcTemporaryStorage_LocationOfGoods_typeOfLocation.ValueMember = "";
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
            // teTemporaryStorage_Guarantee_otherGuaranteeReference
            // 
            this.teTemporaryStorage_Guarantee_otherGuaranteeReference.EditValue = "";
            this.teTemporaryStorage_Guarantee_otherGuaranteeReference.Location = new System.Drawing.Point(110, 51);
            this.teTemporaryStorage_Guarantee_otherGuaranteeReference.Name = "teTemporaryStorage_Guarantee_otherGuaranteeReference";
            this.teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties.MaxLength = 100;
            this.teTemporaryStorage_Guarantee_otherGuaranteeReference.Properties.Tag = "Metadata_Nazev";
            this.teTemporaryStorage_Guarantee_otherGuaranteeReference.Size = new System.Drawing.Size(181, 20);
            this.teTemporaryStorage_Guarantee_otherGuaranteeReference.TabIndex = 3;
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(11, 54);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(87, 13);
            this.labelControl90.TabIndex = 308;
            this.labelControl90.Text = "Značka jiné jistoty";
            // 
            // labelControl91
            // 
            this.labelControl91.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl91.Location = new System.Drawing.Point(11, 31);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(56, 13);
            this.labelControl91.TabIndex = 306;
            this.labelControl91.Text = "Druh jistoty";
            // 
            // gcTemporaryStorage_Guarantee_guaranteeType
            // 
            this.gcTemporaryStorage_Guarantee_guaranteeType.DataSource = null;
            this.gcTemporaryStorage_Guarantee_guaranteeType.DisplayMember = "";
            this.gcTemporaryStorage_Guarantee_guaranteeType.DropDownWidth = 0;
            this.gcTemporaryStorage_Guarantee_guaranteeType.Location = new System.Drawing.Point(110, 28);
            this.gcTemporaryStorage_Guarantee_guaranteeType.Name = "gcTemporaryStorage_Guarantee_guaranteeType";
            this.gcTemporaryStorage_Guarantee_guaranteeType.Properties.AllowMouseWheel = false;
            this.gcTemporaryStorage_Guarantee_guaranteeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTemporaryStorage_Guarantee_guaranteeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcTemporaryStorage_Guarantee_guaranteeType.Properties.NullText = "";
            this.gcTemporaryStorage_Guarantee_guaranteeType.Properties.PopupView = this.gridView39;
            this.gcTemporaryStorage_Guarantee_guaranteeType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTemporaryStorage_Guarantee_guaranteeType.SelectedValue = null;
            this.gcTemporaryStorage_Guarantee_guaranteeType.Size = new System.Drawing.Size(56, 20);
            this.gcTemporaryStorage_Guarantee_guaranteeType.TabIndex = 2;
            this.gcTemporaryStorage_Guarantee_guaranteeType.ValueMember = "";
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
            // gcRepresentativeAtDestination
            // 
            this.gcRepresentativeAtDestination.Controls.Add(this.gcRepresentativeAtDestination_status);
            this.gcRepresentativeAtDestination.Controls.Add(this.labelControl45);
            this.gcRepresentativeAtDestination.Controls.Add(this.labelControl6);
            this.gcRepresentativeAtDestination.Controls.Add(this.teRepresentativeAtDestination_ContactPerson_eMailAddress);
            this.gcRepresentativeAtDestination.Controls.Add(this.labelControl9);
            this.gcRepresentativeAtDestination.Controls.Add(this.teRepresentativeAtDestination_ContactPerson_phoneNumber);
            this.gcRepresentativeAtDestination.Controls.Add(this.labelControl43);
            this.gcRepresentativeAtDestination.Controls.Add(this.teRepresentativeAtDestination_ContactPerson_name);
            this.gcRepresentativeAtDestination.Controls.Add(this.labelControl49);
            this.gcRepresentativeAtDestination.Controls.Add(this.beRepresentativeAtDestination_identificationNumber);
            this.gcRepresentativeAtDestination.Location = new System.Drawing.Point(2, 299);
            this.gcRepresentativeAtDestination.Margin = new System.Windows.Forms.Padding(2);
            this.gcRepresentativeAtDestination.Name = "gcRepresentativeAtDestination";
            this.gcRepresentativeAtDestination.Size = new System.Drawing.Size(329, 158);
            this.gcRepresentativeAtDestination.TabIndex = 239;
            this.gcRepresentativeAtDestination.Text = "ZÁSTUPCE NA MÍSTĚ URČENÍ";
            // 
            // gcRepresentativeAtDestination_status
            // 
            this.gcRepresentativeAtDestination_status.DataSource = null;
            this.gcRepresentativeAtDestination_status.DisplayMember = "";
            this.gcRepresentativeAtDestination_status.DropDownWidth = 0;
            this.gcRepresentativeAtDestination_status.Location = new System.Drawing.Point(147, 54);
            this.gcRepresentativeAtDestination_status.Name = "gcRepresentativeAtDestination_status";
            this.gcRepresentativeAtDestination_status.Properties.AllowMouseWheel = false;
            this.gcRepresentativeAtDestination_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcRepresentativeAtDestination_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcRepresentativeAtDestination_status.Properties.NullText = "";
            this.gcRepresentativeAtDestination_status.Properties.PopupView = this.gridView3;
            this.gcRepresentativeAtDestination_status.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcRepresentativeAtDestination_status.SelectedValue = null;
            this.gcRepresentativeAtDestination_status.Size = new System.Drawing.Size(47, 20);
            this.gcRepresentativeAtDestination_status.TabIndex = 57;
            this.gcRepresentativeAtDestination_status.ValueMember = "";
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
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(9, 57);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(31, 13);
            this.labelControl45.TabIndex = 58;
            this.labelControl45.Text = "Status";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 133);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(122, 13);
            this.labelControl6.TabIndex = 56;
            this.labelControl6.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teRepresentativeAtDestination_ContactPerson_eMailAddress
            // 
            this.teRepresentativeAtDestination_ContactPerson_eMailAddress.EditValue = "";
            this.teRepresentativeAtDestination_ContactPerson_eMailAddress.Location = new System.Drawing.Point(147, 129);
            this.teRepresentativeAtDestination_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentativeAtDestination_ContactPerson_eMailAddress.Name = "teRepresentativeAtDestination_ContactPerson_eMailAddress";
            this.teRepresentativeAtDestination_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teRepresentativeAtDestination_ContactPerson_eMailAddress.Size = new System.Drawing.Size(176, 20);
            this.teRepresentativeAtDestination_ContactPerson_eMailAddress.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 107);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(132, 13);
            this.labelControl9.TabIndex = 54;
            this.labelControl9.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teRepresentativeAtDestination_ContactPerson_phoneNumber
            // 
            this.teRepresentativeAtDestination_ContactPerson_phoneNumber.EditValue = "";
            this.teRepresentativeAtDestination_ContactPerson_phoneNumber.Location = new System.Drawing.Point(147, 105);
            this.teRepresentativeAtDestination_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentativeAtDestination_ContactPerson_phoneNumber.Name = "teRepresentativeAtDestination_ContactPerson_phoneNumber";
            this.teRepresentativeAtDestination_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teRepresentativeAtDestination_ContactPerson_phoneNumber.Size = new System.Drawing.Size(176, 20);
            this.teRepresentativeAtDestination_ContactPerson_phoneNumber.TabIndex = 7;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(8, 81);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(127, 13);
            this.labelControl43.TabIndex = 52;
            this.labelControl43.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teRepresentativeAtDestination_ContactPerson_name
            // 
            this.teRepresentativeAtDestination_ContactPerson_name.EditValue = "";
            this.teRepresentativeAtDestination_ContactPerson_name.Location = new System.Drawing.Point(147, 79);
            this.teRepresentativeAtDestination_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentativeAtDestination_ContactPerson_name.Name = "teRepresentativeAtDestination_ContactPerson_name";
            this.teRepresentativeAtDestination_ContactPerson_name.Properties.MaxLength = 17;
            this.teRepresentativeAtDestination_ContactPerson_name.Size = new System.Drawing.Size(176, 20);
            this.teRepresentativeAtDestination_ContactPerson_name.TabIndex = 6;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(8, 31);
            this.labelControl49.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(81, 13);
            this.labelControl49.TabIndex = 50;
            this.labelControl49.Text = "Identifikační číslo";
            // 
            // beRepresentativeAtDestination_identificationNumber
            // 
            this.beRepresentativeAtDestination_identificationNumber.EditValue = "";
            this.beRepresentativeAtDestination_identificationNumber.Location = new System.Drawing.Point(147, 29);
            this.beRepresentativeAtDestination_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beRepresentativeAtDestination_identificationNumber.Name = "beRepresentativeAtDestination_identificationNumber";
            this.beRepresentativeAtDestination_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beRepresentativeAtDestination_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beRepresentativeAtDestination_identificationNumber.Properties.MaxLength = 17;
            this.beRepresentativeAtDestination_identificationNumber.Size = new System.Drawing.Size(176, 20);
            this.beRepresentativeAtDestination_identificationNumber.TabIndex = 1;
            // 
            // gcAdditionalSupplyChainActor
            // 
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorEdit);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorDel);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdditionalSupplyChainActorAdd);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.gridAdditionalSupplyChainActor);
            this.gcAdditionalSupplyChainActor.Location = new System.Drawing.Point(2, 463);
            this.gcAdditionalSupplyChainActor.Margin = new System.Windows.Forms.Padding(2);
            this.gcAdditionalSupplyChainActor.Name = "gcAdditionalSupplyChainActor";
            this.gcAdditionalSupplyChainActor.Size = new System.Drawing.Size(329, 107);
            this.gcAdditionalSupplyChainActor.TabIndex = 236;
            this.gcAdditionalSupplyChainActor.Text = "DALŠÍ UČASTNÍK DOD. ŘETĚZCE";
            // 
            // btAdditionalSupplyChainActorEdit
            // 
            this.btAdditionalSupplyChainActorEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(275, 2);
            this.btAdditionalSupplyChainActorEdit.Name = "btAdditionalSupplyChainActorEdit";
            this.btAdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalSupplyChainActorEdit.TabIndex = 233;
            this.btAdditionalSupplyChainActorEdit.Text = "Upravit";
            // 
            // btAdditionalSupplyChainActorDel
            // 
            this.btAdditionalSupplyChainActorDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalSupplyChainActorDel.Location = new System.Drawing.Point(245, 2);
            this.btAdditionalSupplyChainActorDel.Name = "btAdditionalSupplyChainActorDel";
            this.btAdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalSupplyChainActorDel.TabIndex = 232;
            this.btAdditionalSupplyChainActorDel.Text = "-";
            // 
            // btAdditionalSupplyChainActorAdd
            // 
            this.btAdditionalSupplyChainActorAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(215, 2);
            this.btAdditionalSupplyChainActorAdd.Name = "btAdditionalSupplyChainActorAdd";
            this.btAdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalSupplyChainActorAdd.TabIndex = 231;
            this.btAdditionalSupplyChainActorAdd.Text = "+";
            // 
            // gridAdditionalSupplyChainActor
            // 
            this.gridAdditionalSupplyChainActor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalSupplyChainActor.Location = new System.Drawing.Point(2, 23);
            this.gridAdditionalSupplyChainActor.MainView = this.gridView44;
            this.gridAdditionalSupplyChainActor.Name = "gridAdditionalSupplyChainActor";
            this.gridAdditionalSupplyChainActor.Size = new System.Drawing.Size(325, 82);
            this.gridAdditionalSupplyChainActor.TabIndex = 230;
            this.gridAdditionalSupplyChainActor.TabStop = false;
            this.gridAdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView44});
            // 
            // gridView44
            // 
            this.gridView44.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView44.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView44.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            // gcConsignment_Consignee
            // 
            this.gcConsignment_Consignee.Controls.Add(this.beConsignment_Consignee_name);
            this.gcConsignment_Consignee.Controls.Add(this.gcConsignment_Consignee_Address_country);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl74);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl75);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl76);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl77);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl78);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl79);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_Address_streetAndNumber);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_Address_postcode);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_Address_city);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_identificationNumber);
            this.gcConsignment_Consignee.Location = new System.Drawing.Point(350, 255);
            this.gcConsignment_Consignee.Margin = new System.Windows.Forms.Padding(2);
            this.gcConsignment_Consignee.Name = "gcConsignment_Consignee";
            this.gcConsignment_Consignee.Size = new System.Drawing.Size(341, 156);
            this.gcConsignment_Consignee.TabIndex = 227;
            this.gcConsignment_Consignee.Text = "PŘÍJEMCE";
            // 
            // beConsignment_Consignee_name
            // 
            this.beConsignment_Consignee_name.Location = new System.Drawing.Point(147, 28);
            this.beConsignment_Consignee_name.Name = "beConsignment_Consignee_name";
            this.beConsignment_Consignee_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beConsignment_Consignee_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beConsignment_Consignee_name.Size = new System.Drawing.Size(176, 20);
            this.beConsignment_Consignee_name.TabIndex = 0;
            // 
            // gcConsignment_Consignee_Address_country
            // 
            this.gcConsignment_Consignee_Address_country.DataSource = null;
            this.gcConsignment_Consignee_Address_country.DisplayMember = "";
            this.gcConsignment_Consignee_Address_country.DropDownWidth = 0;
            this.gcConsignment_Consignee_Address_country.Location = new System.Drawing.Point(277, 130);
            this.gcConsignment_Consignee_Address_country.Name = "gcConsignment_Consignee_Address_country";
            this.gcConsignment_Consignee_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_Consignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_Consignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcConsignment_Consignee_Address_country.Properties.NullText = "";
            this.gcConsignment_Consignee_Address_country.Properties.PopupView = this.gridView43;
            this.gcConsignment_Consignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_Consignee_Address_country.SelectedValue = null;
            this.gcConsignment_Consignee_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_Consignee_Address_country.TabIndex = 5;
            this.gcConsignment_Consignee_Address_country.ValueMember = "";
            // 
            // gridView43
            // 
            this.gridView43.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView43.Name = "gridView43";
            this.gridView43.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView43.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView43.OptionsView.ShowAutoFilterRow = true;
            this.gridView43.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(17, 106);
            this.labelControl74.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(29, 13);
            this.labelControl74.TabIndex = 50;
            this.labelControl74.Text = "Město";
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(16, 30);
            this.labelControl75.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(31, 13);
            this.labelControl75.TabIndex = 50;
            this.labelControl75.Text = "Jméno";
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(16, 132);
            this.labelControl76.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(19, 13);
            this.labelControl76.TabIndex = 50;
            this.labelControl76.Text = "PSČ";
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(246, 133);
            this.labelControl77.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(26, 13);
            this.labelControl77.TabIndex = 50;
            this.labelControl77.Text = "Země";
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(17, 56);
            this.labelControl78.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(81, 13);
            this.labelControl78.TabIndex = 2;
            this.labelControl78.Text = "Identifikační číslo";
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(16, 81);
            this.labelControl79.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(54, 13);
            this.labelControl79.TabIndex = 50;
            this.labelControl79.Text = "Ulice a číslo";
            // 
            // teConsignment_Consignee_Address_streetAndNumber
            // 
            this.teConsignment_Consignee_Address_streetAndNumber.EditValue = "";
            this.teConsignment_Consignee_Address_streetAndNumber.Location = new System.Drawing.Point(147, 78);
            this.teConsignment_Consignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_Address_streetAndNumber.Name = "teConsignment_Consignee_Address_streetAndNumber";
            this.teConsignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teConsignment_Consignee_Address_streetAndNumber.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignee_Address_streetAndNumber.TabIndex = 2;
            // 
            // teConsignment_Consignee_Address_postcode
            // 
            this.teConsignment_Consignee_Address_postcode.EditValue = "";
            this.teConsignment_Consignee_Address_postcode.Location = new System.Drawing.Point(147, 130);
            this.teConsignment_Consignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_Address_postcode.Name = "teConsignment_Consignee_Address_postcode";
            this.teConsignment_Consignee_Address_postcode.Properties.MaxLength = 9;
            this.teConsignment_Consignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teConsignment_Consignee_Address_postcode.TabIndex = 4;
            // 
            // teConsignment_Consignee_Address_city
            // 
            this.teConsignment_Consignee_Address_city.EditValue = "";
            this.teConsignment_Consignee_Address_city.Location = new System.Drawing.Point(147, 104);
            this.teConsignment_Consignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_Address_city.Name = "teConsignment_Consignee_Address_city";
            this.teConsignment_Consignee_Address_city.Properties.MaxLength = 35;
            this.teConsignment_Consignee_Address_city.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignee_Address_city.TabIndex = 3;
            // 
            // teConsignment_Consignee_identificationNumber
            // 
            this.teConsignment_Consignee_identificationNumber.EditValue = "";
            this.teConsignment_Consignee_identificationNumber.Location = new System.Drawing.Point(147, 53);
            this.teConsignment_Consignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignee_identificationNumber.Name = "teConsignment_Consignee_identificationNumber";
            this.teConsignment_Consignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teConsignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            this.teConsignment_Consignee_identificationNumber.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignee_identificationNumber.TabIndex = 1;
            // 
            // gcConsignor
            // 
            this.gcConsignor.Controls.Add(this.beConsignment_Consignor_name);
            this.gcConsignor.Controls.Add(this.gcConsignment_Consignor_Address_country);
            this.gcConsignor.Controls.Add(this.labelControl65);
            this.gcConsignor.Controls.Add(this.teConsignment_Consignor_ContactPerson_eMailAddress);
            this.gcConsignor.Controls.Add(this.labelControl66);
            this.gcConsignor.Controls.Add(this.teConsignment_Consignor_ContactPerson_phoneNumber);
            this.gcConsignor.Controls.Add(this.labelControl67);
            this.gcConsignor.Controls.Add(this.teConsignment_Consignor_ContactPerson_name);
            this.gcConsignor.Controls.Add(this.labelControl68);
            this.gcConsignor.Controls.Add(this.labelControl69);
            this.gcConsignor.Controls.Add(this.labelControl70);
            this.gcConsignor.Controls.Add(this.labelControl71);
            this.gcConsignor.Controls.Add(this.labelControl72);
            this.gcConsignor.Controls.Add(this.labelControl73);
            this.gcConsignor.Controls.Add(this.teConsignment_Consignor_Address_streetAndNumber);
            this.gcConsignor.Controls.Add(this.teConsignment_Consignor_Address_postcode);
            this.gcConsignor.Controls.Add(this.teConsignment_Consignor_Address_city);
            this.gcConsignor.Controls.Add(this.teConsignment_Consignor_identificationNumber);
            this.gcConsignor.Location = new System.Drawing.Point(350, 14);
            this.gcConsignor.Margin = new System.Windows.Forms.Padding(2);
            this.gcConsignor.Name = "gcConsignor";
            this.gcConsignor.Size = new System.Drawing.Size(341, 235);
            this.gcConsignor.TabIndex = 226;
            this.gcConsignor.Text = "ODESÍLATEL";
            // 
            // beConsignment_Consignor_name
            // 
            this.beConsignment_Consignor_name.Location = new System.Drawing.Point(147, 28);
            this.beConsignment_Consignor_name.Name = "beConsignment_Consignor_name";
            this.beConsignment_Consignor_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beConsignment_Consignor_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beConsignment_Consignor_name.Size = new System.Drawing.Size(176, 20);
            this.beConsignment_Consignor_name.TabIndex = 0;
            // 
            // gcConsignment_Consignor_Address_country
            // 
            this.gcConsignment_Consignor_Address_country.DataSource = null;
            this.gcConsignment_Consignor_Address_country.DisplayMember = "";
            this.gcConsignment_Consignor_Address_country.DropDownWidth = 0;
            this.gcConsignment_Consignor_Address_country.Location = new System.Drawing.Point(277, 129);
            this.gcConsignment_Consignor_Address_country.Name = "gcConsignment_Consignor_Address_country";
            this.gcConsignment_Consignor_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_Consignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_Consignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcConsignment_Consignor_Address_country.Properties.NullText = "";
            this.gcConsignment_Consignor_Address_country.Properties.PopupView = this.gridView42;
            this.gcConsignment_Consignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_Consignor_Address_country.SelectedValue = null;
            this.gcConsignment_Consignor_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_Consignor_Address_country.TabIndex = 5;
            this.gcConsignment_Consignor_Address_country.ValueMember = "";
            // 
            // gridView42
            // 
            this.gridView42.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView42.Name = "gridView42";
            this.gridView42.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView42.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView42.OptionsView.ShowAutoFilterRow = true;
            this.gridView42.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(8, 211);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(122, 13);
            this.labelControl65.TabIndex = 56;
            this.labelControl65.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teConsignment_Consignor_ContactPerson_eMailAddress
            // 
            this.teConsignment_Consignor_ContactPerson_eMailAddress.EditValue = "";
            this.teConsignment_Consignor_ContactPerson_eMailAddress.Location = new System.Drawing.Point(147, 207);
            this.teConsignment_Consignor_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_ContactPerson_eMailAddress.Name = "teConsignment_Consignor_ContactPerson_eMailAddress";
            this.teConsignment_Consignor_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teConsignment_Consignor_ContactPerson_eMailAddress.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignor_ContactPerson_eMailAddress.TabIndex = 8;
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(8, 185);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(132, 13);
            this.labelControl66.TabIndex = 54;
            this.labelControl66.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teConsignment_Consignor_ContactPerson_phoneNumber
            // 
            this.teConsignment_Consignor_ContactPerson_phoneNumber.EditValue = "";
            this.teConsignment_Consignor_ContactPerson_phoneNumber.Location = new System.Drawing.Point(147, 183);
            this.teConsignment_Consignor_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_ContactPerson_phoneNumber.Name = "teConsignment_Consignor_ContactPerson_phoneNumber";
            this.teConsignment_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teConsignment_Consignor_ContactPerson_phoneNumber.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignor_ContactPerson_phoneNumber.TabIndex = 7;
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(8, 159);
            this.labelControl67.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(127, 13);
            this.labelControl67.TabIndex = 52;
            this.labelControl67.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teConsignment_Consignor_ContactPerson_name
            // 
            this.teConsignment_Consignor_ContactPerson_name.EditValue = "";
            this.teConsignment_Consignor_ContactPerson_name.Location = new System.Drawing.Point(147, 157);
            this.teConsignment_Consignor_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_ContactPerson_name.Name = "teConsignment_Consignor_ContactPerson_name";
            this.teConsignment_Consignor_ContactPerson_name.Properties.MaxLength = 17;
            this.teConsignment_Consignor_ContactPerson_name.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignor_ContactPerson_name.TabIndex = 6;
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(9, 106);
            this.labelControl68.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(29, 13);
            this.labelControl68.TabIndex = 50;
            this.labelControl68.Text = "Město";
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(8, 31);
            this.labelControl69.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(31, 13);
            this.labelControl69.TabIndex = 50;
            this.labelControl69.Text = "Jméno";
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(9, 132);
            this.labelControl70.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(19, 13);
            this.labelControl70.TabIndex = 50;
            this.labelControl70.Text = "PSČ";
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(246, 132);
            this.labelControl71.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(26, 13);
            this.labelControl71.TabIndex = 50;
            this.labelControl71.Text = "Země";
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(8, 56);
            this.labelControl72.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(81, 13);
            this.labelControl72.TabIndex = 50;
            this.labelControl72.Text = "Identifikační číslo";
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(9, 82);
            this.labelControl73.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(54, 13);
            this.labelControl73.TabIndex = 50;
            this.labelControl73.Text = "Ulice a číslo";
            // 
            // teConsignment_Consignor_Address_streetAndNumber
            // 
            this.teConsignment_Consignor_Address_streetAndNumber.EditValue = "";
            this.teConsignment_Consignor_Address_streetAndNumber.Location = new System.Drawing.Point(147, 79);
            this.teConsignment_Consignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_Address_streetAndNumber.Name = "teConsignment_Consignor_Address_streetAndNumber";
            this.teConsignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teConsignment_Consignor_Address_streetAndNumber.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignor_Address_streetAndNumber.TabIndex = 2;
            // 
            // teConsignment_Consignor_Address_postcode
            // 
            this.teConsignment_Consignor_Address_postcode.EditValue = "";
            this.teConsignment_Consignor_Address_postcode.Location = new System.Drawing.Point(147, 129);
            this.teConsignment_Consignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_Address_postcode.Name = "teConsignment_Consignor_Address_postcode";
            this.teConsignment_Consignor_Address_postcode.Properties.MaxLength = 9;
            this.teConsignment_Consignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teConsignment_Consignor_Address_postcode.TabIndex = 4;
            // 
            // teConsignment_Consignor_Address_city
            // 
            this.teConsignment_Consignor_Address_city.EditValue = "";
            this.teConsignment_Consignor_Address_city.Location = new System.Drawing.Point(147, 104);
            this.teConsignment_Consignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
        }
    }
}
