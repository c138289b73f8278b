namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    partial class FormSupportingDocument
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.TextEdit te_type;
        private DevExpress.XtraEditors.LabelControl lc_type;
        private DevExpress.XtraEditors.TextEdit te_referenceNumber;
        private DevExpress.XtraEditors.LabelControl lc_referenceNumber;
        private DevExpress.XtraEditors.TextEdit te_documentLineItemNumber;
        private DevExpress.XtraEditors.LabelControl lc_documentLineItemNumber;
        private DevExpress.XtraEditors.TextEdit te_issuingAuthorityName;
        private DevExpress.XtraEditors.LabelControl lc_issuingAuthorityName;
        private DevExpress.XtraEditors.TextEdit te_validityDate;
        private DevExpress.XtraEditors.LabelControl lc_validityDate;
        private DevExpress.XtraEditors.TextEdit te_measurementUnitAndQualifier;
        private DevExpress.XtraEditors.LabelControl lc_measurementUnitAndQualifier;
        private DevExpress.XtraEditors.TextEdit te_quantity;
        private DevExpress.XtraEditors.LabelControl lc_quantity;
        private DevExpress.XtraEditors.TextEdit te_currency;
        private DevExpress.XtraEditors.LabelControl lc_currency;
        private DevExpress.XtraEditors.TextEdit te_amount;
        private DevExpress.XtraEditors.LabelControl lc_amount;
        private DevExpress.XtraEditors.TextEdit te_codeOfDoubleUsageCommodity;
        private DevExpress.XtraEditors.LabelControl lc_codeOfDoubleUsageCommodity;
        private DevExpress.XtraEditors.TextEdit te_issuingCountry;
        private DevExpress.XtraEditors.LabelControl lc_issuingCountry;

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

        private void InitializeComponent()
        {
            this.te_type = new DevExpress.XtraEditors.TextEdit();
            this.lc_type = new DevExpress.XtraEditors.LabelControl();
            this.te_referenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lc_referenceNumber = new DevExpress.XtraEditors.LabelControl();
            this.te_documentLineItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.lc_documentLineItemNumber = new DevExpress.XtraEditors.LabelControl();
            this.te_issuingAuthorityName = new DevExpress.XtraEditors.TextEdit();
            this.lc_issuingAuthorityName = new DevExpress.XtraEditors.LabelControl();
            this.te_validityDate = new DevExpress.XtraEditors.TextEdit();
            this.lc_validityDate = new DevExpress.XtraEditors.LabelControl();
            this.te_measurementUnitAndQualifier = new DevExpress.XtraEditors.TextEdit();
            this.lc_measurementUnitAndQualifier = new DevExpress.XtraEditors.LabelControl();
            this.te_quantity = new DevExpress.XtraEditors.TextEdit();
            this.lc_quantity = new DevExpress.XtraEditors.LabelControl();
            this.te_currency = new DevExpress.XtraEditors.TextEdit();
            this.lc_currency = new DevExpress.XtraEditors.LabelControl();
            this.te_amount = new DevExpress.XtraEditors.TextEdit();
            this.lc_amount = new DevExpress.XtraEditors.LabelControl();
            this.te_codeOfDoubleUsageCommodity = new DevExpress.XtraEditors.TextEdit();
            this.lc_codeOfDoubleUsageCommodity = new DevExpress.XtraEditors.LabelControl();
            this.te_issuingCountry = new DevExpress.XtraEditors.TextEdit();
            this.lc_issuingCountry = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lc_type
            // 
            this.lc_type.Location = new System.Drawing.Point(15, 23);
            this.lc_type.Name = "lc_type";
            this.lc_type.Text = "Druh";
            // 
            // te_type
            // 
            this.te_type.Location = new System.Drawing.Point(170, 20);
            this.te_type.Name = "te_type";
            this.te_type.Size = new System.Drawing.Size(60, 20);
            this.te_type.TabIndex = 0;
            // 
            // lc_referenceNumber
            // 
            this.lc_referenceNumber.Location = new System.Drawing.Point(15, 49);
            this.lc_referenceNumber.Name = "lc_referenceNumber";
            this.lc_referenceNumber.Text = "Referenční číslo";
            // 
            // te_referenceNumber
            // 
            this.te_referenceNumber.Location = new System.Drawing.Point(170, 46);
            this.te_referenceNumber.Name = "te_referenceNumber";
            this.te_referenceNumber.Size = new System.Drawing.Size(225, 20);
            this.te_referenceNumber.TabIndex = 1;
            // 
            // lc_documentLineItemNumber
            // 
            this.lc_documentLineItemNumber.Location = new System.Drawing.Point(15, 75);
            this.lc_documentLineItemNumber.Name = "lc_documentLineItemNumber";
            this.lc_documentLineItemNumber.Text = "Číslo položky dokladu";
            // 
            // te_documentLineItemNumber
            // 
            this.te_documentLineItemNumber.Location = new System.Drawing.Point(170, 72);
            this.te_documentLineItemNumber.Name = "te_documentLineItemNumber";
            this.te_documentLineItemNumber.Size = new System.Drawing.Size(60, 20);
            this.te_documentLineItemNumber.TabIndex = 2;
            // 
            // lc_issuingAuthorityName
            // 
            this.lc_issuingAuthorityName.Location = new System.Drawing.Point(15, 101);
            this.lc_issuingAuthorityName.Name = "lc_issuingAuthorityName";
            this.lc_issuingAuthorityName.Text = "Název vydávajícího orgánu";
            // 
            // te_issuingAuthorityName
            // 
            this.te_issuingAuthorityName.Location = new System.Drawing.Point(170, 98);
            this.te_issuingAuthorityName.Name = "te_issuingAuthorityName";
            this.te_issuingAuthorityName.Size = new System.Drawing.Size(225, 20);
            this.te_issuingAuthorityName.TabIndex = 3;
            // 
            // lc_validityDate
            // 
            this.lc_validityDate.Location = new System.Drawing.Point(15, 127);
            this.lc_validityDate.Name = "lc_validityDate";
            this.lc_validityDate.Text = "Datum platnosti";
            // 
            // te_validityDate
            // 
            this.te_validityDate.Location = new System.Drawing.Point(170, 124);
            this.te_validityDate.Name = "te_validityDate";
            this.te_validityDate.Size = new System.Drawing.Size(100, 20);
            this.te_validityDate.TabIndex = 4;
            // 
            // lc_measurementUnitAndQualifier
            // 
            this.lc_measurementUnitAndQualifier.Location = new System.Drawing.Point(15, 153);
            this.lc_measurementUnitAndQualifier.Name = "lc_measurementUnitAndQualifier";
            this.lc_measurementUnitAndQualifier.Text = "Měrná jednotka";
            // 
            // te_measurementUnitAndQualifier
            // 
            this.te_measurementUnitAndQualifier.Location = new System.Drawing.Point(170, 150);
            this.te_measurementUnitAndQualifier.Name = "te_measurementUnitAndQualifier";
            this.te_measurementUnitAndQualifier.Size = new System.Drawing.Size(60, 20);
            this.te_measurementUnitAndQualifier.TabIndex = 5;
            // 
            // lc_quantity
            // 
            this.lc_quantity.Location = new System.Drawing.Point(15, 179);
            this.lc_quantity.Name = "lc_quantity";
            this.lc_quantity.Text = "Množství";
            // 
            // te_quantity
            // 
            this.te_quantity.Location = new System.Drawing.Point(170, 176);
            this.te_quantity.Name = "te_quantity";
            this.te_quantity.Size = new System.Drawing.Size(100, 20);
            this.te_quantity.TabIndex = 6;
            // 
            // lc_currency
            // 
            this.lc_currency.Location = new System.Drawing.Point(15, 205);
            this.lc_currency.Name = "lc_currency";
            this.lc_currency.Text = "Měna";
            // 
            // te_currency
            // 
            this.te_currency.Location = new System.Drawing.Point(170, 202);
            this.te_currency.Name = "te_currency";
            this.te_currency.Size = new System.Drawing.Size(60, 20);
            this.te_currency.TabIndex = 7;
            // 
            // lc_amount
            // 
            this.lc_amount.Location = new System.Drawing.Point(15, 231);
            this.lc_amount.Name = "lc_amount";
            this.lc_amount.Text = "Částka";
            // 
            // te_amount
            // 
            this.te_amount.Location = new System.Drawing.Point(170, 228);
            this.te_amount.Name = "te_amount";
            this.te_amount.Size = new System.Drawing.Size(100, 20);
            this.te_amount.TabIndex = 8;
            // 
            // lc_codeOfDoubleUsageCommodity
            // 
            this.lc_codeOfDoubleUsageCommodity.Location = new System.Drawing.Point(15, 257);
            this.lc_codeOfDoubleUsageCommodity.Name = "lc_codeOfDoubleUsageCommodity";
            this.lc_codeOfDoubleUsageCommodity.Text = "Kód zboží dvojího užití";
            // 
            // te_codeOfDoubleUsageCommodity
            // 
            this.te_codeOfDoubleUsageCommodity.Location = new System.Drawing.Point(170, 254);
            this.te_codeOfDoubleUsageCommodity.Name = "te_codeOfDoubleUsageCommodity";
            this.te_codeOfDoubleUsageCommodity.Size = new System.Drawing.Size(100, 20);
            this.te_codeOfDoubleUsageCommodity.TabIndex = 9;
            // 
            // lc_issuingCountry
            // 
            this.lc_issuingCountry.Location = new System.Drawing.Point(15, 283);
            this.lc_issuingCountry.Name = "lc_issuingCountry";
            this.lc_issuingCountry.Text = "Země vydání";
            // 
            // te_issuingCountry
            // 
            this.te_issuingCountry.Location = new System.Drawing.Point(170, 280);
            this.te_issuingCountry.Name = "te_issuingCountry";
            this.te_issuingCountry.Size = new System.Drawing.Size(60, 20);
            this.te_issuingCountry.TabIndex = 10;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(321, 326);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 12;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(240, 326);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 11;
            this.btUlozit.Text = "Uložit";
            // 
            // FormSupportingDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(408, 362);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_type);
            this.Controls.Add(this.lc_type);
            this.Controls.Add(this.te_referenceNumber);
            this.Controls.Add(this.lc_referenceNumber);
            this.Controls.Add(this.te_documentLineItemNumber);
            this.Controls.Add(this.lc_documentLineItemNumber);
            this.Controls.Add(this.te_issuingAuthorityName);
            this.Controls.Add(this.lc_issuingAuthorityName);
            this.Controls.Add(this.te_validityDate);
            this.Controls.Add(this.lc_validityDate);
            this.Controls.Add(this.te_measurementUnitAndQualifier);
            this.Controls.Add(this.lc_measurementUnitAndQualifier);
            this.Controls.Add(this.te_quantity);
            this.Controls.Add(this.lc_quantity);
            this.Controls.Add(this.te_currency);
            this.Controls.Add(this.lc_currency);
            this.Controls.Add(this.te_amount);
            this.Controls.Add(this.lc_amount);
            this.Controls.Add(this.te_codeOfDoubleUsageCommodity);
            this.Controls.Add(this.lc_codeOfDoubleUsageCommodity);
            this.Controls.Add(this.te_issuingCountry);
            this.Controls.Add(this.lc_issuingCountry);
            this.Name = "FormSupportingDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PODKLAD";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
