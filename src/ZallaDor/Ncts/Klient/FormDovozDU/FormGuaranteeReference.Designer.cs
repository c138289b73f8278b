// Written (not in the first commit): the guarantee dialog that the part's GuaranteeReferenceControl opens; a copy of
// 025's FormGuaranteeReference over the DovozDU model (same fields).
namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    partial class FormGuaranteeReference
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.teAmountToBeCovered = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.beGRN = new DevExpress.XtraEditors.ButtonEdit();
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.teAccessCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teVariableSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.teAmountToBeCovered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccessCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVariableSymbol.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(316, 149);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(235, 149);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // teAmountToBeCovered
            // 
            this.teAmountToBeCovered.EditValue = "";
            this.teAmountToBeCovered.Location = new System.Drawing.Point(176, 61);
            this.teAmountToBeCovered.Name = "teAmountToBeCovered";
            this.teAmountToBeCovered.Properties.MaxLength = 100;
            this.teAmountToBeCovered.Properties.Tag = "Metadata_Nazev";
            this.teAmountToBeCovered.Size = new System.Drawing.Size(98, 20);
            this.teAmountToBeCovered.TabIndex = 231;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(115, 13);
            this.labelControl1.TabIndex = 236;
            this.labelControl1.Text = "Navržená výše zajištění";
            // 
            // beGRN
            // 
            this.beGRN.Location = new System.Drawing.Point(176, 9);
            this.beGRN.Name = "beGRN";
            this.beGRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGRN.Properties.Tag = "Metadata_IdSubjektu";
            this.beGRN.Size = new System.Drawing.Size(225, 20);
            this.beGRN.TabIndex = 229;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(12, 12);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(140, 13);
            this.lblIdSubjektu.TabIndex = 235;
            this.lblIdSubjektu.Text = "Referenční číslo jistoty (GRN)";
            // 
            // teAccessCode
            // 
            this.teAccessCode.EditValue = "";
            this.teAccessCode.Location = new System.Drawing.Point(176, 35);
            this.teAccessCode.Name = "teAccessCode";
            this.teAccessCode.Properties.MaxLength = 100;
            this.teAccessCode.Properties.PasswordChar = '*';
            this.teAccessCode.Properties.Tag = "Metadata_Nazev";
            this.teAccessCode.Size = new System.Drawing.Size(98, 20);
            this.teAccessCode.TabIndex = 230;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 234;
            this.labelControl4.Text = "Přístupový kód";
            // 
            // teAmount
            // 
            this.teAmount.EditValue = "";
            this.teAmount.Location = new System.Drawing.Point(176, 87);
            this.teAmount.Name = "teAmount";
            this.teAmount.Properties.MaxLength = 100;
            this.teAmount.Properties.Tag = "Metadata_Nazev";
            this.teAmount.Size = new System.Drawing.Size(98, 20);
            this.teAmount.TabIndex = 237;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 13);
            this.labelControl2.TabIndex = 238;
            this.labelControl2.Text = "Hodnota záručního dokladu";
            // 
            // teVariableSymbol
            // 
            this.teVariableSymbol.EditValue = "";
            this.teVariableSymbol.Location = new System.Drawing.Point(176, 113);
            this.teVariableSymbol.Name = "teVariableSymbol";
            this.teVariableSymbol.Properties.MaxLength = 100;
            this.teVariableSymbol.Properties.Tag = "Metadata_Nazev";
            this.teVariableSymbol.Size = new System.Drawing.Size(125, 20);
            this.teVariableSymbol.TabIndex = 239;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 13);
            this.labelControl3.TabIndex = 240;
            this.labelControl3.Text = "Variabilní symbol";
            // 
            // FormGuaranteeReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(412, 195);
            this.ControlBox = false;
            this.Controls.Add(this.teVariableSymbol);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teAmount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teAmountToBeCovered);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.beGRN);
            this.Controls.Add(this.lblIdSubjektu);
            this.Controls.Add(this.teAccessCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuaranteeReference";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZNAČKA JISTOTY";
            ((System.ComponentModel.ISupportInitialize)(this.teAmountToBeCovered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccessCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVariableSymbol.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.TextEdit teAmountToBeCovered;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit beGRN;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.TextEdit teAccessCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teAmount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teVariableSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
