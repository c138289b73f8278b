namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormPreviousDocument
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
        private DevExpress.XtraEditors.TextEdit te_goodsItemNumber;
        private DevExpress.XtraEditors.LabelControl lc_goodsItemNumber;
        private DevExpress.XtraEditors.TextEdit te_typeOfPackages;
        private DevExpress.XtraEditors.LabelControl lc_typeOfPackages;
        private DevExpress.XtraEditors.TextEdit te_numberOfPackages;
        private DevExpress.XtraEditors.LabelControl lc_numberOfPackages;
        private DevExpress.XtraEditors.TextEdit te_measurementUnitAndQualifier;
        private DevExpress.XtraEditors.LabelControl lc_measurementUnitAndQualifier;
        private DevExpress.XtraEditors.TextEdit te_quantity;
        private DevExpress.XtraEditors.LabelControl lc_quantity;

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
            this.te_goodsItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.lc_goodsItemNumber = new DevExpress.XtraEditors.LabelControl();
            this.te_typeOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.lc_typeOfPackages = new DevExpress.XtraEditors.LabelControl();
            this.te_numberOfPackages = new DevExpress.XtraEditors.TextEdit();
            this.lc_numberOfPackages = new DevExpress.XtraEditors.LabelControl();
            this.te_measurementUnitAndQualifier = new DevExpress.XtraEditors.TextEdit();
            this.lc_measurementUnitAndQualifier = new DevExpress.XtraEditors.LabelControl();
            this.te_quantity = new DevExpress.XtraEditors.TextEdit();
            this.lc_quantity = new DevExpress.XtraEditors.LabelControl();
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
            // lc_goodsItemNumber
            // 
            this.lc_goodsItemNumber.Location = new System.Drawing.Point(15, 75);
            this.lc_goodsItemNumber.Name = "lc_goodsItemNumber";
            this.lc_goodsItemNumber.Text = "Číslo položky";
            // 
            // te_goodsItemNumber
            // 
            this.te_goodsItemNumber.Location = new System.Drawing.Point(170, 72);
            this.te_goodsItemNumber.Name = "te_goodsItemNumber";
            this.te_goodsItemNumber.Size = new System.Drawing.Size(60, 20);
            this.te_goodsItemNumber.TabIndex = 2;
            // 
            // lc_typeOfPackages
            // 
            this.lc_typeOfPackages.Location = new System.Drawing.Point(15, 101);
            this.lc_typeOfPackages.Name = "lc_typeOfPackages";
            this.lc_typeOfPackages.Text = "Druh nákladových kusů";
            // 
            // te_typeOfPackages
            // 
            this.te_typeOfPackages.Location = new System.Drawing.Point(170, 98);
            this.te_typeOfPackages.Name = "te_typeOfPackages";
            this.te_typeOfPackages.Size = new System.Drawing.Size(60, 20);
            this.te_typeOfPackages.TabIndex = 3;
            // 
            // lc_numberOfPackages
            // 
            this.lc_numberOfPackages.Location = new System.Drawing.Point(15, 127);
            this.lc_numberOfPackages.Name = "lc_numberOfPackages";
            this.lc_numberOfPackages.Text = "Počet nákladových kusů";
            // 
            // te_numberOfPackages
            // 
            this.te_numberOfPackages.Location = new System.Drawing.Point(170, 124);
            this.te_numberOfPackages.Name = "te_numberOfPackages";
            this.te_numberOfPackages.Size = new System.Drawing.Size(100, 20);
            this.te_numberOfPackages.TabIndex = 4;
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
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(321, 222);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 8;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(240, 222);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 7;
            this.btUlozit.Text = "Uložit";
            // 
            // FormPreviousDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(408, 258);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.te_type);
            this.Controls.Add(this.lc_type);
            this.Controls.Add(this.te_referenceNumber);
            this.Controls.Add(this.lc_referenceNumber);
            this.Controls.Add(this.te_goodsItemNumber);
            this.Controls.Add(this.lc_goodsItemNumber);
            this.Controls.Add(this.te_typeOfPackages);
            this.Controls.Add(this.lc_typeOfPackages);
            this.Controls.Add(this.te_numberOfPackages);
            this.Controls.Add(this.lc_numberOfPackages);
            this.Controls.Add(this.te_measurementUnitAndQualifier);
            this.Controls.Add(this.lc_measurementUnitAndQualifier);
            this.Controls.Add(this.te_quantity);
            this.Controls.Add(this.lc_quantity);
            this.Name = "FormPreviousDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEDCHOZÍ DOKLAD";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
