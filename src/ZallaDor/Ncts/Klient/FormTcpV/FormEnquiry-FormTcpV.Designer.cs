using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    partial class FormEnquiry : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private LabelControl labelControl5;
        private Frm.GridCombo gcReferenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private LabelControl labelControl9;
        private DateEdit deEnquiry_TC11DeliveryDate;
        private MemoEdit meEnquiry_text;
        private LabelControl labelControl1;
        private GroupControl gcConsignment_Consignee;
        private ButtonEdit beConsignment_ConsigneeActual_name;
        private Frm.GridCombo gcConsignment_ConsigneeActual_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView43;
        private LabelControl labelControl74;
        private LabelControl labelControl75;
        private LabelControl labelControl76;
        private LabelControl labelControl77;
        private LabelControl labelControl78;
        private LabelControl labelControl79;
        private TextEdit teConsignment_ConsigneeActual_Address_streetAndNumber;
        private TextEdit teConsignment_ConsigneeActual_Address_postcode;
        private TextEdit teConsignment_ConsigneeActual_Address_city;
        private TextEdit teConsignment_ConsigneeActual_identificationNumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnquiry));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcReferenceNumber = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.deEnquiry_TC11DeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.meEnquiry_text = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcConsignment_Consignee = new DevExpress.XtraEditors.GroupControl();
            this.beConsignment_ConsigneeActual_name = new DevExpress.XtraEditors.ButtonEdit();
            this.gcConsignment_ConsigneeActual_Address_country = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView43 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.teConsignment_ConsigneeActual_Address_streetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.teConsignment_ConsigneeActual_Address_postcode = new DevExpress.XtraEditors.TextEdit();
            this.teConsignment_ConsigneeActual_Address_city = new DevExpress.XtraEditors.TextEdit();
            this.teConsignment_ConsigneeActual_identificationNumber = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnquiry_TC11DeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnquiry_TC11DeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meEnquiry_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Consignee)).BeginInit();
            this.gcConsignment_Consignee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beConsignment_ConsigneeActual_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_ConsigneeActual_Address_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_Address_streetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_Address_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_Address_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_identificationNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(117, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "CÚ URČENÍ (SKUTEČNÝ)";
            // 
            // gcReferenceNumber
            // 
            this.gcReferenceNumber.DataSource = null;
            this.gcReferenceNumber.DisplayMember = "";
            this.gcReferenceNumber.DropDownWidth = 0;
            this.gcReferenceNumber.Location = new System.Drawing.Point(216, 12);
            this.gcReferenceNumber.Name = "gcReferenceNumber";
            this.gcReferenceNumber.Properties.AllowMouseWheel = false;
            this.gcReferenceNumber.Properties.AllowNullInput = DefaultBoolean.False;
            this.gcReferenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcReferenceNumber.Properties.NullText = "";
            this.gcReferenceNumber.Properties.PopupView = this.gridView2;
            this.gcReferenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.gcReferenceNumber.SelectedValue = null;
            this.gcReferenceNumber.Size = new System.Drawing.Size(100, 20);
            this.gcReferenceNumber.TabIndex = 0;
            this.gcReferenceNumber.ValueMember = "";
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
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(12, 370);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 234;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(298, 370);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 233;
            this.btUlozit.Text = "ODESLAT";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(155, 13);
            this.labelControl9.TabIndex = 236;
            this.labelControl9.Text = "ŠETŘENÍ - Datum doručení TC11";
            // 
            // deEnquiry_TC11DeliveryDate
            // 
            this.deEnquiry_TC11DeliveryDate.EditValue = null;
            this.deEnquiry_TC11DeliveryDate.Location = new System.Drawing.Point(216, 38);
            this.deEnquiry_TC11DeliveryDate.Name = "deEnquiry_TC11DeliveryDate";
            this.deEnquiry_TC11DeliveryDate.Properties.AllowNullInput = DefaultBoolean.False;
            this.deEnquiry_TC11DeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deEnquiry_TC11DeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deEnquiry_TC11DeliveryDate.Size = new System.Drawing.Size(100, 20);
            this.deEnquiry_TC11DeliveryDate.TabIndex = 235;
            // 
            // meEnquiry_text
            // 
            this.meEnquiry_text.Location = new System.Drawing.Point(15, 88);
            this.meEnquiry_text.Name = "meEnquiry_text";
            this.meEnquiry_text.Size = new System.Drawing.Size(358, 94);
            this.meEnquiry_text.TabIndex = 237;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 238;
            this.labelControl1.Text = "ŠETŘENÍ - Text";
            // 
            // gcConsignment_Consignee
            // 
            this.gcConsignment_Consignee.Controls.Add(this.beConsignment_ConsigneeActual_name);
            this.gcConsignment_Consignee.Controls.Add(this.gcConsignment_ConsigneeActual_Address_country);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl74);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl75);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl76);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl77);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl78);
            this.gcConsignment_Consignee.Controls.Add(this.labelControl79);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_ConsigneeActual_Address_streetAndNumber);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_ConsigneeActual_Address_postcode);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_ConsigneeActual_Address_city);
            this.gcConsignment_Consignee.Controls.Add(this.teConsignment_ConsigneeActual_identificationNumber);
            this.gcConsignment_Consignee.Location = new System.Drawing.Point(15, 187);
            this.gcConsignment_Consignee.Margin = new Padding(2);
            this.gcConsignment_Consignee.Name = "gcConsignment_Consignee";
            this.gcConsignment_Consignee.Size = new System.Drawing.Size(358, 156);
            this.gcConsignment_Consignee.TabIndex = 239;
            this.gcConsignment_Consignee.Text = "PŘÍJEMCE (SKUTEČNÝ)";
            // 
            // beConsignment_ConsigneeActual_name
            // 
            this.beConsignment_ConsigneeActual_name.Location = new System.Drawing.Point(147, 28);
            this.beConsignment_ConsigneeActual_name.Name = "beConsignment_ConsigneeActual_name";
            this.beConsignment_ConsigneeActual_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beConsignment_ConsigneeActual_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beConsignment_ConsigneeActual_name.Size = new System.Drawing.Size(176, 20);
            this.beConsignment_ConsigneeActual_name.TabIndex = 0;
            // 
            // gcConsignment_ConsigneeActual_Address_country
            // 
            this.gcConsignment_ConsigneeActual_Address_country.DataSource = null;
            this.gcConsignment_ConsigneeActual_Address_country.DisplayMember = "";
            this.gcConsignment_ConsigneeActual_Address_country.DropDownWidth = 0;
            this.gcConsignment_ConsigneeActual_Address_country.Location = new System.Drawing.Point(277, 130);
            this.gcConsignment_ConsigneeActual_Address_country.Name = "gcConsignment_ConsigneeActual_Address_country";
            this.gcConsignment_ConsigneeActual_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_ConsigneeActual_Address_country.Properties.AllowNullInput = DefaultBoolean.False;
            this.gcConsignment_ConsigneeActual_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcConsignment_ConsigneeActual_Address_country.Properties.NullText = "";
            this.gcConsignment_ConsigneeActual_Address_country.Properties.PopupView = this.gridView43;
            this.gcConsignment_ConsigneeActual_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.gcConsignment_ConsigneeActual_Address_country.SelectedValue = null;
            this.gcConsignment_ConsigneeActual_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_ConsigneeActual_Address_country.TabIndex = 5;
            this.gcConsignment_ConsigneeActual_Address_country.ValueMember = "";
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
            this.labelControl74.Margin = new Padding(2);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(29, 13);
            this.labelControl74.TabIndex = 50;
            this.labelControl74.Text = "Město";
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(16, 30);
            this.labelControl75.Margin = new Padding(2);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(31, 13);
            this.labelControl75.TabIndex = 50;
            this.labelControl75.Text = "Jméno";
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(16, 132);
            this.labelControl76.Margin = new Padding(2);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(19, 13);
            this.labelControl76.TabIndex = 50;
            this.labelControl76.Text = "PSČ";
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(246, 133);
            this.labelControl77.Margin = new Padding(2);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(26, 13);
            this.labelControl77.TabIndex = 50;
            this.labelControl77.Text = "Země";
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(17, 56);
            this.labelControl78.Margin = new Padding(2);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(81, 13);
            this.labelControl78.TabIndex = 2;
            this.labelControl78.Text = "Identifikační číslo";
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(16, 81);
            this.labelControl79.Margin = new Padding(2);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(54, 13);
            this.labelControl79.TabIndex = 50;
            this.labelControl79.Text = "Ulice a číslo";
            // 
            // teConsignment_ConsigneeActual_Address_streetAndNumber
            // 
            this.teConsignment_ConsigneeActual_Address_streetAndNumber.EditValue = "";
            this.teConsignment_ConsigneeActual_Address_streetAndNumber.Location = new System.Drawing.Point(147, 78);
            this.teConsignment_ConsigneeActual_Address_streetAndNumber.Margin = new Padding(2);
            this.teConsignment_ConsigneeActual_Address_streetAndNumber.Name = "teConsignment_ConsigneeActual_Address_streetAndNumber";
            this.teConsignment_ConsigneeActual_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teConsignment_ConsigneeActual_Address_streetAndNumber.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_ConsigneeActual_Address_streetAndNumber.TabIndex = 2;
            // 
            // teConsignment_ConsigneeActual_Address_postcode
            // 
            this.teConsignment_ConsigneeActual_Address_postcode.EditValue = "";
            this.teConsignment_ConsigneeActual_Address_postcode.Location = new System.Drawing.Point(147, 130);
            this.teConsignment_ConsigneeActual_Address_postcode.Margin = new Padding(2);
            this.teConsignment_ConsigneeActual_Address_postcode.Name = "teConsignment_ConsigneeActual_Address_postcode";
            this.teConsignment_ConsigneeActual_Address_postcode.Properties.MaxLength = 9;
            this.teConsignment_ConsigneeActual_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teConsignment_ConsigneeActual_Address_postcode.TabIndex = 4;
            // 
            // teConsignment_ConsigneeActual_Address_city
            // 
            this.teConsignment_ConsigneeActual_Address_city.EditValue = "";
            this.teConsignment_ConsigneeActual_Address_city.Location = new System.Drawing.Point(147, 104);
            this.teConsignment_ConsigneeActual_Address_city.Margin = new Padding(2);
            this.teConsignment_ConsigneeActual_Address_city.Name = "teConsignment_ConsigneeActual_Address_city";
            this.teConsignment_ConsigneeActual_Address_city.Properties.MaxLength = 35;
            this.teConsignment_ConsigneeActual_Address_city.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_ConsigneeActual_Address_city.TabIndex = 3;
            // 
            // teConsignment_ConsigneeActual_identificationNumber
            // 
            this.teConsignment_ConsigneeActual_identificationNumber.EditValue = "";
            this.teConsignment_ConsigneeActual_identificationNumber.Location = new System.Drawing.Point(147, 53);
            this.teConsignment_ConsigneeActual_identificationNumber.Margin = new Padding(2);
            this.teConsignment_ConsigneeActual_identificationNumber.Name = "teConsignment_ConsigneeActual_identificationNumber";
            this.teConsignment_ConsigneeActual_identificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            this.teConsignment_ConsigneeActual_identificationNumber.Properties.MaxLength = 17;
            this.teConsignment_ConsigneeActual_identificationNumber.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_ConsigneeActual_identificationNumber.TabIndex = 1;
            // 
            // FormEnquiry
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(385, 406);
            this.Controls.Add(this.gcConsignment_Consignee);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.meEnquiry_text);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.deEnquiry_TC11DeliveryDate);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcReferenceNumber);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FormEnquiry.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnquiry";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Odpověď držitele režimu tranzit na šetření";
            ((System.ComponentModel.ISupportInitialize)(this.gcReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnquiry_TC11DeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnquiry_TC11DeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meEnquiry_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Consignee)).EndInit();
            this.gcConsignment_Consignee.ResumeLayout(false);
            this.gcConsignment_Consignee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beConsignment_ConsigneeActual_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_ConsigneeActual_Address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_Address_streetAndNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_Address_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_Address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_ConsigneeActual_identificationNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
