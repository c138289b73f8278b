using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormGuaranteeReference
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.lblGRN = new DevExpress.XtraEditors.LabelControl();
            this.teaccessCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teamountToBeCovered = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teotherGuaranteeReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.beGRN = new DevExpress.XtraEditors.ButtonEdit();
            this.gcCustomsOfficeOfGuarantee_referenceNumber = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gccurrencyCode = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.teaccessCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamountToBeCovered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teotherGuaranteeReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccurrencyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Kód měny";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(324, 185);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 11;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(243, 185);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 10;
            this.btUlozit.Text = "Uložit";
            // 
            // lblGRN
            // 
            this.lblGRN.Location = new System.Drawing.Point(15, 15);
            this.lblGRN.Name = "lblGRN";
            this.lblGRN.Size = new System.Drawing.Size(21, 13);
            this.lblGRN.TabIndex = 224;
            this.lblGRN.Text = "GRN";
            // 
            // teaccessCode
            // 
            this.teaccessCode.EditValue = "";
            this.teaccessCode.Location = new System.Drawing.Point(175, 38);
            this.teaccessCode.Name = "teaccessCode";
            this.teaccessCode.Properties.MaxLength = 4;
            this.teaccessCode.Properties.PasswordChar = '*';
            this.teaccessCode.Properties.Tag = "Metadata_Nazev";
            this.teaccessCode.Size = new System.Drawing.Size(70, 20);
            this.teaccessCode.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "Přístupový kód";
            // 
            // teamountToBeCovered
            // 
            this.teamountToBeCovered.EditValue = "";
            this.teamountToBeCovered.Location = new System.Drawing.Point(174, 90);
            this.teamountToBeCovered.Name = "teamountToBeCovered";
            this.teamountToBeCovered.Properties.MaxLength = 17;
            this.teamountToBeCovered.Properties.Tag = "Metadata_Nazev";
            this.teamountToBeCovered.Size = new System.Drawing.Size(225, 20);
            this.teamountToBeCovered.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(147, 13);
            this.labelControl2.TabIndex = 228;
            this.labelControl2.Text = "Částka, která má být zajištěna";
            // 
            // teotherGuaranteeReference
            // 
            this.teotherGuaranteeReference.EditValue = "";
            this.teotherGuaranteeReference.Location = new System.Drawing.Point(174, 116);
            this.teotherGuaranteeReference.Name = "teotherGuaranteeReference";
            this.teotherGuaranteeReference.Properties.MaxLength = 35;
            this.teotherGuaranteeReference.Properties.Tag = "Metadata_Nazev";
            this.teotherGuaranteeReference.Size = new System.Drawing.Size(225, 20);
            this.teotherGuaranteeReference.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(149, 13);
            this.labelControl3.TabIndex = 230;
            this.labelControl3.Text = "Označení jiných druhů zajištění";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(14, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(143, 13);
            this.labelControl6.TabIndex = 232;
            this.labelControl6.Text = "Úřad záruky - Referenční číslo";
            // 
            // beGRN
            // 
            this.beGRN.Location = new System.Drawing.Point(175, 12);
            this.beGRN.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.beGRN.Name = "beGRN";
            this.beGRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGRN.Properties.MaxLength = 17;
            this.beGRN.Properties.Tag = "Metadata_IdSubjektu";
            this.beGRN.Size = new System.Drawing.Size(224, 20);
            this.beGRN.TabIndex = 0;
            this.beGRN.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beGRN_ButtonClick);
            // 
            // gcCustomsOfficeOfGuarantee_referenceNumber
            // 
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Location = new System.Drawing.Point(174, 142);
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Name = "gcCustomsOfficeOfGuarantee_referenceNumber";
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.MaxLength = 8;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.PopupView = this.gridView1;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.Size = new System.Drawing.Size(87, 20);
            this.gcCustomsOfficeOfGuarantee_referenceNumber.TabIndex = 6;
            this.gcCustomsOfficeOfGuarantee_referenceNumber.ValueMember = "";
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
            // gccurrencyCode
            // 
            this.gccurrencyCode.DataSource = null;
            this.gccurrencyCode.DisplayMember = "";
            this.gccurrencyCode.DropDownHeight = 0;
            this.gccurrencyCode.DropDownWidth = 0;
            this.gccurrencyCode.Location = new System.Drawing.Point(175, 64);
            this.gccurrencyCode.Name = "gccurrencyCode";
            this.gccurrencyCode.Properties.AllowMouseWheel = false;
            this.gccurrencyCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gccurrencyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gccurrencyCode.Properties.MaxLength = 4;
            this.gccurrencyCode.Properties.NullText = "";
            this.gccurrencyCode.Properties.PopupView = this.gridView2;
            this.gccurrencyCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gccurrencyCode.SelectedValue = null;
            this.gccurrencyCode.Size = new System.Drawing.Size(70, 20);
            this.gccurrencyCode.TabIndex = 3;
            this.gccurrencyCode.ValueMember = "";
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
            // FormGuaranteeReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(411, 221);
            this.ControlBox = false;
            this.Controls.Add(this.beGRN);
            this.Controls.Add(this.gcCustomsOfficeOfGuarantee_referenceNumber);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.teotherGuaranteeReference);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teamountToBeCovered);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teaccessCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblGRN);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gccurrencyCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuaranteeReference";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZNAČKA JISTOTY";
            ((System.ComponentModel.ISupportInitialize)(this.teaccessCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamountToBeCovered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teotherGuaranteeReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfGuarantee_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccurrencyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gccurrencyCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.LabelControl lblGRN;
        private DevExpress.XtraEditors.TextEdit teaccessCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teamountToBeCovered;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teotherGuaranteeReference;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Frm.GridCombo gcCustomsOfficeOfGuarantee_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ButtonEdit beGRN;
    }
}
